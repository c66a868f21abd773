using System;
using System.Data;
using System.Data.SqlClient;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Data access object for tbl_containr table.
	/// For stored procedures, standard naming is usp_containrSelect, usp_containrInsert, usp_containrUpdate, usp_containrDelete, usp_containrSelectByPK.
	/// If stored procedures follow different naming convention, adjust them in CreateSelectCommand(), CreateInsertCommand(), CreateUpdateCommand(), CreateDeleteCommand() and CreateSelectByPkCommand().
	/// See reference how to use CreateCommand() method.
	/// </summary>
	public class ContainrDataAccess : svDataAccessSql {
		/// <summary>
		/// Builds one adapter and its select, insert, update and delete commands up front.
		/// CreateDataAdapter hands back this same instance, so every caller shares these commands.
		/// </summary>
		public ContainrDataAccess() : base() {
			ParameterPrefixChar = "@";

			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();

		}

		/// <summary>
		/// Container constructor
		/// </summary>
		public ContainrDataAccess(System.ComponentModel.IContainer container) {
			// Registers this object with the container, which disposes its components when it is
			// disposed.
			container.Add(this);

			ParameterPrefixChar = "@";

		   // Repeats the default constructor's setup. Keep both in step when commands change.
		   DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();

		}

		/// <summary>
		/// Returns the DataAdapter set up in the constructor
		/// </summary>
		public override IDataAdapter CreateDataAdapter() {
		   // Returns the shared adapter built in the constructor, not a new one.
		   return DataAdapter;
		}

		#region Component Designer generated code
		//Required by the Windows.Forms Component Designer
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing );
		}
		#endregion



		#region Query Methods

		/// <summary>
		/// Creates the SelectCommand using 'usp_containrSelect' SQL Server stored procedure.
		/// </summary>
		public override IDbCommand CreateSelectCommand() {
			// The select command sends no parameters.
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_containrSelect");
			command.CommandType = CommandType.StoredProcedure;

			return command;
		}

		/// <summary>
		/// Creates the InsertCommand using 'usp_containrInsert' SQL Server stored procedure.
		/// </summary>
		public override IDbCommand CreateInsertCommand() {
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_containrInsert");
			command.CommandType = CommandType.StoredProcedure;
			// Size 0 lets ADO.NET infer each parameter's size from its value. The last argument
			// names the DataRow column whose current value the adapter copies in. ctr_pk is not
			// sent on insert. @RETURN_VALUE receives the procedure's return code.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", DataRowVersion.Current, null),
				new SqlParameter("@code_ctr", SqlDbType.VarChar, 0, "code_ctr"),
				new SqlParameter("@ctr_code", SqlDbType.VarChar, 0, "ctr_code"),
				new SqlParameter("@ctr_create", SqlDbType.DateTime, 0, "ctr_create"),
				new SqlParameter("@ctr_cuser", SqlDbType.VarChar, 0, "ctr_cuser"),
				new SqlParameter("@ctr_edit", SqlDbType.DateTime, 0, "ctr_edit"),
				new SqlParameter("@ctr_euser", SqlDbType.VarChar, 0, "ctr_euser"),
				new SqlParameter("@ctr_name", SqlDbType.VarChar, 0, "ctr_name"),
				new SqlParameter("@ctr_type", SqlDbType.VarChar, 0, "ctr_type"),
				new SqlParameter("@ctr_unite", SqlDbType.Decimal, 0, "ctr_unite"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@rept_seq", SqlDbType.Decimal, 0, "rept_seq")
				});
			return command;
		}

		/// <summary>
		/// Creates the UpdateCommand using 'usp_containrUpdate' SQL Server stored procedure.
		/// </summary>
		public override IDbCommand CreateUpdateCommand() {
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_containrUpdate");
			command.CommandType = CommandType.StoredProcedure;
			// The update sends every column, including ctr_pk. Parameter names must match the
			// stored procedure's, and source column names must match the DataTable's, or the value
			// is not passed.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", DataRowVersion.Current, null),
				new SqlParameter("@code_ctr", SqlDbType.VarChar, 0, "code_ctr"),
				new SqlParameter("@ctr_code", SqlDbType.VarChar, 0, "ctr_code"),
				new SqlParameter("@ctr_create", SqlDbType.DateTime, 0, "ctr_create"),
				new SqlParameter("@ctr_cuser", SqlDbType.VarChar, 0, "ctr_cuser"),
				new SqlParameter("@ctr_edit", SqlDbType.DateTime, 0, "ctr_edit"),
				new SqlParameter("@ctr_euser", SqlDbType.VarChar, 0, "ctr_euser"),
				new SqlParameter("@ctr_name", SqlDbType.VarChar, 0, "ctr_name"),
				new SqlParameter("@ctr_pk", SqlDbType.Int, 0, "ctr_pk"),
				new SqlParameter("@ctr_type", SqlDbType.VarChar, 0, "ctr_type"),
				new SqlParameter("@ctr_unite", SqlDbType.Decimal, 0, "ctr_unite"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@rept_seq", SqlDbType.Decimal, 0, "rept_seq")
				});
			return command;
		}

		/// <summary>
		/// Creates the DeleteCommand using 'usp_containrDelete' SQL Server stored procedure.
		/// </summary>
		public override IDbCommand CreateDeleteCommand() {
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_containrDelete");
			command.CommandType = CommandType.StoredProcedure;
			// The delete sends only the key.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", DataRowVersion.Current, null),
				new SqlParameter("@ctr_pk", SqlDbType.Int, 0, "ctr_pk")
				});
			return command;
		}

		/// <summary>
		/// Creates the SelectCommand using 'usp_containrSelectByPK' SQL Server stored procedure.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand() {
			// The adapter does not use this command. It is built separately each time a single row
			// is read by key.
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_containrSelectByPK");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (System.Byte)(0), (System.Byte)(0), "", DataRowVersion.Current, null),
				new SqlParameter("@ctr_pk", SqlDbType.Int, 0, "ctr_pk")
				});
			return command;
		}

		#endregion

	}
	

}
