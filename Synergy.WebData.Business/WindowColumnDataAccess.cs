/*
 * Builds the SQL Server commands that read and write window column rows through stored procedures
 * and places them on one SqlDataAdapter. Both constructors run InitializeComponent, which creates
 * the adapter and fills its select, insert, update and delete slots by calling the Create*Command
 * overrides in turn. Every parameter except the return value is bound by source column name, so
 * the row table must hold columns spelled exactly as these strings. CreateSelectByPkCommand is
 * built only when called and is not attached to the adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
	public class WindowColumnDataAccess : mmDataAccessSql
	{
		private System.ComponentModel.IContainer components;

		public WindowColumnDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registers with the given container before initialising, so a null container throws on
		/// the Add call before any command exists.
		/// </summary>
		public WindowColumnDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built once in InitializeComponent rather than a new one, so every
		/// caller shares the same four commands and sees any change made to them.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Disposes the components container only when one is set, then always lets the base class
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// The prefix is set before the commands are built, matching the @ on every parameter name
		/// below. Each Create*Command result is cast to SqlCommand, so a command of another
		/// provider type would throw InvalidCastException and leave the adapter partly filled.
		/// </summary>
		private void InitializeComponent()
		{

			ParameterPrefixChar = "@";

			DataAdapter                 = new SqlDataAdapter();
			DataAdapter.SelectCommand   = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand   = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand   = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand   = (SqlCommand) CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowColumnsSelect");
			command.CommandType     = CommandType.StoredProcedure;

			return command;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowColumnsInsert");
			command.CommandType     = CommandType.StoredProcedure;

			// The key column is not sent on insert. A size of 0 on the NVarChar parameters lets
			// SqlClient size each one from the value it receives. During an adapter update each
			// parameter reads the same-named column of the row, so renaming a column in one place
			// but not the other breaks that binding.
			command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@WindowsFk", System.Data.SqlDbType.Int, 0, "WindowsFk"),
				new System.Data.SqlClient.SqlParameter("@Sequence", System.Data.SqlDbType.Int, 0, "Sequence"),
				new System.Data.SqlClient.SqlParameter("@ColumnHeader", System.Data.SqlDbType.NVarChar, 0, "ColumnHeader"),
				new System.Data.SqlClient.SqlParameter("@BoundData", System.Data.SqlDbType.NVarChar, 0, "BoundData"),
				new System.Data.SqlClient.SqlParameter("@StringFormat", System.Data.SqlDbType.NVarChar, 0, "StringFormat"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
				new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.NVarChar, 0, "CreatedBy"),
				new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
				new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.NVarChar, 0, "EditedBy")});
				return command;
		}

		public override IDbCommand  CreateUpdateCommand()
		{
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowColumnsUpdate");
			command.CommandType     = CommandType.StoredProcedure;

			// Update sends the key as @WindowColumnsPk plus every column the insert sends, Created
			// and CreatedBy included, each taken from the row's current version.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@WindowColumnsPk", System.Data.SqlDbType.Int, 0, "WindowColumnsPk"),
				new System.Data.SqlClient.SqlParameter("@WindowsFk", System.Data.SqlDbType.Int, 0, "WindowsFk"),
				new System.Data.SqlClient.SqlParameter("@Sequence", System.Data.SqlDbType.Int, 0, "Sequence"),
				new System.Data.SqlClient.SqlParameter("@ColumnHeader", System.Data.SqlDbType.NVarChar, 0, "ColumnHeader"),
				new System.Data.SqlClient.SqlParameter("@BoundData", System.Data.SqlDbType.NVarChar, 0, "BoundData"),
				new System.Data.SqlClient.SqlParameter("@StringFormat", System.Data.SqlDbType.NVarChar, 0, "StringFormat"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
				new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.NVarChar, 0, "CreatedBy"),
				new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
				new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.NVarChar, 0, "EditedBy")});
				return command;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowColumnsDelete");
			command.CommandType     = CommandType.StoredProcedure;

			// Only the key is sent, so the procedure identifies the row to delete from
			// WindowColumnsPk alone.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@WindowColumnsPk", System.Data.SqlDbType.Int, 0, "WindowColumnsPk")});

			return command;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowColumnsSelectByPK");
			command.CommandType     = CommandType.StoredProcedure;

			// The key parameter is bound to the WindowColumnsPk column; since this command is not
			// placed on the adapter, only code calling this method directly uses it.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@WindowColumnsPk", System.Data.SqlDbType.Int, 0, "WindowColumnsPk")});
				return command;
		}

	} 
}
