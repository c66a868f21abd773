using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business 
{
	public class PurchaseDataAccess : svDataAccessSql
	{
		private System.ComponentModel.IContainer components;

		public PurchaseDataAccess()
		{
			InitializeComponent();
		}

		public PurchaseDataAccess(IContainer container)
		{
			container.Add(this);

			InitializeComponent();
		}

		#region ImdDataAdapter Members

		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Generated Code

		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";

			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

			this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) this.CreateDeleteCommand();
		}

		#endregion

		#region svDataAccessSql Members
	
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_purchaseSelect");
			command.CommandType = System.Data.CommandType.StoredProcedure;

			return command;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_purchaseInsert");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(
				new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@adr1_bill", System.Data.SqlDbType.VarChar, 0, "adr1_bill"),
					new System.Data.SqlClient.SqlParameter("@adr1_ship", System.Data.SqlDbType.VarChar, 0, "adr1_ship"),
					new System.Data.SqlClient.SqlParameter("@adr2_bill", System.Data.SqlDbType.VarChar, 0, "adr2_bill"),
					new System.Data.SqlClient.SqlParameter("@adr2_ship", System.Data.SqlDbType.VarChar, 0, "adr2_ship"),
					new System.Data.SqlClient.SqlParameter("@all_recvd", System.Data.SqlDbType.Bit, 0, "all_recvd"),
					new System.Data.SqlClient.SqlParameter("@city_bill", System.Data.SqlDbType.VarChar, 0, "city_bill"),
					new System.Data.SqlClient.SqlParameter("@city_ship", System.Data.SqlDbType.VarChar, 0, "city_ship"),
					new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
					new System.Data.SqlClient.SqlParameter("@date_recvd", System.Data.SqlDbType.DateTime, 0, "date_recvd"),
					new System.Data.SqlClient.SqlParameter("@desc", System.Data.SqlDbType.VarChar, 0, "desc"),
					new System.Data.SqlClient.SqlParameter("@exp_del_dt", System.Data.SqlDbType.DateTime, 0, "exp_del_dt"),
					new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
					new System.Data.SqlClient.SqlParameter("@itemtype", System.Data.SqlDbType.VarChar, 0, "itemtype"),
					new System.Data.SqlClient.SqlParameter("@po_recvd", System.Data.SqlDbType.Char, 0, "po_recvd"),
					new System.Data.SqlClient.SqlParameter("@po_sent", System.Data.SqlDbType.Char, 0, "po_sent"),
					new System.Data.SqlClient.SqlParameter("@prod_cstcn", System.Data.SqlDbType.VarChar, 0, "prod_cstcn"),
					new System.Data.SqlClient.SqlParameter("@pur_arefno", System.Data.SqlDbType.VarChar, 0, "pur_arefno"),
					new System.Data.SqlClient.SqlParameter("@pur_create", System.Data.SqlDbType.DateTime, 0, "pur_create"),
					new System.Data.SqlClient.SqlParameter("@pur_cuser", System.Data.SqlDbType.VarChar, 0, "pur_cuser"),
					new System.Data.SqlClient.SqlParameter("@pur_date", System.Data.SqlDbType.DateTime, 0, "pur_date"),
					new System.Data.SqlClient.SqlParameter("@pur_desc", System.Data.SqlDbType.VarChar, 0, "pur_desc"),
					new System.Data.SqlClient.SqlParameter("@pur_edit", System.Data.SqlDbType.DateTime, 0, "pur_edit"),
					new System.Data.SqlClient.SqlParameter("@pur_euser", System.Data.SqlDbType.VarChar, 0, "pur_euser"),
					new System.Data.SqlClient.SqlParameter("@req_del_dt", System.Data.SqlDbType.DateTime, 0, "req_del_dt"),
					new System.Data.SqlClient.SqlParameter("@spec_proc", System.Data.SqlDbType.VarChar, 0, "spec_proc"),
					new System.Data.SqlClient.SqlParameter("@stat_bill", System.Data.SqlDbType.VarChar, 0, "stat_bill"),
					new System.Data.SqlClient.SqlParameter("@stat_ship", System.Data.SqlDbType.VarChar, 0, "stat_ship"),
					new System.Data.SqlClient.SqlParameter("@total_pur", System.Data.SqlDbType.Decimal, 0, "total_pur"),
					new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code"),
					new System.Data.SqlClient.SqlParameter("@veninvno", System.Data.SqlDbType.VarChar, 0, "veninvno"),
					new System.Data.SqlClient.SqlParameter("@zip_bill", System.Data.SqlDbType.VarChar, 0, "zip_bill"),
					new System.Data.SqlClient.SqlParameter("@zip_ship", System.Data.SqlDbType.VarChar, 0, "zip_ship")});

			return command;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_purchaseUpdate");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(
				new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@adr1_bill", System.Data.SqlDbType.VarChar, 0, "adr1_bill"),
					new System.Data.SqlClient.SqlParameter("@adr1_ship", System.Data.SqlDbType.VarChar, 0, "adr1_ship"),
					new System.Data.SqlClient.SqlParameter("@adr2_bill", System.Data.SqlDbType.VarChar, 0, "adr2_bill"),
					new System.Data.SqlClient.SqlParameter("@adr2_ship", System.Data.SqlDbType.VarChar, 0, "adr2_ship"),
					new System.Data.SqlClient.SqlParameter("@all_recvd", System.Data.SqlDbType.Bit, 0, "all_recvd"),
					new System.Data.SqlClient.SqlParameter("@city_bill", System.Data.SqlDbType.VarChar, 0, "city_bill"),
					new System.Data.SqlClient.SqlParameter("@city_ship", System.Data.SqlDbType.VarChar, 0, "city_ship"),
					new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.VarChar, 0, "costcenter"),
					new System.Data.SqlClient.SqlParameter("@date_recvd", System.Data.SqlDbType.DateTime, 0, "date_recvd"),
					new System.Data.SqlClient.SqlParameter("@desc", System.Data.SqlDbType.VarChar, 0, "desc"),
					new System.Data.SqlClient.SqlParameter("@exp_del_dt", System.Data.SqlDbType.DateTime, 0, "exp_del_dt"),
					new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
					new System.Data.SqlClient.SqlParameter("@itemtype", System.Data.SqlDbType.VarChar, 0, "itemtype"),
					new System.Data.SqlClient.SqlParameter("@po_recvd", System.Data.SqlDbType.Char, 0, "po_recvd"),
					new System.Data.SqlClient.SqlParameter("@po_sent", System.Data.SqlDbType.Char, 0, "po_sent"),
					new System.Data.SqlClient.SqlParameter("@prod_cstcn", System.Data.SqlDbType.VarChar, 0, "prod_cstcn"),
					new System.Data.SqlClient.SqlParameter("@pur_arefno", System.Data.SqlDbType.VarChar, 0, "pur_arefno"),
					new System.Data.SqlClient.SqlParameter("@pur_create", System.Data.SqlDbType.DateTime, 0, "pur_create"),
					new System.Data.SqlClient.SqlParameter("@pur_cuser", System.Data.SqlDbType.VarChar, 0, "pur_cuser"),
					new System.Data.SqlClient.SqlParameter("@pur_date", System.Data.SqlDbType.DateTime, 0, "pur_date"),
					new System.Data.SqlClient.SqlParameter("@pur_desc", System.Data.SqlDbType.VarChar, 0, "pur_desc"),
					new System.Data.SqlClient.SqlParameter("@pur_edit", System.Data.SqlDbType.DateTime, 0, "pur_edit"),
					new System.Data.SqlClient.SqlParameter("@pur_euser", System.Data.SqlDbType.VarChar, 0, "pur_euser"),
					new System.Data.SqlClient.SqlParameter("@pur_id", System.Data.SqlDbType.Int, 0, "pur_id"),
					new System.Data.SqlClient.SqlParameter("@req_del_dt", System.Data.SqlDbType.DateTime, 0, "req_del_dt"),
					new System.Data.SqlClient.SqlParameter("@spec_proc", System.Data.SqlDbType.VarChar, 0, "spec_proc"),
					new System.Data.SqlClient.SqlParameter("@stat_bill", System.Data.SqlDbType.VarChar, 0, "stat_bill"),
					new System.Data.SqlClient.SqlParameter("@stat_ship", System.Data.SqlDbType.VarChar, 0, "stat_ship"),
					new System.Data.SqlClient.SqlParameter("@total_pur", System.Data.SqlDbType.Decimal, 0, "total_pur"),
					new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code"),
					new System.Data.SqlClient.SqlParameter("@veninvno", System.Data.SqlDbType.VarChar, 0, "veninvno"),
					new System.Data.SqlClient.SqlParameter("@zip_bill", System.Data.SqlDbType.VarChar, 0, "zip_bill"),
					new System.Data.SqlClient.SqlParameter("@zip_ship", System.Data.SqlDbType.VarChar, 0, "zip_ship")});

			return command;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_purchaseDelete");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(
				new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@pur_id", System.Data.SqlDbType.Int, 0, "pur_id")});

			return command;
		}	
		
		public override IDbCommand CreateSelectByPkCommand() 
		{
			SqlCommand command = (SqlCommand) CreateCommand("dbo.usp_purchaseSelectByPK");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(
				new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@pur_id", System.Data.SqlDbType.Int, 0, "pur_id")});

			return command;
		}

		#endregion
	}
}
