/*
 * Maps the CreditCardLog table onto SQL Server stored procedures. Construction builds one
 * SqlDataAdapter whose select, insert, update and delete commands call the dbo.usp_CreditCardLog
 * procedures, and CreateDataAdapter hands back that same adapter. Insert and update parameters are
 * bound by source column, so the adapter fills them from each changed DataRow. The insert list
 * leaves out CreditCardLogPk, while update and delete use it to find the row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
namespace Synergy.WebData.Business {
	public class CreditCardLogDataAccess : mmDataAccessSql {
        private System.ComponentModel.IContainer components;

		public CreditCardLogDataAccess() {
			InitializeComponent();
		}

		/// <summary>
		/// Adding this object to the container lets the container dispose of it together with its
		/// other components.
		/// </summary>
		public CreditCardLogDataAccess(System.ComponentModel.IContainer container) {
			container.Add(this);

			InitializeComponent();			
		}

		/// <summary>
		/// Creates an IDataAdapter and sets the approprate select, insert, 
		/// update and delete IDbCommands
		/// </summary>
		/// <returns>An IDataAdapter</returns>
		public override IDataAdapter CreateDataAdapter() { 
			// Returns the adapter built during construction; no new adapter is made per call.
			return DataAdapter;
		}

		[System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing) {
			// Managed components are released only on explicit disposal, while the base class is
			// disposed in both paths.
			if (disposing) {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

		/// <summary>
		/// The parameter prefix is set before any command is built, and the four commands are
		/// created once here and kept on the adapter.
		/// </summary>
		private void InitializeComponent() {
			ParameterPrefixChar = "@";

			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}
		
		/// <summary>
		/// The select procedure takes no parameters.
		/// </summary>
		public override IDbCommand CreateSelectCommand() { 
			SqlCommand comm = (SqlCommand)CreateCommand("dbo.usp_CreditCardLogSelect");
			comm.CommandType = CommandType.StoredProcedure;
			return comm;
		}	
		
		public override IDbCommand CreateInsertCommand() {
			SqlCommand comm = (SqlCommand)CreateCommand("dbo.usp_CreditCardLogInsert");
			comm.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE receives the procedure's integer return code. The other parameters use
			// size 0, so ADO.NET infers each size from the value, and each names the DataRow
			// column the adapter copies in at update time. SmallMoney only holds -214,748.3648 to
			// 214,748.3647, so a larger Amount fails at the server.
			comm.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)
				, new SqlParameter("@Action", SqlDbType.VarChar, 0, "Action")
				, new SqlParameter("@Amount", SqlDbType.SmallMoney, 0, "Amount")
				, new SqlParameter("@ApprovalCode", SqlDbType.VarChar, 0, "ApprovalCode")
				, new SqlParameter("@CardNumber", SqlDbType.VarChar, 0, "CardNumber")
				, new SqlParameter("@CardType", SqlDbType.VarChar, 0, "CardType")
				, new SqlParameter("@CCV", SqlDbType.VarChar, 0, "CCV")
				, new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId")
				, new SqlParameter("@Exception", SqlDbType.VarChar, 0, "Exception")
				, new SqlParameter("@Expiration", SqlDbType.VarChar, 0, "Expiration")
				, new SqlParameter("@LoggedInUser", SqlDbType.VarChar, 0, "LoggedInUser")
				, new SqlParameter("@NameOnCard", SqlDbType.VarChar, 0, "NameOnCard")
				, new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes")
				, new SqlParameter("@ResponseCode", SqlDbType.VarChar, 0, "ResponseCode")
				, new SqlParameter("@ResponseText", SqlDbType.VarChar, 0, "ResponseText")
				, new SqlParameter("@Success", SqlDbType.Bit, 0, "Success")
				, new SqlParameter("@TransactionDate", SqlDbType.DateTime, 0, "TransactionDate")
				, new SqlParameter("@TransSequence", SqlDbType.VarChar, 0, "TransSequence")
				});
			return comm;
		}

		/// <summary>
		/// Sends the same columns as the insert plus CreditCardLogPk, which identifies the row to
		/// change.
		/// </summary>
		public override IDbCommand CreateUpdateCommand() {
			SqlCommand comm = (SqlCommand)CreateCommand("dbo.usp_CreditCardLogUpdate");
			comm.CommandType = CommandType.StoredProcedure;
			comm.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)
				, new SqlParameter("@Action", SqlDbType.VarChar, 0, "Action")
				, new SqlParameter("@Amount", SqlDbType.SmallMoney, 0, "Amount")
				, new SqlParameter("@ApprovalCode", SqlDbType.VarChar, 0, "ApprovalCode")
				, new SqlParameter("@CardNumber", SqlDbType.VarChar, 0, "CardNumber")
				, new SqlParameter("@CardType", SqlDbType.VarChar, 0, "CardType")
				, new SqlParameter("@CCV", SqlDbType.VarChar, 0, "CCV")
				, new SqlParameter("@CreditCardLogPk", SqlDbType.Int, 0, "CreditCardLogPk")
				, new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId")
				, new SqlParameter("@Exception", SqlDbType.VarChar, 0, "Exception")
				, new SqlParameter("@Expiration", SqlDbType.VarChar, 0, "Expiration")
				, new SqlParameter("@LoggedInUser", SqlDbType.VarChar, 0, "LoggedInUser")
				, new SqlParameter("@NameOnCard", SqlDbType.VarChar, 0, "NameOnCard")
				, new SqlParameter("@Notes", SqlDbType.VarChar, 0, "Notes")
				, new SqlParameter("@ResponseCode", SqlDbType.VarChar, 0, "ResponseCode")
				, new SqlParameter("@ResponseText", SqlDbType.VarChar, 0, "ResponseText")
				, new SqlParameter("@Success", SqlDbType.Bit, 0, "Success")
				, new SqlParameter("@TransactionDate", SqlDbType.DateTime, 0, "TransactionDate")
				, new SqlParameter("@TransSequence", SqlDbType.VarChar, 0, "TransSequence")
				});
			return comm;
		}

		/// <summary>
		/// Deletion needs only the key column CreditCardLogPk from each deleted row.
		/// </summary>
		public override IDbCommand CreateDeleteCommand() {
			SqlCommand comm = (SqlCommand)CreateCommand("dbo.usp_CreditCardLogDelete");
			comm.CommandType = CommandType.StoredProcedure;
			comm.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)
				, new SqlParameter("@CreditCardLogPk", SqlDbType.Int, 0, "CreditCardLogPk")
				});
			return comm;
		}

		/// <summary>
		/// Uses the same key parameter as the delete command, but calls the select-by-key
		/// procedure.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand() {
			SqlCommand comm = (SqlCommand)CreateCommand("dbo.usp_CreditCardLogSelectByPK");
			comm.CommandType = CommandType.StoredProcedure;
			comm.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)
				, new SqlParameter("@CreditCardLogPk", SqlDbType.Int, 0, "CreditCardLogPk")
				});
			return comm;
		}
	}
}
