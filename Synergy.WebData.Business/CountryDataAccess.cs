/*
 * Builds the SQL Server stored-procedure commands that load and save country rows, and keeps four
 * of them in one SqlDataAdapter. The constructor calls InitializeComponent, which sets the
 * parameter prefix and then asks each Create*Command method for a new command to wire into the
 * adapter. CreateDataAdapter returns that same adapter on every call. The select-by-key command is
 * built only when requested and is never attached to the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for countries (dbo.Countries): the dbo.usp_Countries{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class CountryDataAccess : svDataAccessSql
	{
		private IContainer components;

		public CountryDataAccess()
		{
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Disposes the components container only on the explicit dispose path, and only when one
		/// exists; the base class always gets to release its own resources afterwards.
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
		/// The prefix is assigned before any command is built, so it is already set when
		/// CreateCommand runs for each of the four adapter commands.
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
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_CountriesSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_CountriesInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// Each parameter names the DataRow column it reads from, so an adapter update fills
			// @Country, @PostalCodeMask and @IsActive from the row being inserted. No CountriesPk
			// value is sent on insert. @RETURN_VALUE receives the procedure's integer return code.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@Country", SqlDbType.VarChar, 0, "Country"),
				new SqlParameter("@PostalCodeMask", SqlDbType.VarChar, 0, "PostalCodeMask"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_CountriesUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CountriesPk", SqlDbType.Int, 0, "CountriesPk"),
				new SqlParameter("@Country", SqlDbType.VarChar, 0, "Country"),
				new SqlParameter("@PostalCodeMask", SqlDbType.VarChar, 0, "PostalCodeMask"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_CountriesDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CountriesPk", SqlDbType.Int, 0, "CountriesPk")
			});
			return deleteCommand1;
		}

		/// <summary>
		/// A new command is built on each call and is not attached to DataAdapter; it carries only
		/// the key parameter mapped to the CountriesPk column, plus the return-code slot.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_CountriesSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CountriesPk", SqlDbType.Int, 0, "CountriesPk")
			});
			return selectByPkCommand1;
		}
	}
}
