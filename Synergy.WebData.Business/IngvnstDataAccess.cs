/*
 * Builds one SQL Server data adapter whose select, insert, update and delete commands each call a
 * stored procedure for the ingvnst data. Both constructors run InitializeComponent. It sets the
 * "@" parameter prefix, creates the SqlDataAdapter and fills its four commands from the
 * Create*Command overrides below. CreateDataAdapter then returns that same adapter. Insert and
 * update pass every column by source-column name. Delete and select-by-key pass only ivk_id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
    public class IngvnstDataAccess : svDataAccessSql
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Parameterless constructor
		/// </summary>
		public IngvnstDataAccess() { InitializeComponent(); }

		/// <summary>
		/// Constructor that adds itself to a container
		/// </summary>
		public IngvnstDataAccess(System.ComponentModel.IContainer container)
		{
			// The object is added to the container before its adapter is built, so disposing the
			// container also disposes this object.
			container.Add(this);
			InitializeComponent();
		}
		/// <summary>
		/// Returns the adapter built at construction rather than a new one, so every caller shares
		/// the commands configured there.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// The components container is released only on explicit disposal (disposing true); the
		/// base class is disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
			
		/// <summary>
		/// The adapter's commands are fixed here at construction; CreateSelectByPkCommand is not
		/// assigned to the adapter.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) CreateDeleteCommand();
		}
		#endregion


		#region CreateCommand
		public override IDbCommand CreateSelectCommand()
		{
			// The direct cast throws InvalidCastException if CreateCommand returns anything other
			// than a SqlCommand; the select procedure takes no parameters.
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ingvnstSelect");
			command.CommandType = CommandType.StoredProcedure;

			return command;
		}
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ingvnstInsert");
			command.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE receives the procedure's return code. Every other parameter names its
			// source column, so the adapter fills it from the row being saved. Size 0 lets the
			// provider size each value from its content. ivk_id is absent here but present in the
			// update list.
			command.Parameters.AddRange(new SqlParameter[] 
																{

																	new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
																	new SqlParameter("@ingid", SqlDbType.Int, 0, "ingid"), 
																	new SqlParameter("@ivk_create", SqlDbType.DateTime, 0, "ivk_create"), 
																	new SqlParameter("@ivk_cuser", SqlDbType.VarChar, 0, "ivk_cuser"), 
																	new SqlParameter("@ivk_edit", SqlDbType.DateTime, 0, "ivk_edit"), 
																	new SqlParameter("@ivk_euser", SqlDbType.VarChar, 0, "ivk_euser"), 
																	new SqlParameter("@ivk_pk", SqlDbType.Int, 0, "ivk_pk"), 
																	new SqlParameter("@ven_code", SqlDbType.Decimal, 0, "ven_code"), 
																	new SqlParameter("@ven_stk", SqlDbType.VarChar, 0, "ven_stk")
																});
			return command;


		}
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ingvnstUpdate");
			command.CommandType = CommandType.StoredProcedure;
			// Same list as insert plus @ivk_id, which identifies the row to update.
			command.Parameters.AddRange(new SqlParameter[] 
																{

																	new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
																	new SqlParameter("@ingid", SqlDbType.Int, 0, "ingid"), 
																	new SqlParameter("@ivk_create", SqlDbType.DateTime, 0, "ivk_create"), 
																	new SqlParameter("@ivk_cuser", SqlDbType.VarChar, 0, "ivk_cuser"), 
																	new SqlParameter("@ivk_edit", SqlDbType.DateTime, 0, "ivk_edit"), 
																	new SqlParameter("@ivk_euser", SqlDbType.VarChar, 0, "ivk_euser"), 
																	new SqlParameter("@ivk_id", SqlDbType.Int, 0, "ivk_id"), 
																	new SqlParameter("@ivk_pk", SqlDbType.Int, 0, "ivk_pk"), 
																	new SqlParameter("@ven_code", SqlDbType.Decimal, 0, "ven_code"), 
																	new SqlParameter("@ven_stk", SqlDbType.VarChar, 0, "ven_stk")
																});
			return command;


		}
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ingvnstDelete");
			command.CommandType = CommandType.StoredProcedure;
			// Only @ivk_id is sent, bound to that column of the row.
			command.Parameters.AddRange(new SqlParameter[] 
																{

																	new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
																	new SqlParameter("@ivk_id", SqlDbType.Int, 0, "ivk_id")
																});
			return command;
		}
		/// <summary>
		/// Keyed by ivk_id like the delete command, and built separately from the adapter's four
		/// commands.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_ingvnstSelectByPK");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new SqlParameter[] 
																{

																	new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
																	new SqlParameter("@ivk_id", SqlDbType.Int, 0, "ivk_id")
																});
			return command;
		}
		#endregion
	}
}
