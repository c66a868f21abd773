/*
 * Connects the Avalara log to a SqlDataAdapter whose select, insert, update and delete commands
 * each call a stored procedure. Apart from the return value, each parameter takes its value from
 * the column of the same name in the row being written. The constructor builds the adapter once,
 * and CreateDataAdapter returns that same instance. The select-by-key command is built on request
 * and is not attached to the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.usp_AvalaraLog{Select,Insert,Update,Delete,SelectByPK}.
	/// </summary>
	public class AvalaraLogDataAccess : svDataAccessSql
	{
		private IContainer components;

		public AvalaraLogDataAccess()
		{
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			// Every caller shares the adapter and commands built in the constructor.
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

		/// <summary>
		/// The parameter prefix is set before the four adapter commands are created.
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
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_AvalaraLogSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_AvalaraLogInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// An inserted row sends Created, EventId and IsFinal. AvalaraLogPk is not sent, and
			// the return code lands in RETURN_VALUE.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId"),
				new SqlParameter("@IsFinal", SqlDbType.Bit, 0, "IsFinal")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_AvalaraLogUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// Sends AvalaraLogPk together with the three data columns of the changed row.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@AvalaraLogPk", SqlDbType.Int, 0, "AvalaraLogPk"),
				new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
				new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId"),
				new SqlParameter("@IsFinal", SqlDbType.Bit, 0, "IsFinal")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_AvalaraLogDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			// The row to delete is chosen by AvalaraLogPk alone.
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@AvalaraLogPk", SqlDbType.Int, 0, "AvalaraLogPk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_AvalaraLogSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			// The caller sets the AvalaraLogPk value before running this command.
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@AvalaraLogPk", SqlDbType.Int, 0, "AvalaraLogPk")
			});
			return selectByPkCommand1;
		}
	}
}
