/*
 * Wraps the credit memo stored procedures in SqlCommand objects. When the object is constructed,
 * the select, insert, update and delete commands are wired into a single SqlDataAdapter. Each
 * parameter's source column ties it to a DataRow column, which is how an adapter update moves row
 * values into the procedure calls. The by-key select is created separately, on request.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for credit memos: the dbo.usp_CreditMemo{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class CreditMemoDataAccess : svDataAccessSql
	{
		private IContainer components;

		public CreditMemoDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built in the constructor rather than a new one, so every caller
		/// shares the same adapter and its commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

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
			// The cast needs the base CreateCommand to return a SqlCommand; anything else throws
			// InvalidCastException here.
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_CreditMemoSelect");
			// No parameters are added, so this select always runs without filters.
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_CreditMemoInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// A size of 0 lets SqlClient infer the length from the value. Each entry maps to the
			// DataRow column of the same name. For example, inserting a row with Item = "Room" and
			// OriginalAmount = 250.00 sends those values as @Item and @OriginalAmount.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId"),
				new SqlParameter("@IsHandled", SqlDbType.Bit, 0, "IsHandled"),
				new SqlParameter("@Item", SqlDbType.VarChar, 0, "Item"),
				new SqlParameter("@OriginalAmount", SqlDbType.Decimal, 0, "OriginalAmount")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_CreditMemoUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// Uses the same columns as the insert, plus @CreditMemoPk, which identifies the row to
			// change. Stored procedure parameters are bound by name, so their order in this array
			// does not matter.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CreditMemoPk", SqlDbType.Int, 0, "CreditMemoPk"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
				new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId"),
				new SqlParameter("@IsHandled", SqlDbType.Bit, 0, "IsHandled"),
				new SqlParameter("@Item", SqlDbType.VarChar, 0, "Item"),
				new SqlParameter("@OriginalAmount", SqlDbType.Decimal, 0, "OriginalAmount")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_CreditMemoDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CreditMemoPk", SqlDbType.Int, 0, "CreditMemoPk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_CreditMemoSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CreditMemoPk", SqlDbType.Int, 0, "CreditMemoPk")
			});
			return selectByPkCommand1;
		}
	}
}
