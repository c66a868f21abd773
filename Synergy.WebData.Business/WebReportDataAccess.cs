/*
 * Supplies SQL Server data access for report rows on top of svDataAccessSql. One SqlDataAdapter is
 * built when the object is constructed, with select, insert, update and delete commands that each
 * call a stored procedure, and CreateDataAdapter hands out that same adapter. Insert and update
 * map each procedure parameter to the DataRow column of the same name, so the adapter reads values
 * straight from the rows it saves, while delete and select-by-key send only the primary key. Every
 * command except the plain select also declares an integer return-value parameter.
 */
namespace Synergy.WebData.Business
{
    using System.Data;
    using System.Data.SqlClient;

    #region Default Application Class
    public class WebReportDataAccess : svDataAccessSql
    {
        public WebReportDataAccess()
        {
            // Both constructors end in InitializeComponent, so the adapter and its commands exist
            // as soon as the object does.
            InitializeComponent();
        }

        public WebReportDataAccess(System.ComponentModel.IContainer container)
        {
            // Registers with the supplied container before initializing, so disposing the
            // container disposes this object too; a null container throws NullReferenceException
            // at this call.
            container.Add(this);

            InitializeComponent();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent rather than a new one, so every
            // caller shares one adapter and its commands.
            return DataAdapter;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose and only when it is
            // non-null; the base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Sets the parameter prefix before any command is created, then builds one SqlDataAdapter
        /// and attaches the four commands. The casts to SqlCommand throw InvalidCastException if
        /// CreateCommand returns a command of another type.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";

            DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        }


        // 
        // Select Command
        //
        public override IDbCommand CreateSelectCommand()
        {
            // The select procedure takes no parameters, so it returns whatever rows the procedure
            // yields as a whole.
            var command = ((SqlCommand)(CreateCommand("dbo.usp_WebReportsSelect")));
            command.CommandType = System.Data.CommandType.StoredProcedure;
            return command;
        }


        //
        // Insert Command
        //
        public override IDbCommand CreateInsertCommand()
        {
            var command = ((SqlCommand)(CreateCommand("dbo.usp_WebReportsInsert")));
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Each parameter names its source column, and the four-argument constructor leaves the
            // row version as Current, so values come from each row's current data during an
            // adapter update. Size 0 lets the provider take the size from the value. @RETURN_VALUE
            // receives the procedure's integer return code. Orientation is sent as fixed-length
            // Char, and insert sends no WebReportsPk.
            command.Parameters.AddRange(new[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@Category", SqlDbType.VarChar, 0, "Category"),
				new SqlParameter("@DataSource1", SqlDbType.VarChar, 0, "DataSource1"),
				new SqlParameter("@DataSource2", SqlDbType.VarChar, 0, "DataSource2"),
				new SqlParameter("@DataSource3", SqlDbType.VarChar, 0, "DataSource3"),
				new SqlParameter("@DataSource4", SqlDbType.VarChar, 0, "DataSource4"),
				new SqlParameter("@DataSource5", SqlDbType.VarChar, 0, "DataSource5"),
				new SqlParameter("@DataSourceCount", SqlDbType.Int, 0, "DataSourceCount"),
				new SqlParameter("@DefaultCopyCount", SqlDbType.Int, 0, "DefaultCopyCount"),
				new SqlParameter("@DefaultOutput", SqlDbType.VarChar, 0, "DefaultOutput"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@EmailsFk", SqlDbType.Int, 0, "EmailsFk"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@IsCompoundReport", SqlDbType.Bit, 0, "IsCompoundReport"),
				new SqlParameter("@IsEventResponse", SqlDbType.Bit, 0, "IsEventResponse"),
				new SqlParameter("@IsInvoice", SqlDbType.Bit, 0, "IsInvoice"),
				new SqlParameter("@IsReportServerReport", SqlDbType.Bit, 0, "IsReportServerReport"),
				new SqlParameter("@IsSubReport", SqlDbType.Bit, 0, "IsSubReport"),
				new SqlParameter("@MasterReportFk", SqlDbType.Int, 0, "MasterReportFk"),
				new SqlParameter("@OrderBy", SqlDbType.VarChar, 0, "OrderBy"),
				new SqlParameter("@Orientation", SqlDbType.Char, 0, "Orientation"),
				new SqlParameter("@NoReportEmailOnly", SqlDbType.Bit, 0, "NoReportEmailOnly"),
				new SqlParameter("@Parameters", SqlDbType.VarChar, 0, "Parameters"),
				new SqlParameter("@RdlcFile", SqlDbType.VarChar, 0, "RdlcFile"),
				new SqlParameter("@ReportName", SqlDbType.VarChar, 0, "ReportName"),
				new SqlParameter("@rpt_create", SqlDbType.DateTime, 0, "rpt_create"),
				new SqlParameter("@rpt_cuser", SqlDbType.VarChar, 0, "rpt_cuser"),
				new SqlParameter("@rpt_edit", SqlDbType.DateTime, 0, "rpt_edit"),
				new SqlParameter("@rpt_euser", SqlDbType.VarChar, 0, "rpt_euser"),
				new SqlParameter("@Select1", SqlDbType.VarChar, 0, "Select1"),
				new SqlParameter("@Select2", SqlDbType.VarChar, 0, "Select2"),
				new SqlParameter("@Select3", SqlDbType.VarChar, 0, "Select3"),
				new SqlParameter("@Select4", SqlDbType.VarChar, 0, "Select4"),
				new SqlParameter("@Select5", SqlDbType.VarChar, 0, "Select5"),
				new SqlParameter("@UseSubReports", SqlDbType.Bit, 0, "UseSubReports")});
            return command;
        }


