/*
 * Builds the SQL Server stored-procedure commands that load, insert, update and delete costrev
 * rows, and wires four of them into one SqlDataAdapter when the object is constructed. Each
 * command maps its parameters to DataRow columns by source column name, so an adapter update reads
 * values straight from the rows. CreateDataAdapter hands back that same adapter rather than
 * building a new one. The select-by-key command is built separately and is not attached to the
 * adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class CostCenterRevenueCodeDataAccess : svDataAccessSql
	{
     	protected override void Dispose(bool disposing)
       	{
        	// The container is disposed only on an explicit Dispose call, before the base class
        	// releases its own resources.
        	if (disposing && components != null)
            	{
				components.Dispose();
			}
        	base.Dispose(disposing);
		}
		private IContainer components;
        /// <summary>
        /// Must run before the adapter is used. Both constructors call it, so every instance gets
        /// its own adapter and its own set of commands.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
        }
       	public override System.Data.IDbCommand CreateSelectCommand()
        {
			// The plain select adds no parameters, so it loads whatever rows the procedure
			// returns.
			SqlCommand dbCommand = (SqlCommand)CreateCommand("dbo.usp_costrevSelect");
            dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
			return dbCommand;
        }
        public override System.Data.IDbCommand CreateInsertCommand()
        {
			SqlCommand dbCommand = (SqlCommand)CreateCommand("dbo.usp_costrevInsert");
            dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // The first parameter only receives the procedure's integer return code. The rest copy
            // the row's acct_numb through rev_code columns, with size 0 leaving the length to be
            // inferred from each value. No @crev_pk is included, so the insert does not send the
            // key from the row.
            dbCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@acct_numb", System.Data.SqlDbType.VarChar, 0, "acct_numb"),
				new System.Data.SqlClient.SqlParameter("@cost_numb", System.Data.SqlDbType.VarChar, 0, "cost_numb"),
				new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
				new System.Data.SqlClient.SqlParameter("@crev_create", System.Data.SqlDbType.DateTime, 0, "crev_create"),
				new System.Data.SqlClient.SqlParameter("@crev_cuser", System.Data.SqlDbType.VarChar, 0, "crev_cuser"),
				new System.Data.SqlClient.SqlParameter("@crev_edit", System.Data.SqlDbType.DateTime, 0, "crev_edit"),
				new System.Data.SqlClient.SqlParameter("@crev_euser", System.Data.SqlDbType.VarChar, 0, "crev_euser"),
				new System.Data.SqlClient.SqlParameter("@cstglinve", System.Data.SqlDbType.VarChar, 0, "cstglinve"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@rev_code", System.Data.SqlDbType.VarChar, 0, "rev_code")
			});
			return dbCommand;
        }
        public override System.Data.IDbCommand CreateUpdateCommand()
        {
			SqlCommand dbCommand = (SqlCommand)CreateCommand("dbo.usp_costrevUpdate");
            dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Same ten column parameters as the insert plus @crev_pk, which is the only difference
            // between the two lists.
            dbCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@acct_numb", System.Data.SqlDbType.VarChar, 0, "acct_numb"),
				new System.Data.SqlClient.SqlParameter("@cost_numb", System.Data.SqlDbType.VarChar, 0, "cost_numb"),
				new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
				new System.Data.SqlClient.SqlParameter("@crev_create", System.Data.SqlDbType.DateTime, 0, "crev_create"),
				new System.Data.SqlClient.SqlParameter("@crev_cuser", System.Data.SqlDbType.VarChar, 0, "crev_cuser"),
				new System.Data.SqlClient.SqlParameter("@crev_edit", System.Data.SqlDbType.DateTime, 0, "crev_edit"),
				new System.Data.SqlClient.SqlParameter("@crev_euser", System.Data.SqlDbType.VarChar, 0, "crev_euser"),
				new System.Data.SqlClient.SqlParameter("@crev_pk", System.Data.SqlDbType.Int, 0, "crev_pk"),
				new System.Data.SqlClient.SqlParameter("@cstglinve", System.Data.SqlDbType.VarChar, 0, "cstglinve"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@rev_code", System.Data.SqlDbType.VarChar, 0, "rev_code")
			});
			return dbCommand;
        }
        public override System.Data.IDbCommand CreateDeleteCommand()
        {
			SqlCommand dbCommand = (SqlCommand)CreateCommand("dbo.usp_costrevDelete");
            dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Sends only the return code and the key column, so no other row values reach the
            // procedure.
            dbCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@crev_pk", System.Data.SqlDbType.Int, 0, "crev_pk")
			});
			return dbCommand;
        }
        public override System.Data.IDbCommand CreateSelectByPkCommand()
        {
			SqlCommand dbCommand = (SqlCommand)CreateCommand("dbo.usp_costrevSelectByPK");
            dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
            dbCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@crev_pk", System.Data.SqlDbType.Int, 0, "crev_pk")
			});
			return dbCommand;
        }
		public CostCenterRevenueCodeDataAccess()
		{
            InitializeComponent();
		}
		/// <summary>
		/// Adding this object to the container makes the container dispose it along with its other
		/// components.
		/// </summary>
		public CostCenterRevenueCodeDataAccess(System.ComponentModel.IContainer container)
		{
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
		}
		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the shared adapter, so any change to its commands affects every later use of
			// this object.
			return DataAdapter;
		}
	}
}
