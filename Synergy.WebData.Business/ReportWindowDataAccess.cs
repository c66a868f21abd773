/*
 * SQL Server data access for the ReportWindow table, done entirely through stored procedures.
 * InitializeComponent builds one SqlDataAdapter and gives it select, insert, update and delete
 * commands, each calling a dbo.usp_ReportWindow procedure. The insert, update and delete
 * parameters name a source column, so an adapter update fills them from the values of each changed
 * DataRow. CreateDataAdapter hands out that prebuilt adapter. A separate select-by-key command
 * uses the same procedure as ReportWindow.GetByPk.
 */
namespace Synergy.WebData.Business
{
    #region Namespace Imports

    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using MiraLix.MM.Main.Data;

    #endregion

    public class ReportWindowDataAccess : mmDataAccessSql
    {
        #region Fields

        private IContainer components = null;

        #endregion

        #region Constructors

        public ReportWindowDataAccess()
        {
            InitializeComponent();
        }

        public ReportWindowDataAccess(IContainer container)
        {
            // Registering with the container means disposing the container also disposes this
            // object; a null container throws here.
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Methods

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the single adapter built in InitializeComponent, not a new one on each call.
            return DataAdapter;
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then always lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ParameterPrefixChar is assigned before the Create*Command calls, so any use of it while
        /// building those commands sees "@".
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) CreateSelectCommand();
            DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) CreateInsertCommand();
            DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) CreateUpdateCommand();
            DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) CreateDeleteCommand();
        }

        #region Overridden Methods

        public override IDbCommand CreateSelectCommand()
        {
            // Takes no parameters, so the adapter's select fills with whatever rows
            // usp_ReportWindowSelect returns.
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ReportWindowSelect");
            command.CommandType = CommandType.StoredProcedure;
   
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ReportWindowInsert");
            command.CommandType = CommandType.StoredProcedure;
            // Each parameter uses the (name, type, size, sourceColumn) form: size 0 leaves the
            // length to be inferred from the value, and the adapter copies the named column of
            // each inserted row. ReportWindowPk is not sent; the values set by
            // ReportWindow.HookSetDefaultValues, such as FromDateOffset -30, reach the procedure
            // through these parameters.
            command.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created",SqlDbType.DateTime,0,"Created"),
                new SqlParameter("@CreatedBy",SqlDbType.NVarChar,0,"CreatedBy"),
                new SqlParameter("@Department",SqlDbType.NVarChar,0,"Department"),
                new SqlParameter("@Edited",SqlDbType.DateTime,0,"Edited"),
                new SqlParameter("@EditedBy",SqlDbType.NVarChar,0,"EditedBy"),
                new SqlParameter("@FromDateLabel",SqlDbType.NVarChar,0,"FromDateLabel"),
                new SqlParameter("@FromDateOffset",SqlDbType.Int,0,"FromDateOffset"),
                new SqlParameter("@IsActive",SqlDbType.Bit,0,"IsActive"),
                new SqlParameter("@ReportingInfoFk",SqlDbType.Int,0,"ReportingInfoFk"),
                new SqlParameter("@ShowAutoComplete",SqlDbType.Bit,0,"ShowAutoComplete"),
                new SqlParameter("@ShowFromDate",SqlDbType.Bit,0,"ShowFromDate"),
                new SqlParameter("@ShowToDate",SqlDbType.Bit,0,"ShowToDate"),
                new SqlParameter("@StoredProcedure",SqlDbType.NVarChar,0,"StoredProcedure"),
                new SqlParameter("@ToDateLabel",SqlDbType.NVarChar,0,"ToDateLabel"),
                new SqlParameter("@ToDateOffset",SqlDbType.Int,0,"ToDateOffset"),
                new SqlParameter("@WindowSubtitle",SqlDbType.NVarChar,0,"WindowSubtitle"),
                new SqlParameter("@WindowTitle",SqlDbType.NVarChar,0,"WindowTitle")});
            // @RETURN_VALUE holds the procedure's integer return code after execution.
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ReportWindowUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Same columns as the insert plus @ReportWindowPk to select the row; the list order
            // differs from the insert, which has no effect for stored procedures because SqlClient
            // binds them by parameter name.
            command.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@Created",SqlDbType.DateTime,0,"Created"),
                new SqlParameter("@CreatedBy",SqlDbType.NVarChar,0,"CreatedBy"),
                new SqlParameter("@Department",SqlDbType.NVarChar,0,"Department"),
                new SqlParameter("@Edited",SqlDbType.DateTime,0,"Edited"),
                new SqlParameter("@EditedBy",SqlDbType.NVarChar,0,"EditedBy"),
                new SqlParameter("@FromDateLabel",SqlDbType.NVarChar,0,"FromDateLabel"),
                new SqlParameter("@FromDateOffset",SqlDbType.Int,0,"FromDateOffset"),
                new SqlParameter("@IsActive",SqlDbType.Bit,0,"IsActive"),
                new SqlParameter("@ReportWindowPk",SqlDbType.Int,0,"ReportWindowPk"),
                new SqlParameter("@ShowAutoComplete",SqlDbType.Bit,0,"ShowAutoComplete"),
                new SqlParameter("@ShowFromDate",SqlDbType.Bit,0,"ShowFromDate"),
                new SqlParameter("@ShowToDate",SqlDbType.Bit,0,"ShowToDate"),
                new SqlParameter("@ReportingInfoFk",SqlDbType.Int,0,"ReportingInfoFk"),
                new SqlParameter("@StoredProcedure",SqlDbType.NVarChar,0,"StoredProcedure"),
                new SqlParameter("@ToDateLabel",SqlDbType.NVarChar,0,"ToDateLabel"),
                new SqlParameter("@ToDateOffset",SqlDbType.Int,0,"ToDateOffset"),
                new SqlParameter("@WindowSubtitle",SqlDbType.NVarChar,0,"WindowSubtitle"),
                new SqlParameter("@WindowTitle",SqlDbType.NVarChar,0,"WindowTitle")});
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ReportWindowDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Only the key is sent, taken from the ReportWindowPk column of the row being deleted.
            command.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@ReportWindowPk",SqlDbType.Int,0,"ReportWindowPk")});
            return command;
        }

        /// <summary>
        /// Not assigned to the adapter; ReportWindow.GetByPk calls the same procedure through
        /// GetEntity with its own parameter.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ReportWindowSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@ReportWindowPk",SqlDbType.Int,0,"ReportWindowPk")});
            return command;
        }
        #endregion
        #endregion
    }
}
