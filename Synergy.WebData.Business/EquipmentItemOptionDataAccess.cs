/*
 * Builds a SQL Server data adapter whose select, insert, update and delete commands call stored
 * procedures, plus a separate select-by-key command. Both constructors run InitializeComponent. It
 * sets the parameter prefix, creates the adapter and fills its four command slots from the
 * Create*Command overrides, each built through the base class's CreateCommand. Insert and update
 * parameters name DataTable columns as their source columns, so when the adapter saves a table,
 * each changed row's column values are passed to the matching procedure argument.
 * CreateDataAdapter hands out that one adapter instead of building a new one.
 */
using System;
using System.ComponentModel;

using System.Data;

namespace Synergy.WebData.Business {
    
    /// <summary>
    /// Overrides the command factories of svDataAccessSql and exposes the adapter those commands
    /// are wired into.
    /// </summary>
    public class EquipmentItemOptionDataAccess : svDataAccessSql {
        
        /// <summary>
        /// Disposed together with this object in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The adapter and all four of its commands exist as soon as construction returns.
        /// </summary>
        public EquipmentItemOptionDataAccess() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registers with the container so that the container's disposal also disposes this object.
        /// </summary>
        public EquipmentItemOptionDataAccess(System.ComponentModel.IContainer container) {
            // A null container throws NullReferenceException here, before InitializeComponent
            // runs, so no adapter is built.
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the single adapter built in InitializeComponent, so every caller shares one
        /// instance and sees any change made to its commands.
        /// </summary>
        public override System.Data.IDataAdapter CreateDataAdapter() {
            return this.DataAdapter;
        }

        /// <summary>
        /// Managed resources are released only when disposing is true. The base Dispose runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The prefix is set before any command is created, and each command is cast to SqlCommand
        /// because the adapter's slots are typed that way. A command factory that returned another
        /// provider's command would fail here with InvalidCastException.
        /// </summary>
        private void InitializeComponent() {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateSelectCommand()));
            this.DataAdapter.InsertCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateInsertCommand()));
            this.DataAdapter.UpdateCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateUpdateCommand()));
            this.DataAdapter.DeleteCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateDeleteCommand()));
        }

        /// <summary>
        /// Takes no parameters, so the procedure runs with no arguments. Fill on the adapter reads
        /// rows through this command.
        /// </summary>
        public override System.Data.IDbCommand CreateSelectCommand() {
            System.Data.SqlClient.SqlCommand cmd = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_optpeitemsSelect")));
            // With StoredProcedure the command text is treated as a procedure name, and the
            // parameters below are passed as named arguments.
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            return cmd;
        }
        
        /// <summary>
        /// Sends every entity column except optpei_pk, so the insert procedure never receives a key
        /// value from the row.
        /// </summary>
        public override System.Data.IDbCommand CreateInsertCommand() {
            System.Data.SqlClient.SqlCommand cmd = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_optpeitemsInsert")));
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // The first parameter captures the procedure's integer return code. Each of the others
            // uses the size-0, source-column constructor, so it is an input that takes the row's
            // Current value of the column of the same name. For example, a row whose pei_qy is 3
            // passes 3 to @pei_qy.
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@adv_deliv", System.Data.SqlDbType.Decimal, 0, "adv_deliv"),
                        new System.Data.SqlClient.SqlParameter("@AutoOptionValue", System.Data.SqlDbType.VarChar, 0, "AutoOptionValue"),
                        new System.Data.SqlClient.SqlParameter("@equdesc", System.Data.SqlDbType.VarChar, 0, "equdesc"),
                        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                        new System.Data.SqlClient.SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
                        new System.Data.SqlClient.SqlParameter("@pei_crat", System.Data.SqlDbType.Decimal, 0, "pei_crat"),
                        new System.Data.SqlClient.SqlParameter("@pei_create", System.Data.SqlDbType.DateTime, 0, "pei_create"),
                        new System.Data.SqlClient.SqlParameter("@pei_cuser", System.Data.SqlDbType.VarChar, 0, "pei_cuser"),
                        new System.Data.SqlClient.SqlParameter("@pei_edit", System.Data.SqlDbType.DateTime, 0, "pei_edit"),
                        new System.Data.SqlClient.SqlParameter("@pei_euser", System.Data.SqlDbType.VarChar, 0, "pei_euser"),
                        new System.Data.SqlClient.SqlParameter("@pei_fk", System.Data.SqlDbType.Int, 0, "pei_fk"),
                        new System.Data.SqlClient.SqlParameter("@pei_lcos", System.Data.SqlDbType.Decimal, 0, "pei_lcos"),
                        new System.Data.SqlClient.SqlParameter("@pei_qy", System.Data.SqlDbType.Decimal, 0, "pei_qy"),
                        new System.Data.SqlClient.SqlParameter("@pei_scale", System.Data.SqlDbType.Bit, 0, "pei_scale"),
                        new System.Data.SqlClient.SqlParameter("@pei_setup", System.Data.SqlDbType.Decimal, 0, "pei_setup"),
                        new System.Data.SqlClient.SqlParameter("@pei_subpkg", System.Data.SqlDbType.Char, 0, "pei_subpkg"),
                        new System.Data.SqlClient.SqlParameter("@pei_takedo", System.Data.SqlDbType.Decimal, 0, "pei_takedo"),
                        new System.Data.SqlClient.SqlParameter("@pei_turnar", System.Data.SqlDbType.Decimal, 0, "pei_turnar"),
                        new System.Data.SqlClient.SqlParameter("@pei_ucos", System.Data.SqlDbType.Decimal, 0, "pei_ucos"),
                        new System.Data.SqlClient.SqlParameter("@pei_unit", System.Data.SqlDbType.VarChar, 0, "pei_unit"),
                        new System.Data.SqlClient.SqlParameter("@peicode", System.Data.SqlDbType.VarChar, 0, "peicode"),
                        new System.Data.SqlClient.SqlParameter("@peq_tsel", System.Data.SqlDbType.Decimal, 0, "peq_tsel"),
                        new System.Data.SqlClient.SqlParameter("@pequid", System.Data.SqlDbType.Int, 0, "pequid"),
                        new System.Data.SqlClient.SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
                        new System.Data.SqlClient.SqlParameter("@tsel_delta", System.Data.SqlDbType.Decimal, 0, "tsel_delta")});
            return cmd;
        }
        
        /// <summary>
        /// Has the same column list as insert plus optpei_pk, which the procedure receives so it
        /// can find the row to change.
        /// </summary>
        public override System.Data.IDbCommand CreateUpdateCommand() {
            System.Data.SqlClient.SqlCommand cmd = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_optpeitemsUpdate")));
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Every input here, optpei_pk included, binds to the row's Current version. If a row's
            // key is edited before saving, the new key value is the one sent.
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@adv_deliv", System.Data.SqlDbType.Decimal, 0, "adv_deliv"),
                        new System.Data.SqlClient.SqlParameter("@AutoOptionValue", System.Data.SqlDbType.VarChar, 0, "AutoOptionValue"),
                        new System.Data.SqlClient.SqlParameter("@equdesc", System.Data.SqlDbType.VarChar, 0, "equdesc"),
                        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                        new System.Data.SqlClient.SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
                        new System.Data.SqlClient.SqlParameter("@optpei_pk", System.Data.SqlDbType.Int, 0, "optpei_pk"),
                        new System.Data.SqlClient.SqlParameter("@pei_crat", System.Data.SqlDbType.Decimal, 0, "pei_crat"),
                        new System.Data.SqlClient.SqlParameter("@pei_create", System.Data.SqlDbType.DateTime, 0, "pei_create"),
                        new System.Data.SqlClient.SqlParameter("@pei_cuser", System.Data.SqlDbType.VarChar, 0, "pei_cuser"),
                        new System.Data.SqlClient.SqlParameter("@pei_edit", System.Data.SqlDbType.DateTime, 0, "pei_edit"),
                        new System.Data.SqlClient.SqlParameter("@pei_euser", System.Data.SqlDbType.VarChar, 0, "pei_euser"),
                        new System.Data.SqlClient.SqlParameter("@pei_fk", System.Data.SqlDbType.Int, 0, "pei_fk"),
                        new System.Data.SqlClient.SqlParameter("@pei_lcos", System.Data.SqlDbType.Decimal, 0, "pei_lcos"),
                        new System.Data.SqlClient.SqlParameter("@pei_qy", System.Data.SqlDbType.Decimal, 0, "pei_qy"),
                        new System.Data.SqlClient.SqlParameter("@pei_scale", System.Data.SqlDbType.Bit, 0, "pei_scale"),
                        new System.Data.SqlClient.SqlParameter("@pei_setup", System.Data.SqlDbType.Decimal, 0, "pei_setup"),
                        new System.Data.SqlClient.SqlParameter("@pei_subpkg", System.Data.SqlDbType.Char, 0, "pei_subpkg"),
                        new System.Data.SqlClient.SqlParameter("@pei_takedo", System.Data.SqlDbType.Decimal, 0, "pei_takedo"),
                        new System.Data.SqlClient.SqlParameter("@pei_turnar", System.Data.SqlDbType.Decimal, 0, "pei_turnar"),
                        new System.Data.SqlClient.SqlParameter("@pei_ucos", System.Data.SqlDbType.Decimal, 0, "pei_ucos"),
                        new System.Data.SqlClient.SqlParameter("@pei_unit", System.Data.SqlDbType.VarChar, 0, "pei_unit"),
                        new System.Data.SqlClient.SqlParameter("@peicode", System.Data.SqlDbType.VarChar, 0, "peicode"),
                        new System.Data.SqlClient.SqlParameter("@peq_tsel", System.Data.SqlDbType.Decimal, 0, "peq_tsel"),
                        new System.Data.SqlClient.SqlParameter("@pequid", System.Data.SqlDbType.Int, 0, "pequid"),
                        new System.Data.SqlClient.SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
                        new System.Data.SqlClient.SqlParameter("@tsel_delta", System.Data.SqlDbType.Decimal, 0, "tsel_delta")});
            return cmd;
        }
        
        /// <summary>
        /// Sends only optpei_pk, so a row can be deleted no matter what its other columns hold.
        /// </summary>
        public override System.Data.IDbCommand CreateDeleteCommand() {
            System.Data.SqlClient.SqlCommand cmd = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_optpeitemsDelete")));
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@optpei_pk", System.Data.SqlDbType.Int, 0, "optpei_pk")});
            return cmd;
        }

        public override System.Data.IDbCommand CreateSelectByPkCommand()
        {
            System.Data.SqlClient.SqlCommand cmd = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_optpeitemsSelectByPK")));
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Returns the return-code parameter and the single key input, in the same form as the
            // delete command.
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                        new System.Data.SqlClient.SqlParameter("@optpei_pk", System.Data.SqlDbType.Int, 0, "optpei_pk")});
            return cmd;
        }
    }
}
