/*
 * Maps rows of a beverage item table to SQL Server stored procedures through one SqlDataAdapter
 * that is built once, in the constructor. InitializeComponent creates the select, insert, update
 * and delete commands from the Create*Command methods and attaches them to the adapter, which
 * CreateDataAdapter then hands out. Insert and update parameters take their values from same-named
 * DataRow columns when the adapter saves a table. Update and delete also carry the row key sbi_pk
 * and timestamp_column. A separate key lookup command is built on request and is not attached to
 * the adapter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Serializable and DisplayName are metadata attributes only; all database behaviour comes from
	/// the command builders below and the svDataAccessSql base.
	/// </summary>
	[Serializable]
	[DisplayName("Beverage Master Item")]
	public class EventBeverageItemDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Nothing in this class assigns this field, so it stays null unless set elsewhere, and
		/// Dispose checks for that.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Order matters here: the prefix is set and the adapter is created before the four
        /// commands are built and attached. Each Create*Command call makes a new command object, so
        /// the adapter holds its own instances, separate from any later calls to those methods.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();

        }

        /// <summary>
        /// Parameterless constructor used when the class is created directly rather than through a
        /// designer container.
        /// </summary>
        public EventBeverageItemDataAccess()
			: base()
		{
			// Every instance runs InitializeComponent, so the adapter and its commands exist
			// before any other member is used.
			InitializeComponent();
		}

		/// <summary>
		/// The parameterless base constructor still runs implicitly here, just as in the other
		/// constructor.
		/// </summary>
		public EventBeverageItemDataAccess(IContainer container)
		{
			// Adding this instance to the container means disposing the container also disposes
			// this object. A null container throws here, before InitializeComponent runs.
			container.Add(this);
			InitializeComponent();
		}

        /// <summary>
        /// Returns the same adapter instance that InitializeComponent built, not a new one. All
        /// callers share its commands and their parameter collections.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return this.DataAdapter;
        }

        protected override void Dispose(bool disposing)
		{
			// The disposing flag is false on a finalizer path, where managed members must not be
			// touched, so components is released only on an explicit Dispose.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base class always gets its own Dispose call, whether or not components was null.
			base.Dispose(disposing);
		}

        /// <summary>
        /// Creates a command for selecting records.
        /// </summary>
        /// <returns>A command for selecting records.</returns>
        public override IDbCommand CreateSelectCommand()
        {
            // The cast assumes the base class returns a SqlCommand; any other command type throws
            // InvalidCastException here.
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_spbitemsSelect");
            command.CommandType = CommandType.StoredProcedure;

            // No parameters are added, so the procedure runs with no filter arguments from this
            // side.
            return command;
        }

        /// <summary>
        /// Creates a command for inserting records.
        /// </summary>
        /// <returns>A command for inserting records.</returns>
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_spbitemsInsert");
            command.CommandType = CommandType.StoredProcedure;
            // In SqlParameter(name, type, 0, column), the size of 0 leaves the length to be
            // inferred from each value. The last argument is the DataRow column that supplies the
            // value during an adapter update, read from the row's Current version. @RETURN_VALUE
            // receives the procedure's integer return code and maps to no column. @sbi_pk is not
            // in this list, so a new row's key is not sent to the insert procedure.
            command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@adv_deliv", System.Data.SqlDbType.Decimal, 0, "adv_deliv"),
				new SqlParameter("@all_rcvd", System.Data.SqlDbType.Bit, 0, "all_rcvd"),
				new SqlParameter("@bevdesc", System.Data.SqlDbType.VarChar, 0, "bevdesc"),
				new SqlParameter("@consum_amt", System.Data.SqlDbType.Decimal, 0, "consum_amt"),
				new SqlParameter("@consumed", System.Data.SqlDbType.Decimal, 0, "consumed"),
				new SqlParameter("@cont_notes", System.Data.SqlDbType.VarChar, 0, "cont_notes"),
				new SqlParameter("@CostCenter", System.Data.SqlDbType.VarChar, 0, "CostCenter"),
				new SqlParameter("@date_req", System.Data.SqlDbType.DateTime, 0, "date_req"),
				new SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
				new SqlParameter("@Dte_return", System.Data.SqlDbType.DateTime, 0, "Dte_return"),
				new SqlParameter("@FinancialRollupFk", System.Data.SqlDbType.Int, 0, "FinancialRollupFk"),
				new SqlParameter("@invoice_no", System.Data.SqlDbType.Int, 0, "invoice_no"),
				new SqlParameter("@invoiced", System.Data.SqlDbType.Bit, 0, "invoiced"),
				new SqlParameter("@location", System.Data.SqlDbType.VarChar, 0, "location"),
				new SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
				new SqlParameter("@ordered", System.Data.SqlDbType.Bit, 0, "ordered"),
				new SqlParameter("@page_break", System.Data.SqlDbType.Char, 0, "page_break"),
				new SqlParameter("@pbe_tsel", System.Data.SqlDbType.Decimal, 0, "pbe_tsel"),
				new SqlParameter("@pbevid", System.Data.SqlDbType.Int, 0, "pbevid"),
				new SqlParameter("@pbi_consum", System.Data.SqlDbType.Bit, 0, "pbi_consum"),
				new SqlParameter("@pbi_crat", System.Data.SqlDbType.Decimal, 0, "pbi_crat"),
				new SqlParameter("@pbi_lcos", System.Data.SqlDbType.Decimal, 0, "pbi_lcos"),
				new SqlParameter("@pbi_qy", System.Data.SqlDbType.Decimal, 0, "pbi_qy"),
				new SqlParameter("@pbi_scale", System.Data.SqlDbType.Bit, 0, "pbi_scale"),
				new SqlParameter("@pbi_subpkg", System.Data.SqlDbType.Char, 0, "pbi_subpkg"),
				new SqlParameter("@pbi_ucos", System.Data.SqlDbType.Decimal, 0, "pbi_ucos"),
				new SqlParameter("@pbi_unit", System.Data.SqlDbType.Char, 0, "pbi_unit"),
				new SqlParameter("@pbicode", System.Data.SqlDbType.VarChar, 0, "pbicode"),
				new SqlParameter("@pkg_num", System.Data.SqlDbType.Int, 0, "pkg_num"),
				new SqlParameter("@price_chng", System.Data.SqlDbType.Bit, 0, "price_chng"),
				new SqlParameter("@print_prop", System.Data.SqlDbType.Bit, 0, "print_prop"),
				new SqlParameter("@prod_notes", System.Data.SqlDbType.VarChar, 0, "prod_notes"),
				new SqlParameter("@Qty_orderd", System.Data.SqlDbType.Decimal, 0, "Qty_orderd"),
				new SqlParameter("@qtyupdated", System.Data.SqlDbType.Decimal, 0, "qtyupdated"),
				new SqlParameter("@returns", System.Data.SqlDbType.Decimal, 0, "returns"),
				new SqlParameter("@sbi_spbfk", System.Data.SqlDbType.Int, 0, "sbi_spbfk"),
				new SqlParameter("@sel_price", System.Data.SqlDbType.Decimal, 0, "sel_price"),
				new SqlParameter("@sellprice", System.Data.SqlDbType.Decimal, 0, "sellprice"),
				new SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
				new SqlParameter("@spb_BevLoc", System.Data.SqlDbType.VarChar, 0, "spb_BevLoc"),
				new SqlParameter("@spb_create", System.Data.SqlDbType.DateTime, 0, "spb_create"),
				new SqlParameter("@spb_cuser", System.Data.SqlDbType.VarChar, 0, "spb_cuser"),
				new SqlParameter("@spb_edit", System.Data.SqlDbType.DateTime, 0, "spb_edit"),
				new SqlParameter("@spb_euser", System.Data.SqlDbType.VarChar, 0, "spb_euser"),
				new SqlParameter("@spent", System.Data.SqlDbType.Decimal, 0, "spent"),
				new SqlParameter("@taxable", System.Data.SqlDbType.Bit, 0, "taxable"),
				new SqlParameter("@taxrate", System.Data.SqlDbType.Decimal, 0, "taxrate"),
				new SqlParameter("@taxrate2", System.Data.SqlDbType.Decimal, 0, "taxrate2"),
				new SqlParameter("@unitid", System.Data.SqlDbType.Decimal, 0, "unitid"),
				new SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code")});
            
            // The returned command has no connection or transaction set here; any such setup
            // belongs to the base CreateCommand or the caller.
            return command;
        }

        /// <summary>
        /// Creates a command for updating records.
        /// </summary>
        /// <returns>A command for updating records.</returns>
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_spbitemsUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // This list matches the insert list plus @sbi_pk, which identifies the row to change,
            // and @timestamp_column. Both are read from the row's Current version like the other
            // columns. For example, a row with sbi_pk 42 sends 42 as @sbi_pk along with every
            // edited column value.
            command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@adv_deliv", System.Data.SqlDbType.Decimal, 0, "adv_deliv"),
				new SqlParameter("@all_rcvd", System.Data.SqlDbType.Bit, 0, "all_rcvd"),
				new SqlParameter("@bevdesc", System.Data.SqlDbType.VarChar, 0, "bevdesc"),
				new SqlParameter("@consum_amt", System.Data.SqlDbType.Decimal, 0, "consum_amt"),
				new SqlParameter("@consumed", System.Data.SqlDbType.Decimal, 0, "consumed"),
				new SqlParameter("@cont_notes", System.Data.SqlDbType.VarChar, 0, "cont_notes"),
				new SqlParameter("@CostCenter", System.Data.SqlDbType.VarChar, 0, "CostCenter"),
				new SqlParameter("@date_req", System.Data.SqlDbType.DateTime, 0, "date_req"),
				new SqlParameter("@descriptn", System.Data.SqlDbType.VarChar, 0, "descriptn"),
				new SqlParameter("@Dte_return", System.Data.SqlDbType.DateTime, 0, "Dte_return"),
				new SqlParameter("@FinancialRollupFk", System.Data.SqlDbType.Int, 0, "FinancialRollupFk"),
				new SqlParameter("@invoice_no", System.Data.SqlDbType.Int, 0, "invoice_no"),
				new SqlParameter("@invoiced", System.Data.SqlDbType.Bit, 0, "invoiced"),
				new SqlParameter("@location", System.Data.SqlDbType.VarChar, 0, "location"),
				new SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
				new SqlParameter("@ordered", System.Data.SqlDbType.Bit, 0, "ordered"),
				new SqlParameter("@page_break", System.Data.SqlDbType.Char, 0, "page_break"),
				new SqlParameter("@pbe_tsel", System.Data.SqlDbType.Decimal, 0, "pbe_tsel"),
				new SqlParameter("@pbevid", System.Data.SqlDbType.Int, 0, "pbevid"),
				new SqlParameter("@pbi_consum", System.Data.SqlDbType.Bit, 0, "pbi_consum"),
				new SqlParameter("@pbi_crat", System.Data.SqlDbType.Decimal, 0, "pbi_crat"),
				new SqlParameter("@pbi_lcos", System.Data.SqlDbType.Decimal, 0, "pbi_lcos"),
				new SqlParameter("@pbi_qy", System.Data.SqlDbType.Decimal, 0, "pbi_qy"),
				new SqlParameter("@pbi_scale", System.Data.SqlDbType.Bit, 0, "pbi_scale"),
				new SqlParameter("@pbi_subpkg", System.Data.SqlDbType.Char, 0, "pbi_subpkg"),
				new SqlParameter("@pbi_ucos", System.Data.SqlDbType.Decimal, 0, "pbi_ucos"),
				new SqlParameter("@pbi_unit", System.Data.SqlDbType.Char, 0, "pbi_unit"),
				new SqlParameter("@pbicode", System.Data.SqlDbType.VarChar, 0, "pbicode"),
				new SqlParameter("@pkg_num", System.Data.SqlDbType.Int, 0, "pkg_num"),
				new SqlParameter("@price_chng", System.Data.SqlDbType.Bit, 0, "price_chng"),
				new SqlParameter("@print_prop", System.Data.SqlDbType.Bit, 0, "print_prop"),
				new SqlParameter("@prod_notes", System.Data.SqlDbType.VarChar, 0, "prod_notes"),
				new SqlParameter("@Qty_orderd", System.Data.SqlDbType.Decimal, 0, "Qty_orderd"),
				new SqlParameter("@qtyupdated", System.Data.SqlDbType.Decimal, 0, "qtyupdated"),
				new SqlParameter("@returns", System.Data.SqlDbType.Decimal, 0, "returns"),
				new SqlParameter("@sbi_pk", System.Data.SqlDbType.Int, 0, "sbi_pk"),
				new SqlParameter("@sbi_spbfk", System.Data.SqlDbType.Int, 0, "sbi_spbfk"),
				new SqlParameter("@sel_price", System.Data.SqlDbType.Decimal, 0, "sel_price"),
				new SqlParameter("@sellprice", System.Data.SqlDbType.Decimal, 0, "sellprice"),
				new SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
				new SqlParameter("@spb_BevLoc", System.Data.SqlDbType.VarChar, 0, "spb_BevLoc"),
				new SqlParameter("@spb_create", System.Data.SqlDbType.DateTime, 0, "spb_create"),
				new SqlParameter("@spb_cuser", System.Data.SqlDbType.VarChar, 0, "spb_cuser"),
				new SqlParameter("@spb_edit", System.Data.SqlDbType.DateTime, 0, "spb_edit"),
				new SqlParameter("@spb_euser", System.Data.SqlDbType.VarChar, 0, "spb_euser"),
				new SqlParameter("@spent", System.Data.SqlDbType.Decimal, 0, "spent"),
				new SqlParameter("@taxable", System.Data.SqlDbType.Bit, 0, "taxable"),
				new SqlParameter("@taxrate", System.Data.SqlDbType.Decimal, 0, "taxrate"),
				new SqlParameter("@taxrate2", System.Data.SqlDbType.Decimal, 0, "taxrate2"),
				new SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
				new SqlParameter("@unitid", System.Data.SqlDbType.Decimal, 0, "unitid"),
				new SqlParameter("@ven_code", System.Data.SqlDbType.Decimal, 0, "ven_code")});
            // Any SqlDbType change in the insert list usually needs the same change here, because
            // both lists describe the same columns.
            return command;
        }

        /// <summary>
        /// Creates a command for deleting records.
        /// </summary>
        /// <returns>A command for deleting records.</returns>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_spbitemsDelete");
            command.CommandType = CommandType.StoredProcedure;
            // Only the key, the timestamp and the user are sent, so the other column values of a
            // deleted row never reach the procedure. @UserName gets its value from GetUserLanId
            // when this command is built, which for the adapter's copy is during construction.
            // Every delete run through that adapter then sends that same value, even if the
            // current user changes later.
            command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@sbi_pk", System.Data.SqlDbType.Int, 0, "sbi_pk"),
				new SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
                new SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId()) });

            // When the adapter deletes a row, it fills @sbi_pk and @timestamp_column from that
            // row, which are the values the row held before deletion.
            return command;
        }

        /// <summary>
        /// Creates a command for selecting a record by primary key.
        /// </summary>
        /// <returns>A command for selecting a record by primary key.</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_spbitemsSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            // The sbi_pk source column only matters when an adapter copies values from a row. When
            // the command is run directly, the caller has to set @sbi_pk.Value before executing
            // it.
            command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new SqlParameter("@sbi_pk", System.Data.SqlDbType.Int, 0, "sbi_pk")});
            // Callers must use this command themselves, since InitializeComponent never attaches
            // it to the shared adapter.
            return command;
        }



    }

}
