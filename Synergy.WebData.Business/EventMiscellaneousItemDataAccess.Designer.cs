namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Data;

    public class EventMiscellaneousItemDataAccess : svDataAccessSql {

        private System.ComponentModel.IContainer components;

        #region Constructors
        public EventMiscellaneousItemDataAccess() {
            this.InitializeComponent();
        }

        public EventMiscellaneousItemDataAccess(System.ComponentModel.IContainer container) {
            container.Add(this);

            this.InitializeComponent();
        }
        #endregion
        
        #region IDataAccessObject Members
        public override System.Data.IDataAdapter CreateDataAdapter() {
            return this.DataAdapter;
        }
        #endregion

        #region InitializeComponent
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

       private void InitializeComponent() {
            this.ParameterPrefixChar = "@";

            this.DataAdapter = new SqlDataAdapter();

            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        }
        #endregion

        #region CreateCommands
        public override System.Data.IDbCommand CreateSelectCommand() {
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spmitemsSelect");

            command.CommandType = System.Data.CommandType.StoredProcedure;

            return command;
        }

        public override System.Data.IDbCommand CreateInsertCommand() {
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spmitemsInsert");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@smi_spmfk", System.Data.SqlDbType.Int, 0, "smi_spmfk"),
            new System.Data.SqlClient.SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
            new System.Data.SqlClient.SqlParameter("@unitid", System.Data.SqlDbType.Decimal, 0, "unitid"),
            new System.Data.SqlClient.SqlParameter("@pmi_qy", System.Data.SqlDbType.Decimal, 0, "pmi_qy"),
            new System.Data.SqlClient.SqlParameter("@pmi_ucos", System.Data.SqlDbType.Decimal, 0, "pmi_ucos"),
            new System.Data.SqlClient.SqlParameter("@pmi_tsel", System.Data.SqlDbType.Decimal, 0, "pmi_tsel"),
            new System.Data.SqlClient.SqlParameter("@pmi_lcos", System.Data.SqlDbType.Decimal, 0, "pmi_lcos"),
            new System.Data.SqlClient.SqlParameter("@pmi_crat", System.Data.SqlDbType.Decimal, 0, "pmi_crat"),
            new System.Data.SqlClient.SqlParameter("@pmi_unit", System.Data.SqlDbType.Char, 0, "pmi_unit"),
            new System.Data.SqlClient.SqlParameter("@pmi_scale", System.Data.SqlDbType.Bit, 0, "pmi_scale"),
            new System.Data.SqlClient.SqlParameter("@pmi_subpkg", System.Data.SqlDbType.Char, 0, "pmi_subpkg"),
            new System.Data.SqlClient.SqlParameter("@rev_code", System.Data.SqlDbType.VarChar, 0, "rev_code"),
            new System.Data.SqlClient.SqlParameter("@pmicode", System.Data.SqlDbType.VarChar, 0, "pmicode"),
            new System.Data.SqlClient.SqlParameter("@pmisid", System.Data.SqlDbType.Int, 0, "pmisid"),
            new System.Data.SqlClient.SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
            new System.Data.SqlClient.SqlParameter("@misdesc", System.Data.SqlDbType.VarChar, 0, "misdesc"),
            new System.Data.SqlClient.SqlParameter("@propgroup", System.Data.SqlDbType.VarChar, 0, "propgroup"),
            new System.Data.SqlClient.SqlParameter("@propsect", System.Data.SqlDbType.VarChar, 0, "propsect"),
            new System.Data.SqlClient.SqlParameter("@location", System.Data.SqlDbType.VarChar, 0, "location"),
            new System.Data.SqlClient.SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
            new System.Data.SqlClient.SqlParameter("@print_prop", System.Data.SqlDbType.Bit, 0, "print_prop"),
            new System.Data.SqlClient.SqlParameter("@page_break", System.Data.SqlDbType.Char, 0, "page_break"),
            new System.Data.SqlClient.SqlParameter("@desalt", System.Data.SqlDbType.Decimal, 0, "desalt"),
            new System.Data.SqlClient.SqlParameter("@taxable", System.Data.SqlDbType.Bit, 0, "taxable"),
            new System.Data.SqlClient.SqlParameter("@taxrate", System.Data.SqlDbType.Decimal, 0, "taxrate"),
            new System.Data.SqlClient.SqlParameter("@taxrate2", System.Data.SqlDbType.Decimal, 0, "taxrate2"),
            new System.Data.SqlClient.SqlParameter("@vendor", System.Data.SqlDbType.VarChar, 0, "vendor"),
            new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code"),
            new System.Data.SqlClient.SqlParameter("@ordered", System.Data.SqlDbType.Bit, 0, "ordered"),
            new System.Data.SqlClient.SqlParameter("@date_req", System.Data.SqlDbType.DateTime, 0, "date_req"),
            new System.Data.SqlClient.SqlParameter("@qty_rcvd", System.Data.SqlDbType.Decimal, 0, "qty_rcvd"),
            new System.Data.SqlClient.SqlParameter("@all_rcvd", System.Data.SqlDbType.Bit, 0, "all_rcvd"),
            new System.Data.SqlClient.SqlParameter("@adv_deliv", System.Data.SqlDbType.Decimal, 0, "adv_deliv"),
            new System.Data.SqlClient.SqlParameter("@cont_notes", System.Data.SqlDbType.VarChar, 0, "cont_notes"),
            new System.Data.SqlClient.SqlParameter("@dte_rcvd", System.Data.SqlDbType.DateTime, 0, "dte_rcvd"),
            new System.Data.SqlClient.SqlParameter("@spent", System.Data.SqlDbType.Decimal, 0, "spent"),
            new System.Data.SqlClient.SqlParameter("@sellprice", System.Data.SqlDbType.Decimal, 0, "sellprice"),
            new System.Data.SqlClient.SqlParameter("@sel_price", System.Data.SqlDbType.Decimal, 0, "sel_price"),
            new System.Data.SqlClient.SqlParameter("@prod_notes", System.Data.SqlDbType.VarChar, 0, "prod_notes"),
            new System.Data.SqlClient.SqlParameter("@FinancialRollupFk", System.Data.SqlDbType.Int, 0, "FinancialRollupFk"),
            new System.Data.SqlClient.SqlParameter("@spm_cuser", System.Data.SqlDbType.VarChar, 0, "spm_cuser"),
            new System.Data.SqlClient.SqlParameter("@spm_euser", System.Data.SqlDbType.VarChar, 0, "spm_euser"),
            new System.Data.SqlClient.SqlParameter("@spm_create", System.Data.SqlDbType.DateTime, 0, "spm_create"),
            new System.Data.SqlClient.SqlParameter("@spm_edit", System.Data.SqlDbType.DateTime, 0, "spm_edit"),
            new System.Data.SqlClient.SqlParameter("@standard", System.Data.SqlDbType.Char, 0, "standard")});

            return command;
        }

        public override System.Data.IDbCommand CreateUpdateCommand() {
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spmitemsUpdate");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@smi_pk", System.Data.SqlDbType.Int, 0, "smi_pk"),
            new System.Data.SqlClient.SqlParameter("@smi_spmfk", System.Data.SqlDbType.Int, 0, "smi_spmfk"),
            new System.Data.SqlClient.SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
            new System.Data.SqlClient.SqlParameter("@unitid", System.Data.SqlDbType.Decimal, 0, "unitid"),
            new System.Data.SqlClient.SqlParameter("@pmi_qy", System.Data.SqlDbType.Decimal, 0, "pmi_qy"),
            new System.Data.SqlClient.SqlParameter("@pmi_ucos", System.Data.SqlDbType.Decimal, 0, "pmi_ucos"),
            new System.Data.SqlClient.SqlParameter("@pmi_tsel", System.Data.SqlDbType.Decimal, 0, "pmi_tsel"),
            new System.Data.SqlClient.SqlParameter("@pmi_lcos", System.Data.SqlDbType.Decimal, 0, "pmi_lcos"),
            new System.Data.SqlClient.SqlParameter("@pmi_crat", System.Data.SqlDbType.Decimal, 0, "pmi_crat"),
            new System.Data.SqlClient.SqlParameter("@pmi_unit", System.Data.SqlDbType.Char, 0, "pmi_unit"),
            new System.Data.SqlClient.SqlParameter("@pmi_scale", System.Data.SqlDbType.Bit, 0, "pmi_scale"),
            new System.Data.SqlClient.SqlParameter("@pmi_subpkg", System.Data.SqlDbType.Char, 0, "pmi_subpkg"),
            new System.Data.SqlClient.SqlParameter("@rev_code", System.Data.SqlDbType.VarChar, 0, "rev_code"),
            new System.Data.SqlClient.SqlParameter("@pmicode", System.Data.SqlDbType.VarChar, 0, "pmicode"),
            new System.Data.SqlClient.SqlParameter("@pmisid", System.Data.SqlDbType.Int, 0, "pmisid"),
            new System.Data.SqlClient.SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
            new System.Data.SqlClient.SqlParameter("@misdesc", System.Data.SqlDbType.VarChar, 0, "misdesc"),
            new System.Data.SqlClient.SqlParameter("@propgroup", System.Data.SqlDbType.VarChar, 0, "propgroup"),
            new System.Data.SqlClient.SqlParameter("@propsect", System.Data.SqlDbType.VarChar, 0, "propsect"),
            new System.Data.SqlClient.SqlParameter("@location", System.Data.SqlDbType.VarChar, 0, "location"),
            new System.Data.SqlClient.SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
            new System.Data.SqlClient.SqlParameter("@print_prop", System.Data.SqlDbType.Bit, 0, "print_prop"),
            new System.Data.SqlClient.SqlParameter("@page_break", System.Data.SqlDbType.Char, 0, "page_break"),
            new System.Data.SqlClient.SqlParameter("@desalt", System.Data.SqlDbType.Decimal, 0, "desalt"),
            new System.Data.SqlClient.SqlParameter("@taxable", System.Data.SqlDbType.Bit, 0, "taxable"),
            new System.Data.SqlClient.SqlParameter("@taxrate", System.Data.SqlDbType.Decimal, 0, "taxrate"),
            new System.Data.SqlClient.SqlParameter("@taxrate2", System.Data.SqlDbType.Decimal, 0, "taxrate2"),
            new System.Data.SqlClient.SqlParameter("@vendor", System.Data.SqlDbType.VarChar, 0, "vendor"),
            new System.Data.SqlClient.SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code"),
            new System.Data.SqlClient.SqlParameter("@ordered", System.Data.SqlDbType.Bit, 0, "ordered"),
            new System.Data.SqlClient.SqlParameter("@date_req", System.Data.SqlDbType.DateTime, 0, "date_req"),
            new System.Data.SqlClient.SqlParameter("@qty_rcvd", System.Data.SqlDbType.Decimal, 0, "qty_rcvd"),
            new System.Data.SqlClient.SqlParameter("@all_rcvd", System.Data.SqlDbType.Bit, 0, "all_rcvd"),
            new System.Data.SqlClient.SqlParameter("@adv_deliv", System.Data.SqlDbType.Decimal, 0, "adv_deliv"),
            new System.Data.SqlClient.SqlParameter("@cont_notes", System.Data.SqlDbType.VarChar, 0, "cont_notes"),
            new System.Data.SqlClient.SqlParameter("@dte_rcvd", System.Data.SqlDbType.DateTime, 0, "dte_rcvd"),
            new System.Data.SqlClient.SqlParameter("@spent", System.Data.SqlDbType.Decimal, 0, "spent"),
            new System.Data.SqlClient.SqlParameter("@sellprice", System.Data.SqlDbType.Decimal, 0, "sellprice"),
            new System.Data.SqlClient.SqlParameter("@sel_price", System.Data.SqlDbType.Decimal, 0, "sel_price"),
            new System.Data.SqlClient.SqlParameter("@prod_notes", System.Data.SqlDbType.VarChar, 0, "prod_notes"),
            new System.Data.SqlClient.SqlParameter("@FinancialRollupFk", System.Data.SqlDbType.Int, 0, "FinancialRollupFk"),
            new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
            new System.Data.SqlClient.SqlParameter("@spm_cuser", System.Data.SqlDbType.VarChar, 0, "spm_cuser"),
            new System.Data.SqlClient.SqlParameter("@spm_euser", System.Data.SqlDbType.VarChar, 0, "spm_euser"),
            new System.Data.SqlClient.SqlParameter("@spm_create", System.Data.SqlDbType.DateTime, 0, "spm_create"),
            new System.Data.SqlClient.SqlParameter("@spm_edit", System.Data.SqlDbType.DateTime, 0, "spm_edit"),
            new System.Data.SqlClient.SqlParameter("@standard", System.Data.SqlDbType.Char, 0, "standard")});

            return command;
        }

        public override System.Data.IDbCommand CreateDeleteCommand() {

            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spmitemsDelete");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@smi_pk", System.Data.SqlDbType.Int, 0, "smi_pk"),
            new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
            new System.Data.SqlClient.SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId())});
            return command;
        }

        public override System.Data.IDbCommand CreateSelectByPkCommand() {
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_spmitemsSelectByPK");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@smi_pk", System.Data.SqlDbType.Int, 0, "smi_pk")});

            return command;
        }
        #endregion
   
   }
}
