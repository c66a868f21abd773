/*
 * Builds the commands that read and write catalog group rows through stored procedures, and wires
 * four of them into one SqlDataAdapter at construction. InitializeComponent fills the adapter's
 * select, insert, update and delete slots from the matching Create methods, and CreateDataAdapter
 * later returns that same adapter. Values pass between a DataRow and a procedure through each
 * parameter's source column, so DataTable columns must carry exactly these names.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for catalog groups (dbo.CatalogGroup): the dbo.usp_CatalogGroup{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class CatalogGroupDataAccess : svDataAccessSql
	{
		private IContainer components;

		public CatalogGroupDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built in the constructor rather than a new one, so every caller of
		/// one instance shares the same command objects.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Releases the component container only on an explicit dispose, but always calls the base
		/// so that its cleanup still runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
			// The cast requires CreateCommand to return a SqlCommand; anything else throws
			// InvalidCastException, and since the constructor calls this method, construction then
			// fails.
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogGroupSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogGroupInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE has an empty source column, so no row data is copied into it; after
			// execution it holds the procedure's integer RETURN status. The other parameters read
			// the row's current column values, e.g. @Title takes Title, and no key is sent on
			// insert.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogCategoryFk", SqlDbType.Int, 0, "CatalogCategoryFk"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@Sequence", SqlDbType.Int, 0, "Sequence"),
				new SqlParameter("@Title", SqlDbType.VarChar, 0, "Title"),
				new SqlParameter("@PhotoFk", SqlDbType.Int, 0, "PhotoFk")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogGroupUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// The insert list plus @CatalogGroupPk, the row's current key, which picks the record
			// to change; SQL Server binds stored procedure parameters by name, so their order here
			// does not matter.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogCategoryFk", SqlDbType.Int, 0, "CatalogCategoryFk"),
				new SqlParameter("@CatalogGroupPk", SqlDbType.Int, 0, "CatalogGroupPk"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@Sequence", SqlDbType.Int, 0, "Sequence"),
				new SqlParameter("@Title", SqlDbType.VarChar, 0, "Title"),
				new SqlParameter("@PhotoFk", SqlDbType.Int, 0, "PhotoFk")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogGroupDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogGroupPk", SqlDbType.Int, 0, "CatalogGroupPk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// When this command is executed directly rather than through an adapter update, the
			// source column mapping is not used, so callers must set the @CatalogGroupPk Value
			// themselves.
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_CatalogGroupSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CatalogGroupPk", SqlDbType.Int, 0, "CatalogGroupPk")
			});
			return selectByPkCommand1;
		}
	}
}
