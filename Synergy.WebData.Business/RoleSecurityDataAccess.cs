/*
 * SQL Server data access for the RoleSecurity table. The constructor builds one SqlDataAdapter
 * whose select, insert, update and delete commands each call a dbo stored procedure. Their
 * parameters are bound to DataTable columns by source column name. CreateDataAdapter hands back
 * that same adapter. A fifth command selects one row by primary key but is not attached to the
 * adapter.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using System.Data.SqlClient;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
	
    [svDataAccessServerTypeDesc("Role Security", mmDataProviderTypes.SqlClient)]
	[svDomainCategory("User Admin")]
	[svDataAccessServerType("Role Security")]
	public class RoleSecurityDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Released in Dispose when not null; nothing in this class assigns it another value.
        /// </summary>
        private IContainer components = null;

		//================================================================
		#region Constructors Time Stamp: 3/21/2013 8:21:17 PM
		public RoleSecurityDataAccess()
		{
			// This call is required by the Windows.Forms Component Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Adding this object to the container ties its disposal to the container's, as with any
        /// IContainer component. A null container throws before the adapter is built.
        /// </summary>
        public RoleSecurityDataAccess(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
            container.Add(this);

			// This call is required by the Windows.Forms Component Designer.
			InitializeComponent();
		}
		#endregion
		//================================================================

		//================================================================
        #region svDataAccess Overrides

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent rather than a new one, so every
            // caller shares the same adapter and commands.
            return DataAdapter;
        }

        //----------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose. The base Dispose is
            // called in both paths so its own cleanup still runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion // svDataAccess Overrides
		//================================================================
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.ParameterPrefixChar = "@";

            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            // DataAdapter.SelectCommand
            //
            DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)CreateSelectCommand();

            // DataAdapter.InsertCommand
            //
            DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)CreateInsertCommand();

            // DataAdapter.UpdateCommand
            //
            DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)CreateUpdateCommand();

            // DataAdapter.DeleteCommand
            //
            DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)CreateDeleteCommand();
		}
		#endregion // End of Component Designer generated code
		//================================================================
		#region CreateSelectCommand() Time Stamp: 3/22/2013 2:28:39 PM
		/// <summary>   
		/// Creates a new SQL command for the usp_RoleSecuritySelect stored procedure. 
		/// </summary>
		[svMethodDisplay(mmLevelOfDetail.None)]
		public override IDbCommand CreateSelectCommand()
		{
			// No parameters are added, so the select procedure is called without arguments.
			SqlCommand selectCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_RoleSecuritySelect");
			// CommandType must be StoredProcedure because the command text is a procedure name,
			// not a SQL statement. Each command below sets it the same way.
			selectCommand.CommandType = CommandType.StoredProcedure;
			
			return(selectCommand);
		}
		#endregion

		#region CreateInsertCommand() Time Stamp: 3/22/2013 2:28:39 PM
		/// <summary>   
		/// Creates a new SQL command for the usp_RoleSecurityInsert stored procedure. 
		/// </summary>
		[svMethodDisplay(mmLevelOfDetail.None)]
		public override IDbCommand CreateInsertCommand()
		{
			// @RETURN_VALUE receives the procedure's integer return code. Each later parameter
			// names the DataTable column it reads, so the adapter fills it from the row being
			// inserted. Size 0 leaves the size to be taken from the value. RoleSecurityPK is not
			// among the insert parameters.
			SqlCommand insertCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_RoleSecurityInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			
			// Add Parameters to Command
			insertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@AccessLevel", System.Data.SqlDbType.SmallInt, 0, "AccessLevel"),
				new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
				new System.Data.SqlClient.SqlParameter("@CreatedOn", System.Data.SqlDbType.DateTime, 0, "CreatedOn"),
				new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
				new System.Data.SqlClient.SqlParameter("@EditedOn", System.Data.SqlDbType.DateTime, 0, "EditedOn"),
				new System.Data.SqlClient.SqlParameter("@RoleFK", System.Data.SqlDbType.Int, 0, "RoleFK"),
				new System.Data.SqlClient.SqlParameter("@SecurityFK", System.Data.SqlDbType.UniqueIdentifier, 0, "SecurityFK")});
			
			return(insertCommand);
		}
		#endregion

		#region CreateUpdateCommand() Time Stamp: 3/22/2013 2:28:39 PM
		/// <summary>   
		/// Creates a new SQL command for the usp_RoleSecurityUpdate stored procedure. 
		/// </summary>
		[svMethodDisplay(mmLevelOfDetail.None)]
		public override IDbCommand CreateUpdateCommand()
		{
			// Same columns as the insert plus RoleSecurityPK, which picks out the row to change.
			// CreatedBy and CreatedOn are sent again on every update.
			SqlCommand updateCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_RoleSecurityUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			
			// Add Parameters to Command
			updateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@AccessLevel", System.Data.SqlDbType.SmallInt, 0, "AccessLevel"),
				new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
				new System.Data.SqlClient.SqlParameter("@CreatedOn", System.Data.SqlDbType.DateTime, 0, "CreatedOn"),
				new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
				new System.Data.SqlClient.SqlParameter("@EditedOn", System.Data.SqlDbType.DateTime, 0, "EditedOn"),
				new System.Data.SqlClient.SqlParameter("@RoleFK", System.Data.SqlDbType.Int, 0, "RoleFK"),
				new System.Data.SqlClient.SqlParameter("@RoleSecurityPK", System.Data.SqlDbType.Int, 0, "RoleSecurityPK"),
				new System.Data.SqlClient.SqlParameter("@SecurityFK", System.Data.SqlDbType.UniqueIdentifier, 0, "SecurityFK")});
			
			return(updateCommand);
		}
		#endregion

		#region CreateDeleteCommand() Time Stamp: 3/22/2013 2:28:39 PM
		/// <summary>   
		/// Creates a new SQL command for the usp_RoleSecurityDelete stored procedure. 
		/// </summary>
		[svMethodDisplay(mmLevelOfDetail.None)]
		public override IDbCommand CreateDeleteCommand()
		{
			// Deleting needs only the key, read from the row's RoleSecurityPK column.
			SqlCommand deleteCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_RoleSecurityDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			
			// Add Parameters to Command
			deleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@RoleSecurityPK", System.Data.SqlDbType.Int, 0, "RoleSecurityPK")});
			
			return(deleteCommand);
		}
		#endregion

		#region CreateSelectByPkCommand() Time Stamp: 3/22/2013 2:28:39 PM
		/// <summary>   
		/// Creates a new SQL command for the usp_RoleSecuritySelectByPK stored procedure. 
		/// </summary>
		[svMethodDisplay(mmLevelOfDetail.None)]
		public override IDbCommand CreateSelectByPkCommand()
		{
			// Built like the delete command, with @RoleSecurityPK bound to the RoleSecurityPK
			// source column. InitializeComponent does not assign it to DataAdapter.
			SqlCommand selectByPkCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_RoleSecuritySelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			
			// Add Parameters to Command
			selectByPkCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@RoleSecurityPK", System.Data.SqlDbType.Int, 0, "RoleSecurityPK")});
			
			return(selectByPkCommand);
		}
		#endregion

	}
}
