/*
 * Builds the stored-procedure commands for rows that pair a CatalogItemFK with a VendorFK and a
 * description, and places four of them in one SqlDataAdapter during construction.
 * InitializeComponent runs each of those Create methods once, so CreateDataAdapter hands back an
 * adapter whose commands are already built. Parameters here spell keys as FK and PK, and each
 * source column must match the DataTable column with that spelling.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for catalog item vendors (dbo.CatalogItemVendor): the dbo.usp_CatalogItemVendor{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class CatalogItemVendorDataAccess : svDataAccessSql
	{
		private IContainer components;

		public CatalogItemVendorDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// No new adapter is made per call; the constructor-built instance is returned every time.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// The base Dispose runs whether or not the container exists and whether or not disposing
		/// is true.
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
		/// Runs from the constructor, so the Create methods below execute during construction, and
		/// any exception they throw leaves no instance.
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
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemVendorSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemVendorInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// Both foreign keys go in as Int parameters read from the row's current values; no
			// CatalogItemVendorPK is sent on insert.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogItemFK", SqlDbType.Int, 0, "CatalogItemFK"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@VendorFK", SqlDbType.Int, 0, "VendorFK")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemVendorUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// Adds @CatalogItemVendorPK to the insert list to pick the row. Both foreign keys and
			// the description are sent on every update, changed or not.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogItemFK", SqlDbType.Int, 0, "CatalogItemFK"),
				new SqlParameter("@CatalogItemVendorPK", SqlDbType.Int, 0, "CatalogItemVendorPK"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@VendorFK", SqlDbType.Int, 0, "VendorFK")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemVendorDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			// Deletion passes the key alone; the return-value parameter collects the procedure's
			// integer RETURN status.
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogItemVendorPK", SqlDbType.Int, 0, "CatalogItemVendorPK")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// When the command is run directly, its source column is ignored, so the caller
			// supplies the key through the @CatalogItemVendorPK Value.
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogItemVendorSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogItemVendorPK", SqlDbType.Int, 0, "CatalogItemVendorPK")
			});
			return selectByPkCommand1;
		}
	}
}
