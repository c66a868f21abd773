/*
 * Binds an equipment serial table to stored procedures through one SqlDataAdapter. Both
 * constructors call InitializeComponent, which builds the adapter and attaches the select, insert,
 * update and delete commands made by the Create methods. CreateDataAdapter then returns that same
 * adapter on every call. Insert and update map each parameter to a DataRow column of the same
 * name, so the adapter fills them from each changed row. Delete and the select-by-key command send
 * only eqs_pk, and the by-key command is built on demand without being attached to the adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class EquipmentSerialDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Holds designer-added components; Dispose touches it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disposes the container only on an explicit dispose (disposing true), then always passes
        /// the call on so the base class can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Runs once per constructor. The parameter prefix is set before the four commands are
        /// created, and each Create call returns a new SqlCommand that the adapter keeps for its
        /// Fill and Update work.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = ((SqlCommand)(this.CreateSelectCommand()));
            this.DataAdapter.InsertCommand = ((SqlCommand)(this.CreateInsertCommand()));
            this.DataAdapter.UpdateCommand = ((SqlCommand)(this.CreateUpdateCommand()));
            this.DataAdapter.DeleteCommand = ((SqlCommand)(this.CreateDeleteCommand()));
        }
        public override IDbCommand CreateSelectCommand()
        {
            // No parameters are added, so the adapter calls this procedure with none.
            SqlCommand cmd = ((SqlCommand)(this.CreateCommand("dbo.usp_equserialSelect")));

            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand cmd = ((SqlCommand)(this.CreateCommand("dbo.usp_equserialInsert")));

            cmd.CommandType = CommandType.StoredProcedure;
            // Each entry after the return value uses the (name, type, size, source column) form.
            // The source column ties the parameter to that DataRow column, and size 0 lets the
            // provider take the length from each value. The return-value parameter has an empty
            // source column, so it reads no row data and only receives the procedure's return
            // code. eqs_pk is not in this list, so no key value is sent on insert.
            cmd.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
            new SqlParameter("@choose", SqlDbType.Bit, 0, "choose"),
            new SqlParameter("@date_inserv", SqlDbType.DateTime, 0, "date_inserv"),
            new SqlParameter("@eqs_create", SqlDbType.DateTime, 0, "eqs_create"),
            new SqlParameter("@eqs_cuser", SqlDbType.VarChar, 0, "eqs_cuser"),
            new SqlParameter("@eqs_edit", SqlDbType.DateTime, 0, "eqs_edit"),
            new SqlParameter("@eqs_euser", SqlDbType.VarChar, 0, "eqs_euser"),
            new SqlParameter("@equid", SqlDbType.Int, 0, "equid"),
            new SqlParameter("@EventFk", SqlDbType.Int, 0, "EventFk"),
            new SqlParameter("@hours", SqlDbType.Decimal, 0, "hours"),
            new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
            new SqlParameter("@last_maint", SqlDbType.DateTime, 0, "last_maint"),
            new SqlParameter("@last_mtext", SqlDbType.VarChar, 0, "last_mtext"),
            new SqlParameter("@next_maint", SqlDbType.DateTime, 0, "next_maint"),
            new SqlParameter("@next_mtext", SqlDbType.VarChar, 0, "next_mtext"),
            new SqlParameter("@out_of_ser", SqlDbType.DateTime, 0, "out_of_ser"),
            new SqlParameter("@purch_date", SqlDbType.DateTime, 0, "purch_date"),
            new SqlParameter("@repair_dat", SqlDbType.DateTime, 0, "repair_dat"),
            new SqlParameter("@repair_fix", SqlDbType.VarChar, 0, "repair_fix"),
            new SqlParameter("@serial_num", SqlDbType.VarChar, 0, "serial_num"),
            new SqlParameter("@Status", SqlDbType.VarChar, 0, "Status")});
            return cmd;
        }
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand cmd = ((SqlCommand)(this.CreateCommand("dbo.usp_equserialUpdate")));

            cmd.CommandType = CommandType.StoredProcedure;
            // Same list as the insert command plus @eqs_pk, which carries the key of the row being
            // updated. The command is a stored procedure call, so parameters are matched by name
            // rather than by their order here.
            cmd.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
            new SqlParameter("@choose", SqlDbType.Bit, 0, "choose"),
            new SqlParameter("@date_inserv", SqlDbType.DateTime, 0, "date_inserv"),
            new SqlParameter("@eqs_create", SqlDbType.DateTime, 0, "eqs_create"),
            new SqlParameter("@eqs_cuser", SqlDbType.VarChar, 0, "eqs_cuser"),
            new SqlParameter("@eqs_edit", SqlDbType.DateTime, 0, "eqs_edit"),
            new SqlParameter("@eqs_euser", SqlDbType.VarChar, 0, "eqs_euser"),
            new SqlParameter("@eqs_pk", SqlDbType.Int, 0, "eqs_pk"),
            new SqlParameter("@equid", SqlDbType.Int, 0, "equid"),
            new SqlParameter("@EventFk", SqlDbType.Int, 0, "EventFk"),
            new SqlParameter("@hours", SqlDbType.Decimal, 0, "hours"),
            new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
            new SqlParameter("@last_maint", SqlDbType.DateTime, 0, "last_maint"),
            new SqlParameter("@last_mtext", SqlDbType.VarChar, 0, "last_mtext"),
            new SqlParameter("@next_maint", SqlDbType.DateTime, 0, "next_maint"),
            new SqlParameter("@next_mtext", SqlDbType.VarChar, 0, "next_mtext"),
            new SqlParameter("@out_of_ser", SqlDbType.DateTime, 0, "out_of_ser"),
            new SqlParameter("@purch_date", SqlDbType.DateTime, 0, "purch_date"),
            new SqlParameter("@repair_dat", SqlDbType.DateTime, 0, "repair_dat"),
            new SqlParameter("@repair_fix", SqlDbType.VarChar, 0, "repair_fix"),
            new SqlParameter("@serial_num", SqlDbType.VarChar, 0, "serial_num"),
            new SqlParameter("@Status", SqlDbType.VarChar, 0, "Status")});
            return cmd;
        }
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand cmd = ((SqlCommand)(this.CreateCommand("dbo.usp_equserialDelete")));

            cmd.CommandType = CommandType.StoredProcedure;
            // Only the key column eqs_pk identifies the row to delete.
            cmd.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
            new SqlParameter("@eqs_pk", SqlDbType.Int, 0, "eqs_pk")});
            return cmd;
        }
        public override IDbCommand CreateSelectByPkCommand()
        {
            // Built fresh on each call and never given to the adapter, so callers run it
            // themselves. Like the delete command, its @eqs_pk maps to the eqs_pk column.
            SqlCommand cmd = ((SqlCommand)(this.CreateCommand("dbo.usp_equserialSelectByPK")));

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
            new SqlParameter("@eqs_pk", SqlDbType.Int, 0, "eqs_pk")});
            return cmd;
        }
        public EquipmentSerialDataAccess()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The container must be non-null, because Add is called on it without a check. The object
        /// registers with it before InitializeComponent builds the commands.
        /// </summary>
        public EquipmentSerialDataAccess(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// Returns the adapter built in InitializeComponent instead of a new one, so every caller
        /// shares the same adapter and its four commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }
    }
}
