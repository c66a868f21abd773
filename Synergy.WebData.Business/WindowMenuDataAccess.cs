/*
 * Wraps the WindowMenu stored procedures in SqlCommand objects and installs four of them on one
 * SqlDataAdapter that CreateDataAdapter hands back. InitializeComponent, called from both
 * constructors, sets the @ prefix and then builds the select, insert, update and delete commands
 * in that order. Every parameter besides the return value takes its value from the row column
 * named as its source, so the row table's column names must match these strings. The select-by-key
 * command is built only when CreateSelectByPkCommand is called.
 */
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class WindowMenuDataAccess : mmDataAccessSql
	{
		private System.ComponentModel.IContainer components;

		public WindowMenuDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adding to the container comes before initialisation, so a null container fails before
		/// any adapter is built.
		/// </summary>
		public WindowMenuDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Hands back the shared adapter from InitializeComponent, not a fresh one.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Only a set components container is disposed; the base Dispose always runs.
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
		/// SqlDataAdapter.Update uses the insert command for added rows, the update command for
		/// modified rows and the delete command for deleted rows, so these three slots decide how a
		/// saved menu row reaches the database.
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
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowMenuSelect");
			command.CommandType     = CommandType.StoredProcedure;

			return command;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowMenuInsert");
			command.CommandType     = CommandType.StoredProcedure;

			// The insert omits WindowMenuPk and sends ParentFk, the display columns, the five
			// category bits, IsActive and the four audit columns; the @RETURN_VALUE parameter
			// receives the procedure's integer return code after execution.
			command.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@ParentFk", System.Data.SqlDbType.Int, 0, "ParentFk"),
				new System.Data.SqlClient.SqlParameter("@Sequence", System.Data.SqlDbType.Int, 0, "Sequence"),
				new System.Data.SqlClient.SqlParameter("@Label", System.Data.SqlDbType.NVarChar, 0, "Label"),
				new System.Data.SqlClient.SqlParameter("@IconCss", System.Data.SqlDbType.NVarChar, 0, "IconCss"),
				new System.Data.SqlClient.SqlParameter("@Command", System.Data.SqlDbType.NVarChar, 0, "Command"),
				new System.Data.SqlClient.SqlParameter("@Beverage", System.Data.SqlDbType.Bit, 0, "Beverage"),
				new System.Data.SqlClient.SqlParameter("@Equipment", System.Data.SqlDbType.Bit, 0, "Equipment"),
				new System.Data.SqlClient.SqlParameter("@Food", System.Data.SqlDbType.Bit, 0, "Food"),
				new System.Data.SqlClient.SqlParameter("@Miscellaneous", System.Data.SqlDbType.Bit, 0, "Miscellaneous"),
				new System.Data.SqlClient.SqlParameter("@Staff", System.Data.SqlDbType.Bit, 0, "Staff"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
				new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.NVarChar, 0, "CreatedBy"),
				new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
				new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.NVarChar, 0, "EditedBy")});
				return command;
		}

		public override IDbCommand  CreateUpdateCommand()
		{
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowMenuUpdate");
			command.CommandType     = CommandType.StoredProcedure;

			// Update sends the same columns as the insert with WindowMenuPk added second, so the
			// procedure receives the key together with the current value of every column.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@WindowMenuPk", System.Data.SqlDbType.Int, 0, "WindowMenuPk"),
				new System.Data.SqlClient.SqlParameter("@ParentFk", System.Data.SqlDbType.Int, 0, "ParentFk"),
				new System.Data.SqlClient.SqlParameter("@Sequence", System.Data.SqlDbType.Int, 0, "Sequence"),
				new System.Data.SqlClient.SqlParameter("@Label", System.Data.SqlDbType.NVarChar, 0, "Label"),
				new System.Data.SqlClient.SqlParameter("@IconCss", System.Data.SqlDbType.NVarChar, 0, "IconCss"),
				new System.Data.SqlClient.SqlParameter("@Command", System.Data.SqlDbType.NVarChar, 0, "Command"),
				new System.Data.SqlClient.SqlParameter("@Beverage", System.Data.SqlDbType.Bit, 0, "Beverage"),
				new System.Data.SqlClient.SqlParameter("@Equipment", System.Data.SqlDbType.Bit, 0, "Equipment"),
				new System.Data.SqlClient.SqlParameter("@Food", System.Data.SqlDbType.Bit, 0, "Food"),
				new System.Data.SqlClient.SqlParameter("@Miscellaneous", System.Data.SqlDbType.Bit, 0, "Miscellaneous"),
				new System.Data.SqlClient.SqlParameter("@Staff", System.Data.SqlDbType.Bit, 0, "Staff"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
				new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.NVarChar, 0, "CreatedBy"),
				new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
				new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.NVarChar, 0, "EditedBy")});
				return command;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowMenuDelete");
			command.CommandType     = CommandType.StoredProcedure;

			// The delete passes only the key, bound to the WindowMenuPk column of the row being
			// removed.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@WindowMenuPk", System.Data.SqlDbType.Int, 0, "WindowMenuPk")});

			return command;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command      = (SqlCommand) CreateCommand("dbo.usp_WindowMenuSelectByPK");
			command.CommandType     = CommandType.StoredProcedure;

			// Builds the same key-only parameter set as the delete, but for the select-by-key
			// procedure; it is not placed on the adapter.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@WindowMenuPk", System.Data.SqlDbType.Int, 0, "WindowMenuPk")});
				return command;
		}

	} 
}
