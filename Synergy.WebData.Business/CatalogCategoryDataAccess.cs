/*
 * Maps catalog categories to their stored procedures through one SqlDataAdapter, which the
 * constructor fills with select, insert, update and delete commands and CreateDataAdapter returns.
 * Insert sends the description, the active flag, and the created and edited stamps with their
 * users. Update sends the same plus CatalogCategoryPk, while delete and select-by-key send the key
 * alone. The select-by-key command is built on request and stays outside the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for catalog categories (dbo.CatalogCategory): the dbo.usp_CatalogCategory{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class CatalogCategoryDataAccess : svDataAccessSql
	{
		private IContainer components;

		public CatalogCategoryDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the constructor's adapter, not a new one, so all callers share its commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Frees the container when disposing, then always calls the base class.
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
		/// Called once from the constructor; the prefix is set before the four commands are
		/// created.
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
			// No parameters, so a fill through the adapter runs the procedure as is.
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogCategorySelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogCategoryInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// Each value parameter binds to the column of the same name and reads the row's
			// Current version. Created, Edited and their users are sent just as they stand in the
			// row, and nothing here fills them in. No key is sent.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogCategoryUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// Identical to insert plus @CatalogCategoryPk; SqlClient binds by name, so the order
			// here does not matter.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogCategoryPk", SqlDbType.Int, 0, "CatalogCategoryPk"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogCategoryDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, taken from the CatalogCategoryPk column.
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogCategoryPk", SqlDbType.Int, 0, "CatalogCategoryPk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Built fresh on each call and never attached to the adapter.
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogCategorySelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogCategoryPk", SqlDbType.Int, 0, "CatalogCategoryPk")
			});
			return selectByPkCommand1;
		}
	}
}
