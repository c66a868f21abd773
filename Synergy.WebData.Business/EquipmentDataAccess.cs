/*
 * Moves equipment rows between an ADO.NET DataTable and SQL Server through stored procedures by
 * setting up one SqlDataAdapter, whose select, insert, update and delete commands are built by the
 * overrides below. Both constructors call InitializeComponent, which sets the "@" parameter prefix
 * and then builds each adapter command by calling the matching Create*Command override, so every
 * command exists as soon as an instance does. Insert and update bind each procedure parameter to a
 * DataTable column of the same name, so the adapter fills them from each changed row when changes
 * are pushed. Delete and select-by-key send only @equid, and delete also sends a user name that is
 * read once, when its command is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Inherits CreateCommand, the DataAdapter property and ParameterPrefixChar from
	/// svDataAccessSql; this class supplies only the procedure names and parameter lists for each
	/// operation.
	/// </summary>
	public class EquipmentDataAccess : svDataAccessSql {
		/// <summary>
		/// Private container for child components, released in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Parameterless constructor for use outside a designer container; the adapter and its four
		/// commands are built before it returns.
		/// </summary>
		public EquipmentDataAccess() {
			// CreateDataAdapter only hands back whatever base.DataAdapter holds, and this call is
			// what assigns it in this class, so it has to run during construction.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor that registers the instance with a container, so disposing the container
		/// also disposes this object.
		/// </summary>
		public EquipmentDataAccess(System.ComponentModel.IContainer container) {
			// Registration happens before InitializeComponent, so a null container throws
			// NullReferenceException and no commands are built.
			container.Add(this);
			// Same setup as the parameterless constructor; the adapter commands are created here,
			// after registration.
			InitializeComponent();
		}

		/// <summary>
		/// Does not construct an adapter; as long as nothing reassigns DataAdapter, repeated calls
		/// return the same SqlDataAdapter with the same command objects, including the user name
		/// already captured in the delete command.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter() {
			// base.DataAdapter is the SqlDataAdapter assigned in InitializeComponent, returned
			// here typed as IDataAdapter.
			return base.DataAdapter;
		}

		#region Component Designer generated code
		/// <summary>
		/// Component dispose pattern: child components are released only when disposing is true,
		/// meaning an explicit Dispose call, and the base class is disposed on every path.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The null check is needed because neither constructor creates components.
			if( disposing && components != null ) {
				components.Dispose();
			}
			// Runs whether or not disposing is true, so base resources are released on both paths.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Works in a fixed order: prefix first, then the adapter, then each command from its
		/// override. The overrides cast CreateCommand's result to SqlCommand, and the lines here
		/// cast the returned IDbCommand back to SqlCommand, so if CreateCommand produced any other
		/// command type an InvalidCastException would be thrown while the object is being
		/// constructed. CreateSelectByPkCommand is not called here, because a SqlDataAdapter has no
		/// slot for a select-by-key command.
		/// </summary>
		private void InitializeComponent() {
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}
		#endregion

		#region Overrides of svDataAccessSql

		/// <summary>
		/// The select procedure gets no parameters, so DataAdapter.Fill calls it with no arguments
		/// and loads whatever rows it returns.
		/// </summary>
		public override System.Data.IDbCommand CreateSelectCommand() {
			// CreateCommand comes from the base class and is given the schema-qualified procedure
			// name as the command text.
			SqlCommand objCommand = (SqlCommand)this.CreateCommand( "dbo.usp_equipmtSelect" );
			// With CommandType.StoredProcedure, SqlClient calls the procedure by name and passes
			// parameters by their "@" names instead of parsing the text as a SQL batch.
			objCommand.CommandType = CommandType.StoredProcedure;
			// Becomes the adapter's SelectCommand, the command that Fill executes.
			return objCommand;
			}

		public override System.Data.IDbCommand CreateInsertCommand() {
			// Because SqlClient passes parameters by name, each "@" name below has to match a
			// parameter of this procedure.
			SqlCommand objCommand = (SqlCommand)this.CreateCommand( "dbo.usp_equipmtInsert" );
			objCommand.CommandType = CommandType.StoredProcedure;

			// Parameters
			objCommand.Parameters.AddRange( new SqlParameter[] { 
													 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
													 new SqlParameter("@altdesc", SqlDbType.NVarChar, 0, "altdesc"),
													 new SqlParameter("@alttext", SqlDbType.NVarChar, 0, "alttext"),
													 new SqlParameter("@assembly", SqlDbType.VarChar, 0, "assembly"),
													 new SqlParameter("@commtd", SqlDbType.Decimal, 0, "commtd"),
													 new SqlParameter("@consumable", SqlDbType.Bit, 0, "consumable"),
													 new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"),
													 new SqlParameter("@egp_code", SqlDbType.VarChar, 0, "egp_code"),
													 new SqlParameter("@eqelink", SqlDbType.VarChar, 0, "eqelink"),
													 new SqlParameter("@equ_actual", SqlDbType.Decimal, 0, "equ_actual"),
													 new SqlParameter("@equ_adjt", SqlDbType.Decimal, 0, "equ_adjt"),
													 new SqlParameter("@equ_amps", SqlDbType.VarChar, 0, "equ_amps"),
													 new SqlParameter("@equ_ccos", SqlDbType.Decimal, 0, "equ_ccos"),
													 new SqlParameter("@equ_code2", SqlDbType.VarChar, 0, "equ_code2"),
													 new SqlParameter("@equ_crat", SqlDbType.Decimal, 0, "equ_crat"),
													 new SqlParameter("@equ_create", SqlDbType.DateTime, 0, "equ_create"),
													 new SqlParameter("@equ_cuser", SqlDbType.VarChar, 0, "equ_cuser"),
													 new SqlParameter("@equ_date", SqlDbType.DateTime, 0, "equ_date"),
													 new SqlParameter("@equ_edit", SqlDbType.DateTime, 0, "equ_edit"),
													 new SqlParameter("@equ_euser", SqlDbType.VarChar, 0, "equ_euser"),
													 new SqlParameter("@equ_hand", SqlDbType.Decimal, 0, "equ_hand"),
													 new SqlParameter("@equ_hcos", SqlDbType.Decimal, 0, "equ_hcos"),
													 new SqlParameter("@equ_id", SqlDbType.Int, 0, "equ_id"),
													 new SqlParameter("@equ_inve", SqlDbType.Decimal, 0, "equ_inve"),
													 new SqlParameter("@equ_lcos", SqlDbType.Decimal, 0, "equ_lcos"),
													 new SqlParameter("@equ_note", SqlDbType.VarChar, 0, "equ_note"),
													 new SqlParameter("@equ_par", SqlDbType.Decimal, 0, "equ_par"),
													 new SqlParameter("@equ_pict", SqlDbType.VarChar, 0, "equ_pict"),
													 new SqlParameter("@equ_pos", SqlDbType.VarChar, 0, "equ_pos"),
													 new SqlParameter("@equ_qty", SqlDbType.Decimal, 0, "equ_qty"),
													 new SqlParameter("@equ_rental", SqlDbType.Decimal, 0, "equ_rental"),
													 new SqlParameter("@equ_rplace", SqlDbType.Decimal, 0, "equ_rplace"),
													 new SqlParameter("@equ_scale", SqlDbType.Bit, 0, "equ_scale"),
													 new SqlParameter("@equ_setup", SqlDbType.Decimal, 0, "equ_setup"),
													 new SqlParameter("@equ_size", SqlDbType.VarChar, 0, "equ_size"),
													 new SqlParameter("@equ_takedo", SqlDbType.Decimal, 0, "equ_takedo"),
													 new SqlParameter("@equ_turnar", SqlDbType.Decimal, 0, "equ_turnar"),
													 new SqlParameter("@equ_ucos", SqlDbType.Decimal, 0, "equ_ucos"),
													 new SqlParameter("@equ_volts", SqlDbType.VarChar, 0, "equ_volts"),
													 new SqlParameter("@equ_web", SqlDbType.Bit, 0, "equ_web"),
													 new SqlParameter("@equ_webcat", SqlDbType.Bit, 0, "equ_webcat"),
													 new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc"),
													 new SqlParameter("@equegpde", SqlDbType.VarChar, 0, "equegpde"),
													 new SqlParameter("@height", SqlDbType.VarChar, 0, "height"),
													 new SqlParameter("@hi_date", SqlDbType.DateTime, 0, "hi_date"),
													 new SqlParameter("@insrv_date", SqlDbType.DateTime, 0, "insrv_date"),
													 new SqlParameter("@inv_count", SqlDbType.Int, 0, "inv_count"),
													 new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
													 new SqlParameter("@items_pack", SqlDbType.Decimal, 0, "items_pack"),
													 new SqlParameter("@iunit", SqlDbType.VarChar, 0, "iunit"),
													 new SqlParameter("@kitchen", SqlDbType.Bit, 0, "kitchen"),
													 new SqlParameter("@length", SqlDbType.VarChar, 0, "length"),
													 new SqlParameter("@linen", SqlDbType.Bit, 0, "linen"),
													 new SqlParameter("@lo_date", SqlDbType.DateTime, 0, "lo_date"),
													 new SqlParameter("@loc_code", SqlDbType.VarChar, 0, "loc_code"),
													 new SqlParameter("@location", SqlDbType.VarChar, 0, "location"),
													 new SqlParameter("@lst_date", SqlDbType.DateTime, 0, "lst_date"),
													 new SqlParameter("@lst_maint", SqlDbType.VarChar, 0, "lst_maint"),
													 new SqlParameter("@master", SqlDbType.VarChar, 0, "master"),
													 new SqlParameter("@MaxOrder", SqlDbType.Int, 0, "MaxOrder"),
													 new SqlParameter("@MinOrder", SqlDbType.Int, 0, "MinOrder"),
													 new SqlParameter("@munit", SqlDbType.VarChar, 0, "munit"),
													 new SqlParameter("@new_cost", SqlDbType.Bit, 0, "new_cost"),
													 new SqlParameter("@newequip", SqlDbType.Bit, 0, "newequip"),
													 new SqlParameter("@nxt_date", SqlDbType.DateTime, 0, "nxt_date"),
													 new SqlParameter("@nxt_maint", SqlDbType.VarChar, 0, "nxt_maint"),
													 new SqlParameter("@on_order", SqlDbType.Decimal, 0, "on_order"),
													 new SqlParameter("@pack_size", SqlDbType.VarChar, 0, "pack_size"),
													 new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
													 new SqlParameter("@PhotoFKSmall", SqlDbType.Int, 0, "PhotoFKSmall"),
													 new SqlParameter("@PhotoFKLarge", SqlDbType.Int, 0, "PhotoFKLarge"),
													 new SqlParameter("@PhotoFKHiRes", SqlDbType.Int, 0, "PhotoFKHiRes"),
													 new SqlParameter("@price_bk", SqlDbType.Bit, 0, "price_bk"),
													 new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"),
													 new SqlParameter("@printcatalog", SqlDbType.Bit, 0, "printcatalog"),
													 new SqlParameter("@punit", SqlDbType.VarChar, 0, "punit"),
													 new SqlParameter("@pur_date", SqlDbType.DateTime, 0, "pur_date"),
													 new SqlParameter("@purchase", SqlDbType.Bit, 0, "purchase"),
													 new SqlParameter("@recpack", SqlDbType.Bit, 0, "recpack"),
													 new SqlParameter("@rent_life", SqlDbType.Decimal, 0, "rent_life"),
													 new SqlParameter("@RFIDTag", SqlDbType.VarChar, 0, "RFIDTag"),
													 new SqlParameter("@SellItem", SqlDbType.Bit, 0, "SellItem"),
													 new SqlParameter("@serial_no", SqlDbType.VarChar, 0, "serial_no"),
													 new SqlParameter("@subrental", SqlDbType.Bit, 0, "subrental"),
													 new SqlParameter("@track_inv", SqlDbType.Bit, 0, "track_inv"),
													 new SqlParameter("@turn_cost", SqlDbType.Decimal, 0, "turn_cost"),
													 new SqlParameter("@upc_code", SqlDbType.VarChar, 0, "upc_code"),
													 new SqlParameter("@ven_code", SqlDbType.Int, 0, "ven_code"),
													 new SqlParameter("@ven_code1", SqlDbType.Int, 0, "ven_code1"),
													 new SqlParameter("@ven_code2", SqlDbType.Int, 0, "ven_code2"),
													 new SqlParameter("@ven_code3", SqlDbType.Int, 0, "ven_code3"),
													 new SqlParameter("@ven_code4", SqlDbType.Int, 0, "ven_code4"),
													 new SqlParameter("@ven_code5", SqlDbType.Int, 0, "ven_code5"),
													 new SqlParameter("@ven_date1", SqlDbType.DateTime, 0, "ven_date1"),
													 new SqlParameter("@ven_date2", SqlDbType.DateTime, 0, "ven_date2"),
													 new SqlParameter("@ven_date3", SqlDbType.DateTime, 0, "ven_date3"),
													 new SqlParameter("@ven_date4", SqlDbType.DateTime, 0, "ven_date4"),
													 new SqlParameter("@ven_date5", SqlDbType.DateTime, 0, "ven_date5"),
													 new SqlParameter("@ven_last", SqlDbType.Decimal, 0, "ven_last"),
													 new SqlParameter("@ven_pref1", SqlDbType.VarChar, 0, "ven_pref1"),
													 new SqlParameter("@ven_pref2", SqlDbType.VarChar, 0, "ven_pref2"),
													 new SqlParameter("@ven_pref3", SqlDbType.VarChar, 0, "ven_pref3"),
													 new SqlParameter("@ven_pref4", SqlDbType.VarChar, 0, "ven_pref4"),
													 new SqlParameter("@ven_pref5", SqlDbType.VarChar, 0, "ven_pref5"),
													 new SqlParameter("@ven_pric1", SqlDbType.Decimal, 0, "ven_pric1"),
													 new SqlParameter("@ven_pric2", SqlDbType.Decimal, 0, "ven_pric2"),
													 new SqlParameter("@ven_pric3", SqlDbType.Decimal, 0, "ven_pric3"),
													 new SqlParameter("@ven_pric4", SqlDbType.Decimal, 0, "ven_pric4"),
													 new SqlParameter("@ven_pric5", SqlDbType.Float, 0, "ven_pric5"),
													 new SqlParameter("@ven_stk1", SqlDbType.VarChar, 0, "ven_stk1"),
													 new SqlParameter("@ven_stk2", SqlDbType.VarChar, 0, "ven_stk2"),
													 new SqlParameter("@ven_stk3", SqlDbType.VarChar, 0, "ven_stk3"),
													 new SqlParameter("@ven_stk4", SqlDbType.VarChar, 0, "ven_stk4"),
													 new SqlParameter("@ven_stk5", SqlDbType.VarChar, 0, "ven_stk5"),
													 new SqlParameter("@watchitem", SqlDbType.Bit, 0, "watchitem"),
													 new SqlParameter("@web_code", SqlDbType.Char, 0, "web_code"),
													 new SqlParameter("@web_email", SqlDbType.Bit, 0, "web_email"),
													 new SqlParameter("@web_epict", SqlDbType.VarChar, 0, "web_epict"),
													 new SqlParameter("@web_group", SqlDbType.Char, 0, "web_group"),
													 new SqlParameter("@weight", SqlDbType.VarChar, 0, "weight"),
													 new SqlParameter("@width", SqlDbType.VarChar, 0, "width")
													});
			// Becomes the adapter's InsertCommand; after each execution @RETURN_VALUE holds the
			// procedure's integer return code and can be read from the Parameters collection.
			return objCommand;

			}

		public override System.Data.IDbCommand CreateUpdateCommand() {
			// Same build steps as the insert command, but calling the update procedure.
			SqlCommand objCommand = (SqlCommand)this.CreateCommand( "dbo.usp_equipmtUpdate" );
			objCommand.CommandType = CommandType.StoredProcedure;

			// Parameters
			objCommand.Parameters.AddRange( new SqlParameter[] { 
													 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
													 new SqlParameter("@altdesc", SqlDbType.NVarChar, 0, "altdesc"),
													 new SqlParameter("@alttext", SqlDbType.NVarChar, 0, "alttext"),
													 new SqlParameter("@assembly", SqlDbType.VarChar, 0, "assembly"),
													 new SqlParameter("@commtd", SqlDbType.Decimal, 0, "commtd"),
													 new SqlParameter("@consumable", SqlDbType.Bit, 0, "consumable"),
													 new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"),
													 new SqlParameter("@egp_code", SqlDbType.VarChar, 0, "egp_code"),
													 new SqlParameter("@eqelink", SqlDbType.VarChar, 0, "eqelink"),
													 new SqlParameter("@equ_actual", SqlDbType.Decimal, 0, "equ_actual"),
													 new SqlParameter("@equ_adjt", SqlDbType.Decimal, 0, "equ_adjt"),
													 new SqlParameter("@equ_amps", SqlDbType.VarChar, 0, "equ_amps"),
													 new SqlParameter("@equ_ccos", SqlDbType.Decimal, 0, "equ_ccos"),
													 new SqlParameter("@equ_code2", SqlDbType.VarChar, 0, "equ_code2"),
													 new SqlParameter("@equ_crat", SqlDbType.Decimal, 0, "equ_crat"),
													 new SqlParameter("@equ_create", SqlDbType.DateTime, 0, "equ_create"),
													 new SqlParameter("@equ_cuser", SqlDbType.VarChar, 0, "equ_cuser"),
													 new SqlParameter("@equ_date", SqlDbType.DateTime, 0, "equ_date"),
													 new SqlParameter("@equ_edit", SqlDbType.DateTime, 0, "equ_edit"),
													 new SqlParameter("@equ_euser", SqlDbType.VarChar, 0, "equ_euser"),
													 new SqlParameter("@equ_hand", SqlDbType.Decimal, 0, "equ_hand"),
													 new SqlParameter("@equ_hcos", SqlDbType.Decimal, 0, "equ_hcos"),
													 new SqlParameter("@equ_id", SqlDbType.Int, 0, "equ_id"),
													 new SqlParameter("@equ_inve", SqlDbType.Decimal, 0, "equ_inve"),
													 new SqlParameter("@equ_lcos", SqlDbType.Decimal, 0, "equ_lcos"),
													 new SqlParameter("@equ_note", SqlDbType.VarChar, 0, "equ_note"),
													 new SqlParameter("@equ_par", SqlDbType.Decimal, 0, "equ_par"),
													 new SqlParameter("@equ_pict", SqlDbType.VarChar, 0, "equ_pict"),
													 new SqlParameter("@equ_pos", SqlDbType.VarChar, 0, "equ_pos"),
													 new SqlParameter("@equ_qty", SqlDbType.Decimal, 0, "equ_qty"),
													 new SqlParameter("@equ_rental", SqlDbType.Decimal, 0, "equ_rental"),
													 new SqlParameter("@equ_rplace", SqlDbType.Decimal, 0, "equ_rplace"),
													 new SqlParameter("@equ_scale", SqlDbType.Bit, 0, "equ_scale"),
													 new SqlParameter("@equ_setup", SqlDbType.Decimal, 0, "equ_setup"),
													 new SqlParameter("@equ_size", SqlDbType.VarChar, 0, "equ_size"),
													 new SqlParameter("@equ_takedo", SqlDbType.Decimal, 0, "equ_takedo"),
													 new SqlParameter("@equ_turnar", SqlDbType.Decimal, 0, "equ_turnar"),
													 new SqlParameter("@equ_ucos", SqlDbType.Decimal, 0, "equ_ucos"),
													 new SqlParameter("@equ_volts", SqlDbType.VarChar, 0, "equ_volts"),
													 new SqlParameter("@equ_web", SqlDbType.Bit, 0, "equ_web"),
													 new SqlParameter("@equ_webcat", SqlDbType.Bit, 0, "equ_webcat"),
													 new SqlParameter("@equdesc", SqlDbType.VarChar, 0, "equdesc"),
													 new SqlParameter("@equegpde", SqlDbType.VarChar, 0, "equegpde"),
													 new SqlParameter("@equid", SqlDbType.Int, 0, "equid"),
													 new SqlParameter("@height", SqlDbType.VarChar, 0, "height"),
													 new SqlParameter("@hi_date", SqlDbType.DateTime, 0, "hi_date"),
													 new SqlParameter("@insrv_date", SqlDbType.DateTime, 0, "insrv_date"),
													 new SqlParameter("@inv_count", SqlDbType.Int, 0, "inv_count"),
													 new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
													 new SqlParameter("@items_pack", SqlDbType.Decimal, 0, "items_pack"),
													 new SqlParameter("@iunit", SqlDbType.VarChar, 0, "iunit"),
													 new SqlParameter("@kitchen", SqlDbType.Bit, 0, "kitchen"),
													 new SqlParameter("@length", SqlDbType.VarChar, 0, "length"),
													 new SqlParameter("@linen", SqlDbType.Bit, 0, "linen"),
													 new SqlParameter("@lo_date", SqlDbType.DateTime, 0, "lo_date"),
													 new SqlParameter("@loc_code", SqlDbType.VarChar, 0, "loc_code"),
													 new SqlParameter("@location", SqlDbType.VarChar, 0, "location"),
													 new SqlParameter("@lst_date", SqlDbType.DateTime, 0, "lst_date"),
													 new SqlParameter("@lst_maint", SqlDbType.VarChar, 0, "lst_maint"),
													 new SqlParameter("@master", SqlDbType.VarChar, 0, "master"),
													 new SqlParameter("@MaxOrder", SqlDbType.Int, 0, "MaxOrder"),
													 new SqlParameter("@MinOrder", SqlDbType.Int, 0, "MinOrder"),
													 new SqlParameter("@munit", SqlDbType.VarChar, 0, "munit"),
													 new SqlParameter("@new_cost", SqlDbType.Bit, 0, "new_cost"),
													 new SqlParameter("@newequip", SqlDbType.Bit, 0, "newequip"),
													 new SqlParameter("@nxt_date", SqlDbType.DateTime, 0, "nxt_date"),
													 new SqlParameter("@nxt_maint", SqlDbType.VarChar, 0, "nxt_maint"),
													 new SqlParameter("@on_order", SqlDbType.Decimal, 0, "on_order"),
													 new SqlParameter("@pack_size", SqlDbType.VarChar, 0, "pack_size"),
													 new SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
													 new SqlParameter("@PhotoFKSmall", SqlDbType.Int, 0, "PhotoFKSmall"),
													 new SqlParameter("@PhotoFKLarge", SqlDbType.Int, 0, "PhotoFKLarge"),
													 new SqlParameter("@PhotoFKHiRes", SqlDbType.Int, 0, "PhotoFKHiRes"),
													 new SqlParameter("@price_bk", SqlDbType.Bit, 0, "price_bk"),
													 new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"),
													 new SqlParameter("@printcatalog", SqlDbType.Bit, 0, "printcatalog"),
													 new SqlParameter("@punit", SqlDbType.VarChar, 0, "punit"),
													 new SqlParameter("@pur_date", SqlDbType.DateTime, 0, "pur_date"),
													 new SqlParameter("@purchase", SqlDbType.Bit, 0, "purchase"),
													 new SqlParameter("@recpack", SqlDbType.Bit, 0, "recpack"),
													 new SqlParameter("@rent_life", SqlDbType.Decimal, 0, "rent_life"),
													 new SqlParameter("@RFIDTag", SqlDbType.VarChar, 0, "RFIDTag"),
													 new SqlParameter("@SellItem", SqlDbType.Bit, 0, "SellItem"),
													 new SqlParameter("@serial_no", SqlDbType.VarChar, 0, "serial_no"),
													 new SqlParameter("@subrental", SqlDbType.Bit, 0, "subrental"),
													 new SqlParameter("@track_inv", SqlDbType.Bit, 0, "track_inv"),
													 new SqlParameter("@turn_cost", SqlDbType.Decimal, 0, "turn_cost"),
													 new SqlParameter("@upc_code", SqlDbType.VarChar, 0, "upc_code"),
													 new SqlParameter("@ven_code", SqlDbType.Int, 0, "ven_code"),
													 new SqlParameter("@ven_code1", SqlDbType.Int, 0, "ven_code1"),
													 new SqlParameter("@ven_code2", SqlDbType.Int, 0, "ven_code2"),
													 new SqlParameter("@ven_code3", SqlDbType.Int, 0, "ven_code3"),
													 new SqlParameter("@ven_code4", SqlDbType.Int, 0, "ven_code4"),
													 new SqlParameter("@ven_code5", SqlDbType.Int, 0, "ven_code5"),
													 new SqlParameter("@ven_date1", SqlDbType.DateTime, 0, "ven_date1"),
													 new SqlParameter("@ven_date2", SqlDbType.DateTime, 0, "ven_date2"),
													 new SqlParameter("@ven_date3", SqlDbType.DateTime, 0, "ven_date3"),
													 new SqlParameter("@ven_date4", SqlDbType.DateTime, 0, "ven_date4"),
													 new SqlParameter("@ven_date5", SqlDbType.DateTime, 0, "ven_date5"),
													 new SqlParameter("@ven_last", SqlDbType.Decimal, 0, "ven_last"),
													 new SqlParameter("@ven_pref1", SqlDbType.VarChar, 0, "ven_pref1"),
													 new SqlParameter("@ven_pref2", SqlDbType.VarChar, 0, "ven_pref2"),
													 new SqlParameter("@ven_pref3", SqlDbType.VarChar, 0, "ven_pref3"),
													 new SqlParameter("@ven_pref4", SqlDbType.VarChar, 0, "ven_pref4"),
													 new SqlParameter("@ven_pref5", SqlDbType.VarChar, 0, "ven_pref5"),
													 new SqlParameter("@ven_pric1", SqlDbType.Decimal, 0, "ven_pric1"),
													 new SqlParameter("@ven_pric2", SqlDbType.Decimal, 0, "ven_pric2"),
													 new SqlParameter("@ven_pric3", SqlDbType.Decimal, 0, "ven_pric3"),
													 new SqlParameter("@ven_pric4", SqlDbType.Decimal, 0, "ven_pric4"),
													 new SqlParameter("@ven_pric5", SqlDbType.Float, 0, "ven_pric5"),
													 new SqlParameter("@ven_stk1", SqlDbType.VarChar, 0, "ven_stk1"),
													 new SqlParameter("@ven_stk2", SqlDbType.VarChar, 0, "ven_stk2"),
													 new SqlParameter("@ven_stk3", SqlDbType.VarChar, 0, "ven_stk3"),
													 new SqlParameter("@ven_stk4", SqlDbType.VarChar, 0, "ven_stk4"),
													 new SqlParameter("@ven_stk5", SqlDbType.VarChar, 0, "ven_stk5"),
													 new SqlParameter("@watchitem", SqlDbType.Bit, 0, "watchitem"),
													 new SqlParameter("@web_code", SqlDbType.Char, 0, "web_code"),
													 new SqlParameter("@web_email", SqlDbType.Bit, 0, "web_email"),
													 new SqlParameter("@web_epict", SqlDbType.VarChar, 0, "web_epict"),
													 new SqlParameter("@web_group", SqlDbType.Char, 0, "web_group"),
													 new SqlParameter("@weight", SqlDbType.VarChar, 0, "weight"),
													 new SqlParameter("@width", SqlDbType.VarChar, 0, "width"),
													});

			// Becomes the adapter's UpdateCommand; @RETURN_VALUE again receives the procedure's
			// return code.
			return objCommand;

			}

		/// <summary>
		/// During DataAdapter.Update this command runs for each row in the Deleted state, passing
		/// the row's equid and a user name.
		/// </summary>
		public override IDbCommand CreateDeleteCommand() {
			SqlCommand objCommand = (SqlCommand)this.CreateCommand( "dbo.usp_equipmtDelete" );
			objCommand.CommandType = CommandType.StoredProcedure;

			// @RETURN_VALUE comes first, as in the other commands. @UserName is built with the
			// name-and-value constructor, so it has no source column and its value is fixed when
			// this method runs. Since InitializeComponent calls this method from the constructor,
			// every delete through this adapter sends the user that GetUserLanId returned when the
			// object was constructed, not the user at the time of the delete.
			objCommand.Parameters.AddRange( new SqlParameter[] { 
													 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
													 new SqlParameter("@equid", SqlDbType.Int, 0, "equid"),
													 new SqlParameter("@UserName" , (object)mmAppBase.UserMgr.GetUserLanId()),
													} );

			// Becomes the adapter's DeleteCommand.
			return objCommand;
			}

		/// <summary>
		/// Builds the command that fetches one record by equid. It is never attached to the
		/// adapter, so it is used only by callers of this override.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand() {
			SqlCommand objCommand = (SqlCommand)this.CreateCommand( "dbo.usp_equipmtSelectByPK" );
			objCommand.CommandType = CommandType.StoredProcedure;
			// The adapter reads the "equid" source column only during Update, so when this command
			// is executed directly the caller has to set @equid's Value first. With @RETURN_VALUE
			// listed first, @equid sits at index 1 in Parameters.
			objCommand.Parameters.AddRange( new SqlParameter[] { 
													 new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
													 new SqlParameter("@equid", SqlDbType.Int, 0, "equid"),
													});

			return objCommand;
			}
		#endregion
		}
	}
