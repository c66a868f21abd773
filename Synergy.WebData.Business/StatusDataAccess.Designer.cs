#pragma warning disable 1591

namespace Synergy.WebData.Business {
	
	public class StatusDataAccess : svDataAccessSql {
		private System.ComponentModel.IContainer components;
		
		public StatusDataAccess()
		{
			this.InitializeComponent();
		}
		
    public StatusDataAccess(System.ComponentModel.IContainer container)
    {
      container.Add(this);

      InitializeComponent();
    }
		
		public override System.Data.IDataAdapter CreateDataAdapter() {
			return this.DataAdapter;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
		}
		
		public override System.Data.IDbCommand CreateSelectCommand() {
			System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_statusSelect")));
			command.CommandType = System.Data.CommandType.StoredProcedure;
			return command;
		}
		
		public override System.Data.IDbCommand CreateInsertCommand() {
			System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_statusInsert")));
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@deltimereq", System.Data.SqlDbType.Bit, 0, "deltimereq"), new System.Data.SqlClient.SqlParameter("@CallbackFk", System.Data.SqlDbType.Int, 0, "CallbackFk"), new System.Data.SqlClient.SqlParameter("@DispatchFilter", System.Data.SqlDbType.Bit, 0, "DispatchFilter"), new System.Data.SqlClient.SqlParameter("@DisplayColor", System.Data.SqlDbType.Char, 0, "DisplayColor"), new System.Data.SqlClient.SqlParameter("@eve_stat", System.Data.SqlDbType.Char, 0, "eve_stat"), new System.Data.SqlClient.SqlParameter("@IsAcctExport", System.Data.SqlDbType.Bit, 0, "IsAcctExport"), new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"), new System.Data.SqlClient.SqlParameter("@IsElectInvoice", System.Data.SqlDbType.Bit, 0, "IsElectInvoice"), new System.Data.SqlClient.SqlParameter("@IsFinanceCharge", System.Data.SqlDbType.Bit, 0, "IsFinanceCharge"), new System.Data.SqlClient.SqlParameter("@IsPreBill", System.Data.SqlDbType.Bit, 0, "IsPreBill"), new System.Data.SqlClient.SqlParameter("@IsWebEnabled", System.Data.SqlDbType.Bit, 0, "IsWebEnabled"), new System.Data.SqlClient.SqlParameter("@Returns", System.Data.SqlDbType.Bit, 0, "Returns"), new System.Data.SqlClient.SqlParameter("@sta_create", System.Data.SqlDbType.DateTime, 0, "sta_create"), new System.Data.SqlClient.SqlParameter("@sta_cuser", System.Data.SqlDbType.VarChar, 0, "sta_cuser"), new System.Data.SqlClient.SqlParameter("@sta_edit", System.Data.SqlDbType.DateTime, 0, "sta_edit"), new System.Data.SqlClient.SqlParameter("@sta_euser", System.Data.SqlDbType.VarChar, 0, "sta_euser"), new System.Data.SqlClient.SqlParameter("@stat_code", System.Data.SqlDbType.Char, 0, "stat_code")});
			return command;
		}
		
		public override System.Data.IDbCommand CreateUpdateCommand() {
			System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_statusUpdate")));
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@deltimereq", System.Data.SqlDbType.Bit, 0, "deltimereq"), new System.Data.SqlClient.SqlParameter("@CallbackFk", System.Data.SqlDbType.Int, 0, "CallbackFk"), new System.Data.SqlClient.SqlParameter("@DispatchFilter", System.Data.SqlDbType.Bit, 0, "DispatchFilter"), new System.Data.SqlClient.SqlParameter("@DisplayColor", System.Data.SqlDbType.Char, 0, "DisplayColor"), new System.Data.SqlClient.SqlParameter("@eve_stat", System.Data.SqlDbType.Char, 0, "eve_stat"), new System.Data.SqlClient.SqlParameter("@IsAcctExport", System.Data.SqlDbType.Bit, 0, "IsAcctExport"), new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"), new System.Data.SqlClient.SqlParameter("@IsElectInvoice", System.Data.SqlDbType.Bit, 0, "IsElectInvoice"), new System.Data.SqlClient.SqlParameter("@IsFinanceCharge", System.Data.SqlDbType.Bit, 0, "IsFinanceCharge"), new System.Data.SqlClient.SqlParameter("@IsPreBill", System.Data.SqlDbType.Bit, 0, "IsPreBill"), new System.Data.SqlClient.SqlParameter("@IsWebEnabled", System.Data.SqlDbType.Bit, 0, "IsWebEnabled"), new System.Data.SqlClient.SqlParameter("@Returns", System.Data.SqlDbType.Bit, 0, "Returns"), new System.Data.SqlClient.SqlParameter("@sta_create", System.Data.SqlDbType.DateTime, 0, "sta_create"), new System.Data.SqlClient.SqlParameter("@sta_cuser", System.Data.SqlDbType.VarChar, 0, "sta_cuser"), new System.Data.SqlClient.SqlParameter("@sta_edit", System.Data.SqlDbType.DateTime, 0, "sta_edit"), new System.Data.SqlClient.SqlParameter("@sta_euser", System.Data.SqlDbType.VarChar, 0, "sta_euser"), new System.Data.SqlClient.SqlParameter("@stat_code", System.Data.SqlDbType.Char, 0, "stat_code"), new System.Data.SqlClient.SqlParameter("@stat_id", System.Data.SqlDbType.Int, 0, "stat_id")});
			return command;
		}
		
		public override System.Data.IDbCommand CreateDeleteCommand() {
			System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_statusDelete")));
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@stat_id", System.Data.SqlDbType.Int, 0, "stat_id")});
			return command;
		}
		
		public override System.Data.IDbCommand CreateSelectByPkCommand() {
			System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_statusSelectByPK")));
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@stat_id", System.Data.SqlDbType.Int, 0, "stat_id")});
			return command;
		}
	}
}
