/*
 * Builds stored-procedure commands for the Delighted sent log and wires four of them into one
 * SqlDataAdapter in the constructor. CreateDataAdapter returns that adapter. When the adapter
 * updates, it runs the insert, update or delete command for added, changed or deleted rows,
 * filling each parameter from the row column named as its source column. The select-by-key command
 * is built on request and is not part of the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for Delighted survey sent log (dbo.DelightedSentLog): the dbo.usp_DelightedSentLog{Select,Insert,Update,Delete,SelectByPK} procedures.
	/// </summary>
	public class DelightedSentLogDataAccess : svDataAccessSql
	{
		private IContainer components;

		public DelightedSentLogDataAccess()
		{
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}

		/// <summary>
		/// Disposes the container only when called through Dispose rather than a finalizer, then
		/// always defers to the base class.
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
		/// The adapter's commands are created once here. A later Create call returns a new command
		/// that the adapter does not use.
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
			SqlCommand selectCommand1 = (SqlCommand) CreateCommand("dbo.usp_DelightedSentLogSelect");
			selectCommand1.CommandType = CommandType.StoredProcedure;
			return selectCommand1;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand1 = (SqlCommand) CreateCommand("dbo.usp_DelightedSentLogInsert");
			insertCommand1.CommandType = CommandType.StoredProcedure;
			// The key DelightedSentLogPk is left out of the insert but is passed to update, delete
			// and select-by-key. @Id is a separate column sent on both insert and update. A size
			// of 0 on the VarChar parameters leaves the length to be taken from each value.
			insertCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CustomerPk", SqlDbType.Int, 0, "CustomerPk"),
				new SqlParameter("@EmailAddress", SqlDbType.VarChar, 0, "EmailAddress"),
				new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId"),
				new SqlParameter("@Id", SqlDbType.Int, 0, "Id"),
				new SqlParameter("@Scheduled", SqlDbType.DateTime, 0, "Scheduled"),
				new SqlParameter("@Sent", SqlDbType.DateTime, 0, "Sent"),
				new SqlParameter("@SentBy", SqlDbType.VarChar, 0, "SentBy")
			});
			return insertCommand1;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand1 = (SqlCommand) CreateCommand("dbo.usp_DelightedSentLogUpdate");
			updateCommand1.CommandType = CommandType.StoredProcedure;
			// SqlClient binds stored-procedure parameters by name, so the alphabetical order here
			// need not follow the procedure's own declaration order.
			updateCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@CustomerPk", SqlDbType.Int, 0, "CustomerPk"),
				new SqlParameter("@DelightedSentLogPk", SqlDbType.Int, 0, "DelightedSentLogPk"),
				new SqlParameter("@EmailAddress", SqlDbType.VarChar, 0, "EmailAddress"),
				new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId"),
				new SqlParameter("@Id", SqlDbType.Int, 0, "Id"),
				new SqlParameter("@Scheduled", SqlDbType.DateTime, 0, "Scheduled"),
				new SqlParameter("@Sent", SqlDbType.DateTime, 0, "Sent"),
				new SqlParameter("@SentBy", SqlDbType.VarChar, 0, "SentBy")
			});
			return updateCommand1;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand1 = (SqlCommand) CreateCommand("dbo.usp_DelightedSentLogDelete");
			deleteCommand1.CommandType = CommandType.StoredProcedure;
			deleteCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@DelightedSentLogPk", SqlDbType.Int, 0, "DelightedSentLogPk")
			});
			return deleteCommand1;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand1 = (SqlCommand) CreateCommand("dbo.usp_DelightedSentLogSelectByPK");
			selectByPkCommand1.CommandType = CommandType.StoredProcedure;
			// After the command runs, the return-value parameter holds the procedure's RETURN
			// status and can be read from the parameter.
			selectByPkCommand1.Parameters.AddRange(new SqlParameter[]
			{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@DelightedSentLogPk", SqlDbType.Int, 0, "DelightedSentLogPk")
			});
			return selectByPkCommand1;
		}
	}
}
