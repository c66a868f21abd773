/*
 * Builds the SQL Server commands a data adapter uses to read and write menu item option rows
 * through stored procedures. Construction runs InitializeComponent, which sets the parameter
 * prefix, creates a SqlDataAdapter and fills its select, insert, update and delete commands from
 * the matching Create methods. CreateDataAdapter then hands back that same adapter. Insert and
 * update bind each parameter to a DataRow column of the same name, while delete and select-by-key
 * send only opt_pk. Each Create method casts the inherited CreateCommand result to SqlCommand, so
 * any other command type throws InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	public class MenuItemOptionDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Default constructor; the adapter and all four of its commands exist as soon as it
		/// returns.
		/// </summary>
		public MenuItemOptionDataAccess()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Registers with the given container before initialising, so the container tracks this
		/// instance from the start.
		/// </summary>
		public MenuItemOptionDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		/// <summary>
		/// Returns the adapter built during construction rather than a new one, so every caller
		/// shares its commands and their parameter bindings.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}
		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components field is disposed only on an explicit Dispose call and only when it
			// has been set; base.Dispose runs in every case.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
		}
		#endregion
		/// <summary>
		/// The select procedure receives no parameters, so no filter can be passed through this
		/// command.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_optpfitemsSelect");
			selectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			return selectCommand;
			
		}
		
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_optpfitemsInsert");
			insertCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// SqlClient matches stored-procedure parameters by name, so this alphabetical order
			// need not follow the procedure's declaration. @RETURN_VALUE, with
			// ParameterDirection.ReturnValue, receives the procedure's integer return value after
			// execution.
			insertCommand.Parameters.AddRange(new SqlParameter[] {
			new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
			new SqlParameter("@adv_deliv", System.Data.SqlDbType.Decimal, 0, "adv_deliv"),
			new SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
			new SqlParameter("@menid", System.Data.SqlDbType.Int, 0, "menid"),
			new SqlParameter("@page_break", System.Data.SqlDbType.Char, 0, "page_break"),
			new SqlParameter("@pfi_crat", System.Data.SqlDbType.Decimal, 0, "pfi_crat"),
			new SqlParameter("@pfi_create", System.Data.SqlDbType.DateTime, 0, "pfi_create"),
			new SqlParameter("@pfi_cuser", System.Data.SqlDbType.VarChar, 0, "pfi_cuser"),
			new SqlParameter("@pfi_edit", System.Data.SqlDbType.DateTime, 0, "pfi_edit"),
			new SqlParameter("@pfi_euser", System.Data.SqlDbType.VarChar, 0, "pfi_euser"),
			new SqlParameter("@pfi_fk", System.Data.SqlDbType.Int, 0, "pfi_fk"),
			new SqlParameter("@pfi_lcos", System.Data.SqlDbType.Decimal, 0, "pfi_lcos"),
			new SqlParameter("@pfi_port", System.Data.SqlDbType.Decimal, 0, "pfi_port"),
			new SqlParameter("@pfi_qy", System.Data.SqlDbType.Decimal, 0, "pfi_qy"),
			new SqlParameter("@pfi_rserv", System.Data.SqlDbType.Decimal, 0, "pfi_rserv"),
			new SqlParameter("@pfi_runit", System.Data.SqlDbType.VarChar, 0, "pfi_runit"),
			new SqlParameter("@pfi_ryield", System.Data.SqlDbType.Decimal, 0, "pfi_ryield"),
			new SqlParameter("@pfi_scale", System.Data.SqlDbType.Bit, 0, "pfi_scale"),
			new SqlParameter("@pfi_serv", System.Data.SqlDbType.Decimal, 0, "pfi_serv"),
			new SqlParameter("@pfi_subpkg", System.Data.SqlDbType.Char, 0, "pfi_subpkg"),
			new SqlParameter("@pfi_ucos", System.Data.SqlDbType.Decimal, 0, "pfi_ucos"),
			new SqlParameter("@pfi_unit", System.Data.SqlDbType.VarChar, 0, "pfi_unit"),
			new SqlParameter("@pficode", System.Data.SqlDbType.VarChar, 0, "pficode"),
			new SqlParameter("@rec_tsel", System.Data.SqlDbType.Decimal, 0, "rec_tsel"),
			new SqlParameter("@recdesc", System.Data.SqlDbType.VarChar, 0, "recdesc"),
			new SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
			new SqlParameter("@tsel_delta", System.Data.SqlDbType.Decimal, 0, "tsel_delta")});
			return insertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_optpfitemsUpdate");
			updateCommand.CommandType = System.Data.CommandType.StoredProcedure;
			updateCommand.Parameters.AddRange(new SqlParameter[] {
			new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
			new SqlParameter("@adv_deliv", System.Data.SqlDbType.Decimal, 0, "adv_deliv"),
			new SqlParameter("@master_id", System.Data.SqlDbType.Int, 0, "master_id"),
			new SqlParameter("@menid", System.Data.SqlDbType.Int, 0, "menid"),
			new SqlParameter("@opt_pk", System.Data.SqlDbType.Int, 0, "opt_pk"),
			new SqlParameter("@page_break", System.Data.SqlDbType.Char, 0, "page_break"),
			new SqlParameter("@pfi_crat", System.Data.SqlDbType.Decimal, 0, "pfi_crat"),
			new SqlParameter("@pfi_create", System.Data.SqlDbType.DateTime, 0, "pfi_create"),
			new SqlParameter("@pfi_cuser", System.Data.SqlDbType.VarChar, 0, "pfi_cuser"),
			new SqlParameter("@pfi_edit", System.Data.SqlDbType.DateTime, 0, "pfi_edit"),
			new SqlParameter("@pfi_euser", System.Data.SqlDbType.VarChar, 0, "pfi_euser"),
			new SqlParameter("@pfi_fk", System.Data.SqlDbType.Int, 0, "pfi_fk"),
			new SqlParameter("@pfi_lcos", System.Data.SqlDbType.Decimal, 0, "pfi_lcos"),
			new SqlParameter("@pfi_port", System.Data.SqlDbType.Decimal, 0, "pfi_port"),
			new SqlParameter("@pfi_qy", System.Data.SqlDbType.Decimal, 0, "pfi_qy"),
			new SqlParameter("@pfi_rserv", System.Data.SqlDbType.Decimal, 0, "pfi_rserv"),
			new SqlParameter("@pfi_runit", System.Data.SqlDbType.VarChar, 0, "pfi_runit"),
			new SqlParameter("@pfi_ryield", System.Data.SqlDbType.Decimal, 0, "pfi_ryield"),
			new SqlParameter("@pfi_scale", System.Data.SqlDbType.Bit, 0, "pfi_scale"),
			new SqlParameter("@pfi_serv", System.Data.SqlDbType.Decimal, 0, "pfi_serv"),
			new SqlParameter("@pfi_subpkg", System.Data.SqlDbType.Char, 0, "pfi_subpkg"),
			new SqlParameter("@pfi_ucos", System.Data.SqlDbType.Decimal, 0, "pfi_ucos"),
			new SqlParameter("@pfi_unit", System.Data.SqlDbType.VarChar, 0, "pfi_unit"),
			new SqlParameter("@pficode", System.Data.SqlDbType.VarChar, 0, "pficode"),
			new SqlParameter("@rec_tsel", System.Data.SqlDbType.Decimal, 0, "rec_tsel"),
			new SqlParameter("@recdesc", System.Data.SqlDbType.VarChar, 0, "recdesc"),
			new SqlParameter("@sequence", System.Data.SqlDbType.Decimal, 0, "sequence"),
			new SqlParameter("@tsel_delta", System.Data.SqlDbType.Decimal, 0, "tsel_delta")});
			return updateCommand;
		}

		/// <summary>
		/// Delete sends only opt_pk and collects the return value; no other column of the row is
		/// passed to the procedure.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_optpfitemsDelete");
			deleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
			deleteCommand.Parameters.AddRange(new SqlParameter[] {
			new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
			new SqlParameter("@opt_pk", System.Data.SqlDbType.Int, 0, "opt_pk")});
			return deleteCommand;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand SelectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_optpfitemsSelectByPK");
			SelectByPkCommand.CommandType = System.Data.CommandType.StoredProcedure;
			SelectByPkCommand.Parameters.AddRange(new SqlParameter[] {
			new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
			new SqlParameter("@opt_pk", System.Data.SqlDbType.Int, 0, "opt_pk")});
			return SelectByPkCommand;
		}
	}
}
