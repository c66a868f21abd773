/*
 * Builds the stored-procedure commands for catalog item rows and attaches the select, insert,
 * update and delete ones to a single SqlDataAdapter when the object is constructed. An item row
 * carries text fields, flags, a sequence, a location and four photo foreign keys. Each parameter
 * names the DataTable column it reads, so adapter updates depend on those column names staying
 * unchanged. The select-by-key command is produced separately, on request.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for catalog items (dbo.CatalogItem): the dbo.usp_CatalogItem{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class CatalogItemDataAccess : svDataAccessSql
	{
		private IContainer components;

		public CatalogItemDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hands out the one adapter created in the constructor; repeated calls return the same
		/// object.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Disposes the component container only when disposing explicitly and the container
		/// exists, then always defers to the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// SqlDataAdapter has only these four command slots, so the select-by-key command is not
		/// assigned here.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";

			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			// Takes no parameters, so the procedure alone decides which catalog items come back.
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// Size 0 on the VarChar parameters such as @Description and @ProductNotes leaves the
			// length to be inferred from each value sent. @RETURN_VALUE has no source column and
			// only receives the procedure's RETURN status.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@PrintInCatalog", SqlDbType.Bit, 0, "PrintInCatalog"),
				new SqlParameter("@Sequence", SqlDbType.Int, 0, "Sequence"),
				new SqlParameter("@Title", SqlDbType.VarChar, 0, "Title"),
				new SqlParameter("@Location", SqlDbType.Int, 0, "Location"),
				new SqlParameter("@ProductNotes", SqlDbType.VarChar, 0, "ProductNotes"),
				new SqlParameter("@PhotoFk", SqlDbType.Int, 0, "PhotoFk"),
				new SqlParameter("@PhotoHiResFk", SqlDbType.Int, 0, "PhotoHiResFk"),
				new SqlParameter("@PhotoLargeFk", SqlDbType.Int, 0, "PhotoLargeFk"),
				new SqlParameter("@PhotoSmallFk", SqlDbType.Int, 0, "PhotoSmallFk")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// Sends every insert field plus @CatalogItemPk, taken from the row's current version,
			// to identify the item being changed. All four photo keys are sent on each update,
			// whether or not they changed.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogItemPk", SqlDbType.Int, 0, "CatalogItemPk"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@PrintInCatalog", SqlDbType.Bit, 0, "PrintInCatalog"),
				new SqlParameter("@Sequence", SqlDbType.Int, 0, "Sequence"),
				new SqlParameter("@Title", SqlDbType.VarChar, 0, "Title"),
				new SqlParameter("@Location", SqlDbType.Int, 0, "Location"),
				new SqlParameter("@ProductNotes", SqlDbType.VarChar, 0, "ProductNotes"),
				new SqlParameter("@PhotoFk", SqlDbType.Int, 0, "PhotoFk"),
				new SqlParameter("@PhotoHiResFk", SqlDbType.Int, 0, "PhotoHiResFk"),
				new SqlParameter("@PhotoLargeFk", SqlDbType.Int, 0, "PhotoLargeFk"),
				new SqlParameter("@PhotoSmallFk", SqlDbType.Int, 0, "PhotoSmallFk")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			// Only @CatalogItemPk is sent, so rows are removed by key alone.
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogItemPk", SqlDbType.Int, 0, "CatalogItemPk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Executed directly rather than through an adapter update, this command ignores its
			// source column, so the caller must put the key into the @CatalogItemPk Value.
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogItemPk", SqlDbType.Int, 0, "CatalogItemPk")
			});
			return selectByPkCommand1;
		}
	}
}
