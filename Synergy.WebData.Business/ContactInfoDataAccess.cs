/*
 * Builds the stored-procedure commands for contact information rows, each pairing a Connection
 * string with a CodesFk, and loads the select, insert, update and delete commands into one
 * SqlDataAdapter during construction. The Create methods run once from InitializeComponent, and
 * CreateDataAdapter returns the resulting adapter. Each parameter draws from the DataTable column
 * that bears its name without the @.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for contact information (dbo.ContactInfo): the dbo.usp_ContactInfo{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class ContactInfoDataAccess : svDataAccessSql
	{
		private IContainer components;

		public ContactInfoDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Every call yields the same adapter instance created by the constructor.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Base disposal runs in all cases; the container is disposed only when disposing is true
		/// and it is not null.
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
		/// If called again, this would replace DataAdapter outright, leaving callers that already
		/// hold the old adapter with a detached object.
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
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_ContactInfoSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_ContactInfoInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// CodesFk is sent as an Int from the row's current value, and Connection as a VarChar
			// whose length follows the value; no ContactInfoPk goes in on insert.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CodesFk", SqlDbType.Int, 0, "CodesFk"),
				new SqlParameter("@Connection", SqlDbType.VarChar, 0, "Connection"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_ContactInfoUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// The insert fields plus @ContactInfoPk, which picks the record. All fields are sent
			// on every update, so the procedure receives IsActive and the audit values even when
			// they are unchanged.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CodesFk", SqlDbType.Int, 0, "CodesFk"),
				new SqlParameter("@Connection", SqlDbType.VarChar, 0, "Connection"),
				new SqlParameter("@ContactInfoPk", SqlDbType.Int, 0, "ContactInfoPk"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
				new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_ContactInfoDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			// Removal needs only the key, read from the row's ContactInfoPk column.
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@ContactInfoPk", SqlDbType.Int, 0, "ContactInfoPk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			// Run directly, this command does not read its source column, so the caller sets the
			// @ContactInfoPk Value.
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_ContactInfoSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@ContactInfoPk", SqlDbType.Int, 0, "ContactInfoPk")
			});
			return selectByPkCommand1;
		}
	}
}
