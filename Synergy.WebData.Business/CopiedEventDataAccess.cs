/*
 * Data access for the copied-events log on SQL Server. Either constructor calls
 * InitializeComponent, which builds one SqlDataAdapter and fills its select, insert, update and
 * delete commands from the Create*Command methods, each bound to a stored procedure. Insert,
 * update and delete take their parameter values from same-named data columns. The select-by-key
 * command is built on its own and is not attached to the adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// SQL Server data access for the copied-events log, all through stored procedures.
	/// </summary>
	public class CopiedEventDataAccess : svDataAccessSql 
	{
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This constructor registers with no container, so whoever creates the object must dispose
        /// it.
        /// </summary>
        public CopiedEventDataAccess ()
        {
            //
            // For MM Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// A null container throws at the Add call, before InitializeComponent runs, so no adapter
        /// is built.
        /// </summary>
        public CopiedEventDataAccess(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            // Registering with the container lets the container dispose this object.
            InitializeComponent();
        }

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the single adapter built in InitializeComponent rather than a new one, so
            // callers share its commands.
            return DataAdapter;
        }

        #region Component Designer generated code

        /// <summary>
        /// Components are released only when disposing is true, meaning a Dispose call rather than
        /// finalization. The base call runs in both cases, so the base class always releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Parameter names below use '@' so they must match the stored procedure parameter names
        /// exactly.
        /// </summary>
        private void InitializeComponent()
        {
			//            
			// SqlDataAdapter
            //
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) this.CreateDeleteCommand();
        }
        #endregion

        #region Data Adapter Commands

        /// <summary>
        /// The select procedure gets no parameters, so it controls which copied-event rows the
        /// adapter fills.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_CopiedEventsSelect");
            // CommandType must be StoredProcedure because CreateCommand was given only the
            // procedure name.
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_CopiedEventsInsert");
            command.CommandType = CommandType.StoredProcedure;
            // Size 0 lets the size be inferred from the value; each source column name must match
            // an entity column or the adapter sends null.
            command.Parameters.AddRange(new SqlParameter[]{
													new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
													new SqlParameter("@SourceDatabase", SqlDbType.VarChar, 0, "SourceDatabase"),
													new SqlParameter("@SourceEventID", SqlDbType.Int, 0, "SourceEventID"),
													new SqlParameter("@DestinationDatabase", SqlDbType.VarChar, 0, "DestinationDatabase"),
													new SqlParameter("@CopiedEventID", SqlDbType.Int, 0, "CopiedEventID"),
													new SqlParameter("@WhoCopied", SqlDbType.VarChar, 0, "WhoCopied"),
													new SqlParameter("@EventStatus", SqlDbType.VarChar, 0, "EventStatus"),
													new SqlParameter("@CopyType", SqlDbType.VarChar, 0, "CopyType"),
													new SqlParameter("@DateCopied", SqlDbType.DateTime, 0, "DateCopied")});
            return command;
        }

        /// <summary>
        /// The update parameter list matches insert plus the key, so the two procedures must stay
        /// in step if a column is added.
        /// </summary>
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_CopiedEventsUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Unlike insert, update also sends CopiedEventsID so the procedure can find the row.
            command.Parameters.AddRange(new SqlParameter[]{
													new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
													new SqlParameter("@SourceDatabase", SqlDbType.VarChar, 0, "SourceDatabase"),
													new SqlParameter("@SourceEventID", SqlDbType.Int, 0, "SourceEventID"),
													new SqlParameter("@DestinationDatabase", SqlDbType.VarChar, 0, "DestinationDatabase"),
													new SqlParameter("@CopiedEventID", SqlDbType.Int, 0, "CopiedEventID"),
													new SqlParameter("@CopiedEventsID", SqlDbType.Int, 0, "CopiedEventsID"),
													new SqlParameter("@WhoCopied", SqlDbType.VarChar, 0, "WhoCopied"),
													new SqlParameter("@EventStatus", SqlDbType.VarChar, 0, "EventStatus"),
													new SqlParameter("@CopyType", SqlDbType.VarChar, 0, "CopyType"),
													new SqlParameter("@DateCopied", SqlDbType.DateTime, 0, "DateCopied")});
            return command;
        }

        /// <summary>
        /// Deleted rows carry their column values only in the original row version. This parameter
        /// is built without naming a version.
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_CopiedEventsDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Delete needs only the key.
            command.Parameters.AddRange(new SqlParameter[]{
													new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
													new SqlParameter("@CopiedEventsID", SqlDbType.Int, 0, "CopiedEventsID")});
            return command;
        }

        /// <summary>
        /// This command is not assigned to the adapter in InitializeComponent, so it is used only
        /// when the base class asks for select-by-key.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_CopiedEventsSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            // The @RETURN_VALUE parameter holds the procedure's return code, which can be read
            // only after the command has run. The key value is taken from the CopiedEventsID
            // column.
            command.Parameters.AddRange(new SqlParameter[]{
													new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
													new SqlParameter("@CopiedEventsID", SqlDbType.Int, 0, "CopiedEventsID")});
            return command;
        }
        
        #endregion
	}
}
