/*
 * Builds the SQL Server commands that read and write customer logon rows through stored
 * procedures, and wires them into one SqlDataAdapter. The constructor builds the adapter once,
 * setting its select, insert, update and delete commands from the matching Create methods.
 * CreateDataAdapter then returns that same instance. The select-by-key command is built only on
 * request and is not attached to the adapter. Each parameter names a source column, so the adapter
 * fills it from the DataRow when it saves.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.usp_CustomerLogons{Select,Insert,Update,Delete,SelectByPK}.
	/// </summary>
	public class CustomerLogonDataAccess : svDataAccessSql
	{
		private IContainer components;

		public CustomerLogonDataAccess()
		{
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Releases the component container only on an explicit dispose, not from a finalizer, and
		/// always passes the call on to the base class.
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
		/// Runs from the constructor, so the adapter's commands are fixed at construction. A later
		/// Create call builds a new command that the adapter does not use.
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

		/// <summary>
		/// No parameters are added, so nothing narrows the select from this side.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_CustomerLogonsSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_CustomerLogonsInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// Insert sends no CustomerLogonsPk, while update and delete identify the row by it.
			// After the procedure runs, the return-value parameter holds its RETURN status.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CustomerPk", SqlDbType.Int, 0, "CustomerPk"),
				new SqlParameter("@LoggedIn", SqlDbType.DateTime, 0, "LoggedIn")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_CustomerLogonsUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CustomerLogonsPk", SqlDbType.Int, 0, "CustomerLogonsPk"),
				new SqlParameter("@CustomerPk", SqlDbType.Int, 0, "CustomerPk"),
				new SqlParameter("@LoggedIn", SqlDbType.DateTime, 0, "LoggedIn")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_CustomerLogonsDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CustomerLogonsPk", SqlDbType.Int, 0, "CustomerLogonsPk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_CustomerLogonsSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CustomerLogonsPk", SqlDbType.Int, 0, "CustomerLogonsPk")
			});
			return selectByPkCommand1;
		}
	}
}
