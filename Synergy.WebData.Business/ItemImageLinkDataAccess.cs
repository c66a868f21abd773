/*
 * Maps the ItemImageLink table to stored procedures for a data adapter. Construction runs
 * InitializeComponent, which builds one SqlDataAdapter and gives it select, insert, update and
 * delete commands; CreateDataAdapter then hands back that same adapter. Insert and update bind
 * their parameters to row columns by name, so the adapter fills them from each changed row, while
 * delete and select-by-key need only ItemImageLinkPk. The select-by-key command is built on
 * request and never attached to the adapter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Database operations on the dbo.ItemImageLink table through the dbo.usp_ItemImageLink* procedures.
	/// </summary>
	public class ItemImageLinkDataAccess : svDataAccessSql
	{
		private IContainer components;

		public ItemImageLinkDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registering with the container lets disposing the container dispose this object too; the
		/// container must not be null.
		/// </summary>
		public ItemImageLinkDataAccess(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built at construction rather than a new one, so every caller shares
		/// it and its commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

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
		/// Each command factory is called once here; the casts need CreateCommand to return a
		/// SqlCommand, or they throw InvalidCastException.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_ItemImageLinkSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_ItemImageLinkInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// The first parameter receives the procedure's integer return code and has no source
			// column. Each later parameter names a source column, so the adapter reads it from the
			// row's current value, and size 0 lets variable-length values set their own size. No
			// key is sent on insert.
			insertCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@AltText", SqlDbType.VarChar, 0, "AltText" ),
				new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ),
				new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ),
				new SqlParameter( "@Department", SqlDbType.VarChar, 0, "Department" ),
				new SqlParameter( "@Description", SqlDbType.VarChar, 0, "Description" ),
				new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ),
				new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ),
				new SqlParameter( "@ItemFk", SqlDbType.Int, 0, "ItemFk" ),
				new SqlParameter( "@Sequence", SqlDbType.Int, 0, "Sequence" ),
				new SqlParameter( "@StoredFileFk", SqlDbType.Int, 0, "StoredFileFk" ),
				new SqlParameter( "@Title", SqlDbType.VarChar, 0, "Title" ),
				new SqlParameter( "@WebEnabled", SqlDbType.Bit, 0, "WebEnabled" ) });
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_ItemImageLinkUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// Same columns as insert plus ItemImageLinkPk, which identifies the row to change.
			updateCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@AltText", SqlDbType.VarChar, 0, "AltText" ),
				new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ),
				new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ),
				new SqlParameter( "@Department", SqlDbType.VarChar, 0, "Department" ),
				new SqlParameter( "@Description", SqlDbType.VarChar, 0, "Description" ),
				new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ),
				new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ),
				new SqlParameter( "@ItemFk", SqlDbType.Int, 0, "ItemFk" ),
				new SqlParameter( "@ItemImageLinkPk", SqlDbType.Int, 0, "ItemImageLinkPk" ),
				new SqlParameter( "@Sequence", SqlDbType.Int, 0, "Sequence" ),
				new SqlParameter( "@StoredFileFk", SqlDbType.Int, 0, "StoredFileFk" ),
				new SqlParameter( "@Title", SqlDbType.VarChar, 0, "Title" ),
				new SqlParameter( "@WebEnabled", SqlDbType.Bit, 0, "WebEnabled" ) });
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_ItemImageLinkDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			// Only the key is passed, so deleting needs nothing else from the row.
			deleteCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@ItemImageLinkPk", SqlDbType.Int, 0, "ItemImageLinkPk" ) });
			return deleteCommand;
		}

		/// <summary>
		/// Takes the key alone; since it is not on the adapter, callers must create it to fetch one
		/// row.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_ItemImageLinkSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@ItemImageLinkPk", SqlDbType.Int, 0, "ItemImageLinkPk" ) });
			return selectByPkCommand;
		}
	}
}
