/*
 * Builds the SQL Server commands and the single SqlDataAdapter used to read and write equipment
 * item rows through the dbo.usp_speitems stored procedures. Each constructor calls
 * InitializeComponent, which sets the parameter prefix to "@", creates the adapter and fills its
 * select, insert, update and delete commands by calling the four Create*Command overrides in that
 * order. Each of those methods gets a command from the inherited CreateCommand and switches it to
 * stored procedure mode. Except for select, each then attaches parameters whose source columns tie
 * them to DataRow columns, so DataAdapter.Update can fill them row by row. CreateDataAdapter hands
 * back that one adapter rather than building a new one, and CreateSelectByPkCommand builds a keyed
 * lookup command that is not attached to the adapter.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Supplies this table's commands to svDataAccessSql; because a constructor passes this to
    /// IContainer.Add, the base type has to implement IComponent.
    /// </summary>
    public class EventEquipmentItemDataAccess : svDataAccessSql			
	{
        /// <summary>
        /// Child components released in Dispose(bool); it may be null, which the dispose path
        /// checks before using it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Used when no designer container owns the instance; it builds the adapter and all four
        /// adapter commands at once, so the inherited CreateCommand and mmAppBase.UserMgr are both
        /// reached during construction.
        /// </summary>
        public EventEquipmentItemDataAccess()
        {
            //
            // Required for designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Registers the instance with a designer container before building the adapter; a null
        /// container throws NullReferenceException at the Add call, before InitializeComponent
        /// runs.
        /// </summary>
        public EventEquipmentItemDataAccess(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            //
            // Required for designer support
            //
            InitializeComponent();
        }
               

        public override IDataAdapter CreateDataAdapter()
        {
            return (this.DataAdapter);
        }

        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call, which is the
        /// only case in which managed objects such as components are touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check lets disposal finish when no child components were created.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base class always gets to release its
            // own resources.
            base.Dispose(disposing);
        }

        //------------------------------------------------------------------
        // Generated Code
        //------------------------------------------------------------------

        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";

            // 
            // DataAdapter
            // 
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
        }


		#region Public Methods		

		/// <summary>
		/// Builds the adapter's select command for dbo.usp_speitemsSelect with no parameters, so a
		/// Fill through the adapter passes no filter arguments from this class.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			// The cast requires the inherited CreateCommand to return a SqlCommand; any other
			// IDbCommand makes it throw InvalidCastException, and the same rule holds in every
			// Create method below.
			System.Data.SqlClient.SqlCommand objCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_speitemsSelect");
			// StoredProcedure mode makes the command text a procedure name rather than a SQL
			// statement.
			objCommand.CommandType = CommandType.StoredProcedure;
			
			// Returned through IDbCommand to match the base signature; InitializeComponent casts
			// it back to SqlCommand to assign it to the adapter.
			return (IDbCommand)objCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			System.Data.SqlClient.SqlCommand objCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_speitemsInsert");
			// Stored procedure parameters are bound by name, so the order of the array is free,
			// but each name has to match a parameter of the procedure and each source column has
			// to exist in the DataTable being updated; size 0 leaves the length of variable-length
			// values to be taken from each value.
			objCommand.CommandType = CommandType.StoredProcedure;
			
			//Add any parameters
			objCommand.Parameters.AddRange(new SqlParameter[] {
																new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (((System.Byte)(0))), ((System.Byte)(0)), "", DataRowVersion.Current, null),
																new SqlParameter("@add_date", SqlDbType.DateTime, 0, "add_date"),
																new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"),
																new SqlParameter("@all_rcvd", SqlDbType.Bit, 0, "all_rcvd"),
																new SqlParameter("@assembly", SqlDbType.VarChar, 0, "assembly"),
																new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"),
																new SqlParameter("@costcenter", SqlDbType.Char, 0, "costcenter"),
																new SqlParameter("@DamagedQuantity", SqlDbType.Int, 0, "DamagedQuantity"),
																new SqlParameter("@date_req", SqlDbType.DateTime, 0, "date_req"),
																new SqlParameter("@desalt", SqlDbType.Decimal, 0, "desalt"),
																new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"),
																new SqlParameter("@dte_rcvd", SqlDbType.DateTime, 0, "dte_rcvd"),
																new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc"),
																new SqlParameter("@FinancialRollupFk", SqlDbType.Int, 0, "FinancialRollupFk"),
																new SqlParameter("@location", SqlDbType.VarChar, 0, "location"),
																new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
																new SqlParameter("@newequip", SqlDbType.Bit, 0, "newequip"),
																new SqlParameter("@optpei_fk", SqlDbType.Int, 0, "optpei_fk"),
																new SqlParameter("@ordered", SqlDbType.Bit, 0, "ordered"),
																new SqlParameter("@overbooked", SqlDbType.Bit, 0, "overbooked"),
																new SqlParameter("@page_break", SqlDbType.Char, 0, "page_break"),
																new SqlParameter("@pei_consum", SqlDbType.Bit, 0, "pei_consum"),
																new SqlParameter("@pei_crat", SqlDbType.Decimal, 0, "pei_crat"),
																new SqlParameter("@pei_lcos", SqlDbType.Decimal, 0, "pei_lcos"),
																new SqlParameter("@pei_linen", SqlDbType.Bit, 0, "pei_linen"),
																new SqlParameter("@pei_origqy", SqlDbType.Decimal, 0, "pei_origqy"),
																new SqlParameter("@pei_overbk", SqlDbType.Decimal, 0, "pei_overbk"),
																new SqlParameter("@pei_purch", SqlDbType.Bit, 0, "pei_purch"),
																new SqlParameter("@pei_purdif", SqlDbType.Int, 0, "pei_purdif"),
																new SqlParameter("@pei_qy", SqlDbType.Decimal, 0, "pei_qy"),
																new SqlParameter("@pei_scale", SqlDbType.Bit, 0, "pei_scale"),
																new SqlParameter("@pei_setup", SqlDbType.Decimal, 0, "pei_setup"),
																new SqlParameter("@pei_subpkg", SqlDbType.Char, 0, "pei_subpkg"),
																new SqlParameter("@pei_subrent", SqlDbType.Bit, 0, "pei_subrent"),
																new SqlParameter("@pei_subrnt", SqlDbType.Int, 0, "pei_subrnt"),
																new SqlParameter("@pei_takedo", SqlDbType.Decimal, 0, "pei_takedo"),
																new SqlParameter("@pei_turnar", SqlDbType.Decimal, 0, "pei_turnar"),
																new SqlParameter("@pei_ucos", SqlDbType.Decimal, 0, "pei_ucos"),
																new SqlParameter("@pei_unit", SqlDbType.Char, 0, "pei_unit"),
																new SqlParameter("@peicode", SqlDbType.VarChar, 0, "peicode"),
																new SqlParameter("@peq_tsel", SqlDbType.Decimal, 0, "peq_tsel"),
																new SqlParameter("@pequid", SqlDbType.Int, 0, "pequid"),
																new SqlParameter("@pkg_num", SqlDbType.Int, 0, "pkg_num"),
																new SqlParameter("@po_text", SqlDbType.VarChar, 0, "po_text"),
																new SqlParameter("@price_chng", SqlDbType.Bit, 0, "price_chng"),
																new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"),
																new SqlParameter("@PrintPhoto", SqlDbType.Bit, 0, "PrintPhoto"),
																new SqlParameter("@priority", SqlDbType.Int, 0, "priority"),
																new SqlParameter("@prod_notes", SqlDbType.VarChar, 0, "prod_notes"),
																new SqlParameter("@propgroup", SqlDbType.VarChar, 0, "propgroup"),
																new SqlParameter("@propsect", SqlDbType.VarChar, 0, "propsect"),
																new SqlParameter("@qty_rcvd", SqlDbType.Decimal, 0, "qty_rcvd"),
																new SqlParameter("@QuantityPacked", SqlDbType.Int, 0, "QuantityPacked"),
																new SqlParameter("@QuantityReturned", SqlDbType.Int, 0, "QuantityReturned"),
																new SqlParameter("@QuantityShort", SqlDbType.Int, 0, "QuantityShort"),
																new SqlParameter("@recequ_fk", SqlDbType.Int, 0, "recequ_fk"),
																new SqlParameter("@rentfactor", SqlDbType.Decimal, 0, "rentfactor"),
																new SqlParameter("@sei_spefk", SqlDbType.Int, 0, "sei_spefk"),
																new SqlParameter("@sel_price", SqlDbType.Decimal, 0, "sel_price"),
																new SqlParameter("@sellprice", SqlDbType.Decimal, 0, "sellprice"),
																new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"),
																new SqlParameter("@serial_num", SqlDbType.VarChar, 0, "serial_num"),
																new SqlParameter("@spe_create", SqlDbType.DateTime, 0, "spe_create"),
																new SqlParameter("@spe_cuser", SqlDbType.VarChar, 0, "spe_cuser"),
																new SqlParameter("@spe_edit", SqlDbType.DateTime, 0, "spe_edit"),
																new SqlParameter("@spe_equgrp", SqlDbType.VarChar, 0, "spe_equgrp"),
																new SqlParameter("@spe_equloc", SqlDbType.VarChar, 0, "spe_equloc"),
																new SqlParameter("@spe_euser", SqlDbType.VarChar, 0, "spe_euser"),
																new SqlParameter("@spe_method", SqlDbType.Char, 0, "spe_method"),
																new SqlParameter("@spe_mis_qy", SqlDbType.Decimal, 0, "spe_mis_qy"),
																new SqlParameter("@spe_rplace", SqlDbType.Decimal, 0, "spe_rplace"),
																new SqlParameter("@spe_rpltot", SqlDbType.Decimal, 0, "spe_rpltot"),
																new SqlParameter("@spe_update", SqlDbType.Bit, 0, "spe_update"),
																new SqlParameter("@spe_vendor", SqlDbType.Char, 0, "spe_vendor"),
																new SqlParameter("@spe_venphn", SqlDbType.Char, 0, "spe_venphn"),
																new SqlParameter("@spent", SqlDbType.Decimal, 0, "spent"),
																new SqlParameter("@taxable", SqlDbType.Bit, 0, "taxable"),
																new SqlParameter("@taxrate", SqlDbType.Decimal, 0, "taxrate"),
																new SqlParameter("@taxrate2", SqlDbType.Decimal, 0, "taxrate2"),
																new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
																new SqlParameter("@ven_code", SqlDbType.Decimal, 0, "ven_code")});
			
			// No parameter maps spe_pk or timestamp_column, so neither is sent on insert;
			// RETURN_VALUE has an empty source column, so the procedure's return code stays on the
			// parameter and is not copied into the row.
			return (IDbCommand)objCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand objCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_speitemsUpdate");
			objCommand.CommandType = CommandType.StoredProcedure;
			
			//Add any parameters
			objCommand.Parameters.AddRange(new SqlParameter[] {
																new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (((System.Byte)(0))), ((System.Byte)(0)), "", DataRowVersion.Current, null),
																new SqlParameter("@add_date", SqlDbType.DateTime, 0, "add_date"),
																new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"),
																new SqlParameter("@all_rcvd", SqlDbType.Bit, 0, "all_rcvd"),
																new SqlParameter("@assembly", SqlDbType.VarChar, 0, "assembly"),
																new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"),
																new SqlParameter("@costcenter", SqlDbType.Char, 0, "costcenter"),
																new SqlParameter("@DamagedQuantity", SqlDbType.Int, 0, "DamagedQuantity"),
																new SqlParameter("@date_req", SqlDbType.DateTime, 0, "date_req"),
																new SqlParameter("@desalt", SqlDbType.Decimal, 0, "desalt"),
																new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"),
																new SqlParameter("@dte_rcvd", SqlDbType.DateTime, 0, "dte_rcvd"),
																new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc"),
																new SqlParameter("@FinancialRollupFk", SqlDbType.Int, 0, "FinancialRollupFk"),
																new SqlParameter("@location", SqlDbType.VarChar, 0, "location"),
																new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"),
																new SqlParameter("@newequip", SqlDbType.Bit, 0, "newequip"),
																new SqlParameter("@optpei_fk", SqlDbType.Int, 0, "optpei_fk"),
																new SqlParameter("@ordered", SqlDbType.Bit, 0, "ordered"),
																new SqlParameter("@overbooked", SqlDbType.Bit, 0, "overbooked"),
																new SqlParameter("@page_break", SqlDbType.Char, 0, "page_break"),
																new SqlParameter("@pei_consum", SqlDbType.Bit, 0, "pei_consum"),
																new SqlParameter("@pei_crat", SqlDbType.Decimal, 0, "pei_crat"),
																new SqlParameter("@pei_lcos", SqlDbType.Decimal, 0, "pei_lcos"),
																new SqlParameter("@pei_linen", SqlDbType.Bit, 0, "pei_linen"),
																new SqlParameter("@pei_origqy", SqlDbType.Decimal, 0, "pei_origqy"),
																new SqlParameter("@pei_overbk", SqlDbType.Decimal, 0, "pei_overbk"),
																new SqlParameter("@pei_purch", SqlDbType.Bit, 0, "pei_purch"),
																new SqlParameter("@pei_purdif", SqlDbType.Int, 0, "pei_purdif"),
																new SqlParameter("@pei_qy", SqlDbType.Decimal, 0, "pei_qy"),
																new SqlParameter("@pei_scale", SqlDbType.Bit, 0, "pei_scale"),
																new SqlParameter("@pei_setup", SqlDbType.Decimal, 0, "pei_setup"),
																new SqlParameter("@pei_subpkg", SqlDbType.Char, 0, "pei_subpkg"),
																new SqlParameter("@pei_subrent", SqlDbType.Bit, 0, "pei_subrent"),
																new SqlParameter("@pei_subrnt", SqlDbType.Int, 0, "pei_subrnt"),
																new SqlParameter("@pei_takedo", SqlDbType.Decimal, 0, "pei_takedo"),
																new SqlParameter("@pei_turnar", SqlDbType.Decimal, 0, "pei_turnar"),
																new SqlParameter("@pei_ucos", SqlDbType.Decimal, 0, "pei_ucos"),
																new SqlParameter("@pei_unit", SqlDbType.Char, 0, "pei_unit"),
																new SqlParameter("@peicode", SqlDbType.VarChar, 0, "peicode"),
																new SqlParameter("@peq_tsel", SqlDbType.Decimal, 0, "peq_tsel"),
																new SqlParameter("@pequid", SqlDbType.Int, 0, "pequid"),
																new SqlParameter("@pkg_num", SqlDbType.Int, 0, "pkg_num"),
																new SqlParameter("@po_text", SqlDbType.VarChar, 0, "po_text"),
																new SqlParameter("@price_chng", SqlDbType.Bit, 0, "price_chng"),
																new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"),
																new SqlParameter("@PrintPhoto", SqlDbType.Bit, 0, "PrintPhoto"),
																new SqlParameter("@priority", SqlDbType.Int, 0, "priority"),
																new SqlParameter("@prod_notes", SqlDbType.VarChar, 0, "prod_notes"),
																new SqlParameter("@propgroup", SqlDbType.VarChar, 0, "propgroup"),
																new SqlParameter("@propsect", SqlDbType.VarChar, 0, "propsect"),
																new SqlParameter("@qty_rcvd", SqlDbType.Decimal, 0, "qty_rcvd"),
																new SqlParameter("@QuantityPacked", SqlDbType.Int, 0, "QuantityPacked"),
																new SqlParameter("@QuantityReturned", SqlDbType.Int, 0, "QuantityReturned"),
																new SqlParameter("@QuantityShort", SqlDbType.Int, 0, "QuantityShort"),
																new SqlParameter("@recequ_fk", SqlDbType.Int, 0, "recequ_fk"),
																new SqlParameter("@rentfactor", SqlDbType.Decimal, 0, "rentfactor"),
																new SqlParameter("@sei_spefk", SqlDbType.Int, 0, "sei_spefk"),
																new SqlParameter("@sel_price", SqlDbType.Decimal, 0, "sel_price"),
																new SqlParameter("@sellprice", SqlDbType.Decimal, 0, "sellprice"),
																new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence"),
																new SqlParameter("@serial_num", SqlDbType.VarChar, 0, "serial_num"),
																new SqlParameter("@spe_create", SqlDbType.DateTime, 0, "spe_create"),
																new SqlParameter("@spe_cuser", SqlDbType.VarChar, 0, "spe_cuser"),
																new SqlParameter("@spe_edit", SqlDbType.DateTime, 0, "spe_edit"),
																new SqlParameter("@spe_equgrp", SqlDbType.VarChar, 0, "spe_equgrp"),
																new SqlParameter("@spe_equloc", SqlDbType.VarChar, 0, "spe_equloc"),
																new SqlParameter("@spe_euser", SqlDbType.VarChar, 0, "spe_euser"),
																new SqlParameter("@spe_method", SqlDbType.Char, 0, "spe_method"),
																new SqlParameter("@spe_mis_qy", SqlDbType.Decimal, 0, "spe_mis_qy"),
																new SqlParameter("@spe_pk", SqlDbType.Int, 0, "spe_pk"),
																new SqlParameter("@spe_rplace", SqlDbType.Decimal, 0, "spe_rplace"),
																new SqlParameter("@spe_rpltot", SqlDbType.Decimal, 0, "spe_rpltot"),
																new SqlParameter("@spe_update", SqlDbType.Bit, 0, "spe_update"),
																new SqlParameter("@spe_vendor", SqlDbType.Char, 0, "spe_vendor"),
																new SqlParameter("@spe_venphn", SqlDbType.Char, 0, "spe_venphn"),
																new SqlParameter("@spent", SqlDbType.Decimal, 0, "spent"),
																new SqlParameter("@taxable", SqlDbType.Bit, 0, "taxable"),
																new SqlParameter("@taxrate", SqlDbType.Decimal, 0, "taxrate"),
																new SqlParameter("@taxrate2", SqlDbType.Decimal, 0, "taxrate2"),
																new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
																new SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
																new SqlParameter("@ven_code", SqlDbType.Decimal, 0, "ven_code")});
			
			// Values for updated rows come from the row's Current version, the default source
			// version for these parameter constructors; if the key or timestamp column was edited
			// in the DataTable, the edited value is what the procedure receives.
			return (IDbCommand)objCommand;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			// mmAppBase.UserMgr has to be available before any instance is constructed, since
			// InitializeComponent calls this method and the parameter list below calls
			// GetUserLanId.
			System.Data.SqlClient.SqlCommand objCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_speitemsDelete");
			objCommand.CommandType = CommandType.StoredProcedure;
			
			//Add any parameters
			objCommand.Parameters.AddRange(new SqlParameter[] {
																new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (((System.Byte)(0))), ((System.Byte)(0)), "", DataRowVersion.Current, null),
																new SqlParameter("@spe_pk", SqlDbType.Int, 0, "spe_pk"),
																new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
                                                                new SqlParameter("@UserName", mmAppBase.UserMgr.GetUserLanId())});
			
			// @UserName is given a value rather than a source column, so GetUserLanId runs only
			// once, when this command is built during construction. That same value is sent for
			// every row this adapter deletes, and a later change of user is not reflected until
			// the command is built again.
			return (IDbCommand)objCommand;
		}
		        
		/// <summary>
		/// Builds a single-row lookup through dbo.usp_speitemsSelectByPK; InitializeComponent does
		/// not attach it to the adapter, so it is used only where a caller asks for it.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			System.Data.SqlClient.SqlCommand objCommand = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_speitemsSelectByPK");
			// @spe_pk carries a source column but no value is assigned here; a source column only
			// feeds a parameter during DataAdapter.Update, so the key has to be supplied before
			// this command runs on its own.
			objCommand.CommandType = CommandType.StoredProcedure;
			
			//Add any parameters
			objCommand.Parameters.AddRange(new SqlParameter[] {
																new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, (((System.Byte)(0))), ((System.Byte)(0)), "", DataRowVersion.Current, null),
																new SqlParameter("@spe_pk", SqlDbType.Int, 0, "spe_pk")});
			
			// Nothing in this class keeps a reference to the returned command, unlike the four
			// adapter commands, so each call yields a fresh command owned by the caller.
			return (IDbCommand)objCommand;
		}

        

        #endregion


    }
}
