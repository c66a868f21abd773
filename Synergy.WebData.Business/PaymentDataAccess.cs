/*
 * Maps the payment table to stored procedures. InitializeComponent builds one SqlDataAdapter whose
 * select, insert, update and delete commands come from the Create*Command methods, and
 * CreateDataAdapter hands out that same adapter. Parameters are bound by source column name, so
 * the row being saved must have columns named like PaymentEntity's properties. Insert sends every
 * column except pay_pk, update sends the same list plus pay_pk, and delete and select-by-key send
 * only pay_pk.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Database operations on the dbo.payment table through the dbo.usp_payment* procedures.
	/// </summary>
	public class PaymentDataAccess : svDataAccessSql
	{
		private IContainer components;

		public PaymentDataAccess()
		{
			InitializeComponent();
		}

		public PaymentDataAccess(IContainer container)
		{
			// Adding this object to the container lets the container dispose it along with its
			// other components.
			container.Add(this);
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the single adapter built in InitializeComponent, so every caller gets the
			// same instance and its four commands.
			return this.DataAdapter;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			// No parameters are added, so the procedure is called without arguments.
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_paymentSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_paymentInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			insertCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@payamount", SqlDbType.Decimal, 0, "payamount" ),
				new SqlParameter( "@payauthnum", SqlDbType.VarChar, 0, "payauthnum" ),
				new SqlParameter( "@paybankname", SqlDbType.VarChar, 0, "paybankname" ),
				new SqlParameter( "@paycardexpire", SqlDbType.DateTime, 0, "paycardexpire" ),
				new SqlParameter( "@paycardname", SqlDbType.VarChar, 0, "paycardname" ),
				new SqlParameter( "@paycardnum", SqlDbType.VarChar, 0, "paycardnum" ),
				new SqlParameter( "@paycardtype", SqlDbType.VarChar, 0, "paycardtype" ),
				new SqlParameter( "@paychecknum", SqlDbType.VarChar, 0, "paychecknum" ),
				new SqlParameter( "@paycusid", SqlDbType.Int, 0, "paycusid" ),
				new SqlParameter( "@paydate", SqlDbType.DateTime, 0, "paydate" ),
				new SqlParameter( "@paymethod", SqlDbType.VarChar, 0, "paymethod" ),
				new SqlParameter( "@paynotapplied", SqlDbType.Decimal, 0, "paynotapplied" ),
				new SqlParameter( "@payreceiptnum", SqlDbType.VarChar, 0, "payreceiptnum" ),
				new SqlParameter( "@payusrfk", SqlDbType.VarChar, 0, "payusrfk" ) });
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_paymentUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			updateCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@pay_pk", SqlDbType.Int, 0, "pay_pk" ),
				new SqlParameter( "@payamount", SqlDbType.Decimal, 0, "payamount" ),
				new SqlParameter( "@payauthnum", SqlDbType.VarChar, 0, "payauthnum" ),
				new SqlParameter( "@paybankname", SqlDbType.VarChar, 0, "paybankname" ),
				new SqlParameter( "@paycardexpire", SqlDbType.DateTime, 0, "paycardexpire" ),
				new SqlParameter( "@paycardname", SqlDbType.VarChar, 0, "paycardname" ),
				new SqlParameter( "@paycardnum", SqlDbType.VarChar, 0, "paycardnum" ),
				new SqlParameter( "@paycardtype", SqlDbType.VarChar, 0, "paycardtype" ),
				new SqlParameter( "@paychecknum", SqlDbType.VarChar, 0, "paychecknum" ),
				new SqlParameter( "@paycusid", SqlDbType.Int, 0, "paycusid" ),
				new SqlParameter( "@paydate", SqlDbType.DateTime, 0, "paydate" ),
				new SqlParameter( "@paymethod", SqlDbType.VarChar, 0, "paymethod" ),
				new SqlParameter( "@paynotapplied", SqlDbType.Decimal, 0, "paynotapplied" ),
				new SqlParameter( "@payreceiptnum", SqlDbType.VarChar, 0, "payreceiptnum" ),
				new SqlParameter( "@payusrfk", SqlDbType.VarChar, 0, "payusrfk" ) });
			return updateCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_paymentDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			// Delete needs only the key.
			deleteCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@pay_pk", SqlDbType.Int, 0, "pay_pk" ) });
			return deleteCommand;
		}

		/// <summary>
		/// Unlike the other four commands, this one is not placed on the adapter; it is built fresh
		/// on each call.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_paymentSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@pay_pk", SqlDbType.Int, 0, "pay_pk" ) });
			return selectByPkCommand;
		}
	}
}
