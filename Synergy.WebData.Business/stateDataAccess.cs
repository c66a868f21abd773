 /*
  * SQL Server data access for states. InitializeComponent builds one SqlDataAdapter and gives it
  * stored-procedure select, insert, update and delete commands, and CreateDataAdapter hands that
  * same adapter back. Insert, update and delete parameters are bound to DataTable columns by
  * source column name, so the adapter fills them from each changed row. A separate select-by-key
  * command is built on request and is not attached to the adapter.
  */
 using System;
using System.Data;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	public class StateDataAccess : svDataAccessSql
	{
		private System.ComponentModel.IContainer components;
		
		public StateDataAccess()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Registers with the container so the instance is disposed along with it, then runs the
		/// same setup as the default constructor.
		/// </summary>
		public StateDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		
		public override IDataAdapter CreateDataAdapter() 
		{ 
			// Returns the adapter built in InitializeComponent rather than a new one, so all
			// callers share its commands.
			return this.DataAdapter;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the parameter prefix, then creates the adapter and fills its four commands; each
		/// constructor must run it.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}
		
		
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_statesSelect");
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}
		
		/// <summary>
		/// Each command carries a return-value parameter followed by input parameters of size 0,
		/// which lets the size come from the value; each input names the source column it reads.
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_statesInsert");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new SqlParameter[] {new 
				System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@active", System.Data.SqlDbType.Bit, 0, 
				"active"), new System.Data.SqlClient.SqlParameter("@state", System.Data.SqlDbType.Char, 0, "state"), new System.Data.SqlClient.SqlParameter("@statename", 
				System.Data.SqlDbType.VarChar, 0, "statename")});
			return cmd;
		}
		
		/// <summary>
		/// Update sends StatesPk alongside the three data columns.
		/// </summary>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_statesUpdate");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new SqlParameter[] {new 
				System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@StatesPk", System.Data.SqlDbType.Int, 0, 
				"StatesPk"), new System.Data.SqlClient.SqlParameter("@active", System.Data.SqlDbType.Bit, 0, "active"), new System.Data.SqlClient.SqlParameter("@state", 
				System.Data.SqlDbType.Char, 0, "state"), new System.Data.SqlClient.SqlParameter("@statename", System.Data.SqlDbType.VarChar, 0, 
				"statename")});
			return cmd;
		}
		
		/// <summary>
		/// Delete passes only the state column as its key.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_statesDelete");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new SqlParameter[] {new 
				System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@state", System.Data.SqlDbType.Char, 0, 
				"state")});
			return cmd;
		}
		
		/// <summary>
		/// Built on demand for primary-key reads; each call returns a new command.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_statesSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new SqlParameter[] {new 
			System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@StatesPk", System.Data.SqlDbType.Char, 0, 
				"StatesPk")});
			return cmd;
		}
		
	}
}