        //
        // Update Command
        //
        public override IDbCommand CreateUpdateCommand()
        {
            var command = ((SqlCommand)(CreateCommand("dbo.usp_WebReportsUpdate")));
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Uses the same column mapping as insert, plus WebReportsPk as the last parameter to
            // pick the row to change. These lists must stay in step with the procedure signatures,
            // because a column missing here is neither inserted nor updated.
            command.Parameters.AddRange(new[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@Category", SqlDbType.VarChar, 0, "Category"),
				new SqlParameter("@DataSource1", SqlDbType.VarChar, 0, "DataSource1"),
				new SqlParameter("@DataSource2", SqlDbType.VarChar, 0, "DataSource2"),
				new SqlParameter("@DataSource3", SqlDbType.VarChar, 0, "DataSource3"),
				new SqlParameter("@DataSource4", SqlDbType.VarChar, 0, "DataSource4"),
				new SqlParameter("@DataSource5", SqlDbType.VarChar, 0, "DataSource5"),
				new SqlParameter("@DataSourceCount", SqlDbType.Int, 0, "DataSourceCount"),
				new SqlParameter("@DefaultCopyCount", SqlDbType.Int, 0, "DefaultCopyCount"),
				new SqlParameter("@DefaultOutput", SqlDbType.VarChar, 0, "DefaultOutput"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@EmailsFk", SqlDbType.Int, 0, "EmailsFk"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@IsCompoundReport", SqlDbType.Bit, 0, "IsCompoundReport"),
				new SqlParameter("@IsEventResponse", SqlDbType.Bit, 0, "IsEventResponse"),
				new SqlParameter("@IsInvoice", SqlDbType.Bit, 0, "IsInvoice"),
				new SqlParameter("@IsReportServerReport", SqlDbType.Bit, 0, "IsReportServerReport"),
				new SqlParameter("@IsSubReport", SqlDbType.Bit, 0, "IsSubReport"),
				new SqlParameter("@MasterReportFk", SqlDbType.Int, 0, "MasterReportFk"),
				new SqlParameter("@OrderBy", SqlDbType.VarChar, 0, "OrderBy"),
				new SqlParameter("@Orientation", SqlDbType.Char, 0, "Orientation"),
				new SqlParameter("@NoReportEmailOnly", SqlDbType.Bit, 0, "NoReportEmailOnly"),
				new SqlParameter("@Parameters", SqlDbType.VarChar, 0, "Parameters"),
				new SqlParameter("@RdlcFile", SqlDbType.VarChar, 0, "RdlcFile"),
				new SqlParameter("@ReportName", SqlDbType.VarChar, 0, "ReportName"),
				new SqlParameter("@rpt_create", SqlDbType.DateTime, 0, "rpt_create"),
				new SqlParameter("@rpt_cuser", SqlDbType.VarChar, 0, "rpt_cuser"),
				new SqlParameter("@rpt_edit", SqlDbType.DateTime, 0, "rpt_edit"),
				new SqlParameter("@rpt_euser", SqlDbType.VarChar, 0, "rpt_euser"),
				new SqlParameter("@Select1", SqlDbType.VarChar, 0, "Select1"),
				new SqlParameter("@Select2", SqlDbType.VarChar, 0, "Select2"),
				new SqlParameter("@Select3", SqlDbType.VarChar, 0, "Select3"),
				new SqlParameter("@Select4", SqlDbType.VarChar, 0, "Select4"),
				new SqlParameter("@Select5", SqlDbType.VarChar, 0, "Select5"),
				new SqlParameter("@UseSubReports", SqlDbType.Bit, 0, "UseSubReports"),
				new SqlParameter("@WebReportsPk", SqlDbType.Int, 0, "WebReportsPk")});
            return command;
        }


        //
        // Delete Command
        //
        public override IDbCommand CreateDeleteCommand()
        {
            var command = ((SqlCommand)(CreateCommand("dbo.usp_WebReportsDelete")));
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Delete identifies the row only by WebReportsPk, read from the row's mapped key
            // column, plus the return-value parameter.
            command.Parameters.AddRange(new[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@WebReportsPk", SqlDbType.Int, 0, "WebReportsPk")});
            return command;
        }


        //
        // Select By Pk Command
        //
        public override IDbCommand CreateSelectByPkCommand()
        {
            var command = ((SqlCommand)(CreateCommand("dbo.usp_WebReportsSelectByPK")));
            command.CommandType = System.Data.CommandType.StoredProcedure;

            // Calls the same by-key procedure that WebReport.GetByPk uses, with the key as the
            // only input parameter.
            command.Parameters.AddRange(new[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@WebReportsPk", SqlDbType.Int, 0, "WebReportsPk")});
            return command;
        }

        #endregion
    }
    #endregion
}
