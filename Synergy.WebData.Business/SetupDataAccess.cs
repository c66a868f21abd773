/*
 * Binds a SqlDataAdapter to five stored procedures, one each to select all rows, insert, update,
 * delete and fetch a single row by key, and maps DataRow columns to procedure parameters of the
 * same names. Both constructors run InitializeComponent. It sets the "@" parameter prefix and then
 * calls the select, insert, update and delete factory overrides, so the adapter holds its four
 * commands before any caller reaches CreateDataAdapter. The insert and update commands send one
 * input parameter per mapped column plus an integer return status. The delete and key-lookup
 * commands send only comp_name. The key-lookup command is built only when asked for and is never
 * attached to the adapter. Disposal releases the optional component container first and then hands
 * off to the base class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business {
	/// <summary>
	///		This is an override of the 'Designer Generated' base class, which makes it
	///		easier to make changes without worrying about whether they will carry
	///		over when the base class is updated (since that DA1 doesn't support 
	///		Partial Classes).
	/// </summary>
	public class SetupDataAccess : svDataAccessSql {		
		
		/// <summary>
		/// Optional holder of child components that Dispose(true) releases along with this
		/// instance. Dispose checks for null before using it, so the class works whether or not
		/// anything ever fills it. If components are added to it, they are disposed only on the
		/// explicit-dispose path, not when disposing is false.
		/// </summary>
		private IContainer components;
		
		#region Public Constructors
		/// <summary>
		///		Standard DataAccess constructor.
		/// </summary>
		public SetupDataAccess() {
			
			// Runs after the base constructor has finished, so base members such as DataAdapter
			// and CreateCommand are usable here. InitializeComponent calls the virtual
			// Create*Command overrides from inside construction. A subclass that overrides them
			// would therefore have its overrides run before the subclass's own constructor body,
			// and they must not depend on fields that constructor sets. Each factory builds a new
			// command object, so every instance gets its own four commands and no command is
			// shared between instances.
			InitializeComponent();
		}
		
		/// <summary>
		///		Required CreateContainer constructor (MS Requirement).
		/// </summary>
		/// <param name="container">
		///		The IContainer instance created by DA1.
		/// </param>
		public SetupDataAccess(IContainer container) {
			
			// Registers this instance with the caller's container before the adapter is built. If
			// container is null, this line throws NullReferenceException and InitializeComponent
			// never runs. A container that disposes its members when it is disposed will reach
			// Dispose(true) on this object, which releases the components field and then runs the
			// base cleanup. The instance therefore lives as long as the container rather than
			// needing its own using block.
			container.Add(this);
			// Same setup as the parameterless constructor. Both paths end with an adapter whose
			// select, insert, update and delete commands are identical, so whether a container was
			// supplied has no effect on how data is read or written.
			InitializeComponent();
		}
		#endregion

		#region Standard Implementations
		/// <summary>
		///		Create a column mapping.
		/// </summary>
		/// <returns>
		///		DataAdapter with populated mapping.
		/// </returns>		
		public override IDataAdapter CreateDataAdapter() {
		
			// Hands back the adapter that InitializeComponent stored in DataAdapter, not a new
			// one, unless something reassigns that property. Every caller therefore shares the
			// same four commands, and a change one caller makes to a command's parameters or
			// connection is seen by every later caller. For example, Fill on the returned adapter
			// runs usp_setupSelect, and Update on it sends each changed row to the insert, update
			// or delete procedure according to that row's RowState.
			return DataAdapter;
		}

		/// <summary>
		///		Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
		
			// Follows the standard dispose pattern. Managed objects such as the container are
			// touched only when disposing is true, meaning Dispose() was called directly or
			// through a container. When disposing is false, as on a finalizer path, other managed
			// objects may already have been finalized, so the branch is skipped. A null components
			// field also skips it, so instances created without any child components dispose
			// without error.
			if (disposing && components != null) {
				// Releases every component held in the container, including this object's
				// children. This runs before base.Dispose so the children are gone before the base
				// class starts its own cleanup.
				components.Dispose();
			}
			// Runs on both paths, including when disposing is false or components is null, so the
			// base class always gets to perform its own cleanup. Placing it last keeps the usual
			// order, in which a derived class releases its own resources before its base class
			// releases shared ones.
			base.Dispose(disposing);
		}
		#endregion

		#region Required Methods
			
		// Required method for Designer support: do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";

			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
		}
		#endregion

		#region CreateCommand
		
		////<summary>
		////	CreateSelectCommand Constructor
		////</summary>
		///		
		public override System.Data.IDbCommand CreateSelectCommand() {
		
			// Hands the verbatim procedure name to the base CreateCommand and casts the result to
			// SqlCommand, because the SqlParameter-based setup below needs the SqlClient type. If
			// the base ever returned a different IDbCommand, the cast would throw
			// InvalidCastException at construction time. The same cast in InitializeComponent
			// assigns this command to the adapter's SelectCommand. The @ prefix on the literal
			// only marks a verbatim string. It is not the parameter prefix set in
			// InitializeComponent.
			SqlCommand command = (SqlCommand) CreateCommand(@"dbo.usp_setupSelect");
			// Makes the command text be treated as a procedure name instead of a SQL batch, so the
			// server executes dbo.usp_setupSelect directly. Without this setting the name alone
			// would be sent as text, and any parameters would not be bound to the procedure's
			// declared parameters by name.
			command.CommandType = System.Data.CommandType.StoredProcedure;

			// Returned with an empty parameter collection, so usp_setupSelect is called with no
			// arguments. Only a procedure that needs none, or whose parameters all have defaults,
			// can run this way. When Fill uses this command, each row of the procedure's first
			// result set becomes a DataRow. A procedure returning three rows gives a table of
			// three rows whose column names come from the result set, and those names must match
			// the source columns that the insert and update parameters expect.
			return command;
		}
		
		////<summary>
		////	CreateInsertCommand Constructor
		////</summary>
		///		
		public override System.Data.IDbCommand CreateInsertCommand() {
		
			// Builds the command that DbDataAdapter.Update runs once for each DataRow whose
			// RowState is Added. It is a new SqlCommand each time this method is called, so the
			// adapter's InsertCommand, set once in InitializeComponent, is a different object from
			// any command a later call returns.
			SqlCommand command = (SqlCommand) CreateCommand(@"dbo.usp_setupInsert");
			// Same stored-procedure mode as the select command, so usp_setupInsert receives its
			// arguments as named parameters rather than as text placed in a batch.
			command.CommandType = System.Data.CommandType.StoredProcedure;
			// Every parameter after @RETURN_VALUE uses the constructor taking name, type, size and
			// source column, which leaves it an Input parameter reading the row's Current version.
			// For a row whose addl_rate is 2.5, @addl_rate is sent as float 2.5. A DBNull column
			// value is sent as SQL NULL. A size of 0 lets SqlClient take the length of each Char
			// or VarChar value from the value itself. If a named source column is missing from the
			// DataTable, the adapter raises an error instead of sending the row.
			command.Parameters.AddRange(
				new SqlParameter[]	{
										new SqlParameter("@RETURN_VALUE",System.Data.SqlDbType.Int,4,System.Data.ParameterDirection.ReturnValue,false,((System.Byte)(0)),((System.Byte)(0)),"",System.Data.DataRowVersion.Current,null)
										,new SqlParameter("@addl_rate", SqlDbType.Float, 0, "addl_rate")
										,new SqlParameter("@alt_desc", SqlDbType.Bit, 0, "alt_desc")
										,new SqlParameter("@animate", SqlDbType.Float, 0, "animate")
										,new SqlParameter("@arch_path", SqlDbType.VarChar, 0, "arch_path")
										,new SqlParameter("@arch_space", SqlDbType.Float, 0, "arch_space")
										,new SqlParameter("@AutoUpStaf", SqlDbType.Bit, 0, "AutoUpStaf")
										,new SqlParameter("@ba_inc_cnb", SqlDbType.Char, 0, "ba_inc_cnb")
										,new SqlParameter("@baddr_rqd", SqlDbType.Bit, 0, "baddr_rqd")
										,new SqlParameter("@bc_email", SqlDbType.VarChar, 0, "bc_email")
										,new SqlParameter("@Bev_InvCon", SqlDbType.Bit, 0, "Bev_InvCon")
										,new SqlParameter("@bevscale", SqlDbType.Bit, 0, "bevscale")
										,new SqlParameter("@budgetpass", SqlDbType.VarChar, 0, "budgetpass")
										,new SqlParameter("@cancelro", SqlDbType.Bit, 0, "cancelro")
										,new SqlParameter("@cancelstc", SqlDbType.Bit, 0, "cancelstc")
										,new SqlParameter("@childdisc", SqlDbType.Bit, 0, "childdisc")
										,new SqlParameter("@chngordrpr", SqlDbType.Bit, 0, "chngordrpr")
										,new SqlParameter("@comm_tax", SqlDbType.Bit, 0, "comm_tax")
										,new SqlParameter("@comp_1addr", SqlDbType.VarChar, 0, "comp_1addr")
										,new SqlParameter("@comp_2addr", SqlDbType.VarChar, 0, "comp_2addr")
										,new SqlParameter("@comp_3addr", SqlDbType.VarChar, 0, "comp_3addr")
										,new SqlParameter("@comp_fax", SqlDbType.VarChar, 0, "comp_fax")
										,new SqlParameter("@comp_name", SqlDbType.Char, 0, "comp_name")
										,new SqlParameter("@comp_phone", SqlDbType.VarChar, 0, "comp_phone")
										,new SqlParameter("@Consu_cost", SqlDbType.Bit, 0, "Consu_cost")
										,new SqlParameter("@Consu_sell", SqlDbType.Bit, 0, "Consu_sell")
										,new SqlParameter("@copyarceve", SqlDbType.Bit, 0, "copyarceve")
										,new SqlParameter("@copyevmemo", SqlDbType.Bit, 0, "copyevmemo")
										,new SqlParameter("@data_path", SqlDbType.VarChar, 0, "data_path")
										,new SqlParameter("@days_after", SqlDbType.Float, 0, "days_after")
										,new SqlParameter("@days_prior", SqlDbType.Float, 0, "days_prior")
										,new SqlParameter("@dbl_book", SqlDbType.Char, 0, "dbl_book")
										,new SqlParameter("@def_cstcnt", SqlDbType.VarChar, 0, "def_cstcnt")
										,new SqlParameter("@def_st_abb", SqlDbType.VarChar, 0, "def_st_abb")
										,new SqlParameter("@deposittax", SqlDbType.Bit, 0, "deposittax")
										,new SqlParameter("@disablfood", SqlDbType.Bit, 0, "disablfood")
										,new SqlParameter("@disc_pwd", SqlDbType.VarChar, 0, "disc_pwd")
										,new SqlParameter("@disp_child", SqlDbType.Bit, 0, "disp_child")
										,new SqlParameter("@disp_warn", SqlDbType.Char, 0, "disp_warn")
										,new SqlParameter("@dispcall", SqlDbType.Bit, 0, "dispcall")
										,new SqlParameter("@display8x6", SqlDbType.Bit, 0, "display8x6")
										,new SqlParameter("@dynamicgrd", SqlDbType.Bit, 0, "dynamicgrd")
										,new SqlParameter("@early_time", SqlDbType.Float, 0, "early_time")
										,new SqlParameter("@edit_dur", SqlDbType.Char, 0, "edit_dur")
										,new SqlParameter("@edit_tax", SqlDbType.Bit, 0, "edit_tax")
										,new SqlParameter("@editassy", SqlDbType.Bit, 0, "editassy")
										,new SqlParameter("@editeqdesc", SqlDbType.Bit, 0, "editeqdesc")
										,new SqlParameter("@editeqpric", SqlDbType.Bit, 0, "editeqpric")
										,new SqlParameter("@edittax", SqlDbType.Bit, 0, "edittax")
										,new SqlParameter("@elec_time", SqlDbType.Bit, 0, "elec_time")
										,new SqlParameter("@emailpath", SqlDbType.VarChar, 0, "emailpath")
										,new SqlParameter("@end_day", SqlDbType.VarChar, 0, "end_day")
										,new SqlParameter("@Equ_InvCon", SqlDbType.Bit, 0, "Equ_InvCon")
										,new SqlParameter("@equip_inv", SqlDbType.Char, 0, "equip_inv")
										,new SqlParameter("@equqtyone", SqlDbType.Bit, 0, "equqtyone")
										,new SqlParameter("@equscale", SqlDbType.Bit, 0, "equscale")
										,new SqlParameter("@eve_hist", SqlDbType.Char, 0, "eve_hist")
										,new SqlParameter("@evnt_cost", SqlDbType.Bit, 0, "evnt_cost")
										,new SqlParameter("@evs_prompt", SqlDbType.Bit, 0, "evs_prompt")
										,new SqlParameter("@excel_code", SqlDbType.VarChar, 0, "excel_code")
										,new SqlParameter("@exceldot", SqlDbType.VarChar, 0, "exceldot")
										,new SqlParameter("@exp_dir", SqlDbType.VarChar, 0, "exp_dir")
										,new SqlParameter("@fastsave", SqlDbType.Bit, 0, "fastsave")
										,new SqlParameter("@fill_billt", SqlDbType.Bit, 0, "fill_billt")
										,new SqlParameter("@frm_maxrecs", SqlDbType.Decimal, 0, "frm_maxrecs")
										,new SqlParameter("@grat_tax", SqlDbType.Bit, 0, "grat_tax")
										,new SqlParameter("@guar_date", SqlDbType.Bit, 0, "guar_date")
										,new SqlParameter("@ingr_pwd", SqlDbType.VarChar, 0, "ingr_pwd")
										,new SqlParameter("@init_print", SqlDbType.Bit, 0, "init_print")
										,new SqlParameter("@intl_tax", SqlDbType.Bit, 0, "intl_tax")
										,new SqlParameter("@inv_check", SqlDbType.Bit, 0, "inv_check")
										,new SqlParameter("@invorder", SqlDbType.VarChar, 0, "invorder")
										,new SqlParameter("@jan_col", SqlDbType.Float, 0, "jan_col")
										,new SqlParameter("@late_hrs", SqlDbType.Float, 0, "late_hrs")
										,new SqlParameter("@late_rate", SqlDbType.Float, 0, "late_rate")
										,new SqlParameter("@lckbevselp", SqlDbType.Bit, 0, "lckbevselp")
										,new SqlParameter("@lckequselp", SqlDbType.Bit, 0, "lckequselp")
										,new SqlParameter("@lckmenselp", SqlDbType.Bit, 0, "lckmenselp")
										,new SqlParameter("@lckpkgselp", SqlDbType.Bit, 0, "lckpkgselp")
										,new SqlParameter("@log_change", SqlDbType.Char, 0, "log_change")
										,new SqlParameter("@MapPnt_On", SqlDbType.Bit, 0, "MapPnt_On")
										,new SqlParameter("@max_prep", SqlDbType.Float, 0, "max_prep")
										,new SqlParameter("@menscale", SqlDbType.Bit, 0, "menscale")
										,new SqlParameter("@Misc_One", SqlDbType.Bit, 0, "Misc_One")
										,new SqlParameter("@misscale", SqlDbType.Bit, 0, "misscale")
										,new SqlParameter("@nochngqty", SqlDbType.Bit, 0, "nochngqty")
										,new SqlParameter("@nonstd_mis", SqlDbType.Bit, 0, "nonstd_mis")
										,new SqlParameter("@nooutloc", SqlDbType.Bit, 0, "nooutloc")
										,new SqlParameter("@outlo_code", SqlDbType.VarChar, 0, "outlo_code")
										,new SqlParameter("@outlook", SqlDbType.Bit, 0, "outlook")
										,new SqlParameter("@outlookapp", SqlDbType.Bit, 0, "outlookapp")
										,new SqlParameter("@outlookcb", SqlDbType.Bit, 0, "outlookcb")
										,new SqlParameter("@outlookloc", SqlDbType.Bit, 0, "outlookloc")
										,new SqlParameter("@outlookm1", SqlDbType.VarChar, 0, "outlookm1")
										,new SqlParameter("@outlookm2", SqlDbType.VarChar, 0, "outlookm2")
										,new SqlParameter("@outlookm3", SqlDbType.VarChar, 0, "outlookm3")
										,new SqlParameter("@outlookmes", SqlDbType.Bit, 0, "outlookmes")
										,new SqlParameter("@outlookser", SqlDbType.Bit, 0, "outlookser")
										,new SqlParameter("@outlooktd", SqlDbType.Bit, 0, "outlooktd")
										,new SqlParameter("@over_warn", SqlDbType.Bit, 0, "over_warn")
										,new SqlParameter("@p_ven_code", SqlDbType.Float, 0, "p_ven_code")
										,new SqlParameter("@pagenofmt", SqlDbType.Bit, 0, "pagenofmt")
										,new SqlParameter("@parpakme", SqlDbType.VarChar, 0, "parpakme")
										,new SqlParameter("@parpakst", SqlDbType.VarChar, 0, "parpakst")
										,new SqlParameter("@parpakwh", SqlDbType.VarChar, 0, "parpakwh")
										,new SqlParameter("@PaymentPwd", SqlDbType.Bit, 0, "PaymentPwd")
										,new SqlParameter("@pg_bev", SqlDbType.Bit, 0, "pg_bev")
										,new SqlParameter("@pg_equ", SqlDbType.Bit, 0, "pg_equ")
										,new SqlParameter("@pg_men", SqlDbType.Bit, 0, "pg_men")
										,new SqlParameter("@pg_mis", SqlDbType.Bit, 0, "pg_mis")
										,new SqlParameter("@pg_sta", SqlDbType.Bit, 0, "pg_sta")
										,new SqlParameter("@phone_mask", SqlDbType.VarChar, 0, "phone_mask")
										,new SqlParameter("@po_by_cst", SqlDbType.Char, 0, "po_by_cst")
										,new SqlParameter("@po_scale", SqlDbType.Bit, 0, "po_scale")
										,new SqlParameter("@price_days", SqlDbType.Float, 0, "price_days")
										,new SqlParameter("@price_path", SqlDbType.VarChar, 0, "price_path")
										,new SqlParameter("@prod_dow", SqlDbType.Bit, 0, "prod_dow")
										,new SqlParameter("@rangefiltr", SqlDbType.Bit, 0, "rangefiltr")
										,new SqlParameter("@reci_pwd", SqlDbType.VarChar, 0, "reci_pwd")
										,new SqlParameter("@recost_c", SqlDbType.Bit, 0, "recost_c")
										,new SqlParameter("@recost_p", SqlDbType.Bit, 0, "recost_p")
										,new SqlParameter("@reg_hrs", SqlDbType.Float, 0, "reg_hrs")
										,new SqlParameter("@revdiscnt", SqlDbType.Bit, 0, "revdiscnt")
										,new SqlParameter("@revisions", SqlDbType.Char, 0, "revisions")
										,new SqlParameter("@rndbevqty", SqlDbType.Bit, 0, "rndbevqty")
										,new SqlParameter("@rollupequ", SqlDbType.Bit, 0, "rollupequ")
										,new SqlParameter("@room_chk", SqlDbType.Bit, 0, "room_chk")
										,new SqlParameter("@room_link", SqlDbType.Bit, 0, "room_link")
										,new SqlParameter("@saleslock", SqlDbType.Bit, 0, "saleslock")
										,new SqlParameter("@serpostdis", SqlDbType.Bit, 0, "serpostdis")
										,new SqlParameter("@serv_empl", SqlDbType.Float, 0, "serv_empl")
										,new SqlParameter("@serv_hous", SqlDbType.Float, 0, "serv_hous")
										,new SqlParameter("@serv_tax", SqlDbType.Bit, 0, "serv_tax")
										,new SqlParameter("@set_bev_cpct", SqlDbType.Float, 0, "set_bev_cpct")
										,new SqlParameter("@set_bev_notes", SqlDbType.VarChar, 0, "set_bev_notes")
										,new SqlParameter("@set_bev_pct", SqlDbType.Float, 0, "set_bev_pct")
										,new SqlParameter("@set_childdiscountpercent", SqlDbType.Float, 0, "set_childdiscountpercent")
										,new SqlParameter("@set_chng_days_after", SqlDbType.Float, 0, "set_chng_days_after")
										,new SqlParameter("@set_chng_notes", SqlDbType.VarChar, 0, "set_chng_notes")
										,new SqlParameter("@set_comm_i", SqlDbType.Char, 0, "set_comm_i")
										,new SqlParameter("@set_commrv", SqlDbType.VarChar, 0, "set_commrv")
										,new SqlParameter("@set_corp_notes", SqlDbType.VarChar, 0, "set_corp_notes")
										,new SqlParameter("@set_crdpwd", SqlDbType.VarChar, 0, "set_crdpwd")
										,new SqlParameter("@set_crid", SqlDbType.Int, 0, "set_crid")
										,new SqlParameter("@set_days_before", SqlDbType.Float, 0, "set_days_before")
										,new SqlParameter("@set_days_out", SqlDbType.Bit, 0, "set_days_out")
										,new SqlParameter("@set_defeveendtime", SqlDbType.Float, 0, "set_defeveendtime")
										,new SqlParameter("@set_defofp", SqlDbType.Bit, 0, "set_defofp")
										,new SqlParameter("@set_dep2pct", SqlDbType.Float, 0, "set_dep2pct")
										,new SqlParameter("@set_dep3pct", SqlDbType.Float, 0, "set_dep3pct")
										,new SqlParameter("@set_deppct", SqlDbType.Float, 0, "set_deppct")
										,new SqlParameter("@set_deps_date", SqlDbType.Float, 0, "set_deps_date")
										,new SqlParameter("@set_deps2_date", SqlDbType.Float, 0, "set_deps2_date")
										,new SqlParameter("@set_deps3_date", SqlDbType.Float, 0, "set_deps3_date")
										,new SqlParameter("@set_each", SqlDbType.Char, 0, "set_each")
										,new SqlParameter("@set_equ_cpct", SqlDbType.Float, 0, "set_equ_cpct")
										,new SqlParameter("@set_equ_notes", SqlDbType.VarChar, 0, "set_equ_notes")
										,new SqlParameter("@set_equ_pct", SqlDbType.Float, 0, "set_equ_pct")
										,new SqlParameter("@set_equpop", SqlDbType.Bit, 0, "set_equpop")
										,new SqlParameter("@set_equpri", SqlDbType.Bit, 0, "set_equpri")
										,new SqlParameter("@set_explode", SqlDbType.Char, 0, "set_explode")
										,new SqlParameter("@set_export", SqlDbType.Bit, 0, "set_export")
										,new SqlParameter("@set_food_cpct", SqlDbType.Float, 0, "set_food_cpct")
										,new SqlParameter("@set_food_pct", SqlDbType.Float, 0, "set_food_pct")
										,new SqlParameter("@set_grat", SqlDbType.Float, 0, "set_grat")
										,new SqlParameter("@set_gratrv", SqlDbType.Char, 0, "set_gratrv")
										,new SqlParameter("@set_guar_date", SqlDbType.Float, 0, "set_guar_date")
										,new SqlParameter("@set_ing_len", SqlDbType.Float, 0, "set_ing_len")
										,new SqlParameter("@set_intldt", SqlDbType.VarChar, 0, "set_intldt")
										,new SqlParameter("@set_intlph", SqlDbType.VarChar, 0, "set_intlph")
										,new SqlParameter("@set_inv_notes", SqlDbType.VarChar, 0, "set_inv_notes")
										,new SqlParameter("@set_linen", SqlDbType.VarChar, 0, "set_linen")
										,new SqlParameter("@set_men_notes", SqlDbType.VarChar, 0, "set_men_notes")
										,new SqlParameter("@set_minsec", SqlDbType.Float, 0, "set_minsec")
										,new SqlParameter("@set_mis_cpct", SqlDbType.Float, 0, "set_mis_cpct")
										,new SqlParameter("@set_mis_notes", SqlDbType.VarChar, 0, "set_mis_notes")
										,new SqlParameter("@set_mis_pct", SqlDbType.Float, 0, "set_mis_pct")
										,new SqlParameter("@set_nampwd", SqlDbType.VarChar, 0, "set_nampwd")
										,new SqlParameter("@set_oldisp", SqlDbType.Bit, 0, "set_oldisp")
										,new SqlParameter("@set_other", SqlDbType.Bit, 0, "set_other")
										,new SqlParameter("@set_persel", SqlDbType.Bit, 0, "set_persel")
										,new SqlParameter("@set_printtoapp", SqlDbType.Bit, 0, "set_printtoapp")
										,new SqlParameter("@set_proposaltext", SqlDbType.VarChar, 0, "set_proposaltext")
										,new SqlParameter("@set_proppath", SqlDbType.VarChar, 0, "set_proppath")
										,new SqlParameter("@set_refrsh", SqlDbType.Int, 0, "set_refrsh")
										,new SqlParameter("@set_remind", SqlDbType.Bit, 0, "set_remind")
										,new SqlParameter("@set_reproc", SqlDbType.Int, 0, "set_reproc")
										,new SqlParameter("@set_rev_sel", SqlDbType.Char, 0, "set_rev_sel")
										,new SqlParameter("@set_rnd_rsel", SqlDbType.Char, 0, "set_rnd_rsel")
										,new SqlParameter("@set_rnd_sel", SqlDbType.Char, 0, "set_rnd_sel")
										,new SqlParameter("@set_roundpayroll", SqlDbType.Float, 0, "set_roundpayroll")
										,new SqlParameter("@set_rpteng", SqlDbType.Bit, 0, "set_rpteng")
										,new SqlParameter("@set_rv", SqlDbType.VarChar, 0, "set_rv")
										,new SqlParameter("@set_salesrep", SqlDbType.Char, 0, "set_salesrep")
										,new SqlParameter("@set_seat", SqlDbType.VarChar, 0, "set_seat")
										,new SqlParameter("@set_sellprc", SqlDbType.Char, 0, "set_sellprc")
										,new SqlParameter("@set_setup_notes", SqlDbType.VarChar, 0, "set_setup_notes")
										,new SqlParameter("@set_soc_notes", SqlDbType.VarChar, 0, "set_soc_notes")
										,new SqlParameter("@set_spec", SqlDbType.Char, 0, "set_spec")
										,new SqlParameter("@set_srvcrv", SqlDbType.VarChar, 0, "set_srvcrv")
										,new SqlParameter("@set_sta_ck", SqlDbType.Bit, 0, "set_sta_ck")
										,new SqlParameter("@set_sta_notes", SqlDbType.VarChar, 0, "set_sta_notes")
										,new SqlParameter("@set_staf_pct", SqlDbType.Float, 0, "set_staf_pct")
										,new SqlParameter("@set_staff_cpct", SqlDbType.Float, 0, "set_staff_cpct")
										,new SqlParameter("@set_statck", SqlDbType.Bit, 0, "set_statck")
										,new SqlParameter("@set_svc", SqlDbType.Float, 0, "set_svc")
										,new SqlParameter("@set_test", SqlDbType.Bit, 0, "set_test")
										,new SqlParameter("@set_thnk_notes", SqlDbType.VarChar, 0, "set_thnk_notes")
										,new SqlParameter("@set_time_notes", SqlDbType.VarChar, 0, "set_time_notes")
										,new SqlParameter("@set_tip", SqlDbType.Bit, 0, "set_tip")
										,new SqlParameter("@set_track", SqlDbType.VarChar, 0, "set_track")
										,new SqlParameter("@set_truck", SqlDbType.Bit, 0, "set_truck")
										,new SqlParameter("@set_varneg", SqlDbType.Float, 0, "set_varneg")
										,new SqlParameter("@set_varplus", SqlDbType.Float, 0, "set_varplus")
										,new SqlParameter("@set_wed_notes", SqlDbType.VarChar, 0, "set_wed_notes")
										,new SqlParameter("@set_worken", SqlDbType.VarChar, 0, "set_worken")
										,new SqlParameter("@set_workst", SqlDbType.VarChar, 0, "set_workst")
										,new SqlParameter("@set_worktm", SqlDbType.Bit, 0, "set_worktm")
										,new SqlParameter("@set_workweekhours", SqlDbType.Float, 0, "set_workweekhours")
										,new SqlParameter("@setevedate", SqlDbType.Bit, 0, "setevedate")
										,new SqlParameter("@setmisscal", SqlDbType.Bit, 0, "setmisscal")
										,new SqlParameter("@setpronote", SqlDbType.VarChar, 0, "setpronote")
										,new SqlParameter("@sperfrcus", SqlDbType.Bit, 0, "sperfrcus")
										,new SqlParameter("@spredexe", SqlDbType.VarChar, 0, "spredexe")
										,new SqlParameter("@spredfil", SqlDbType.VarChar, 0, "spredfil")
										,new SqlParameter("@staf_pwd", SqlDbType.VarChar, 0, "staf_pwd")
										,new SqlParameter("@staff_msg", SqlDbType.Bit, 0, "staff_msg")
										,new SqlParameter("@staftree", SqlDbType.Bit, 0, "staftree")
										,new SqlParameter("@start_day", SqlDbType.VarChar, 0, "start_day")
										,new SqlParameter("@stascale", SqlDbType.Bit, 0, "stascale")
										,new SqlParameter("@time_popup", SqlDbType.Bit, 0, "time_popup")
										,new SqlParameter("@toolspwd", SqlDbType.VarChar, 0, "toolspwd")
										,new SqlParameter("@upallstaff", SqlDbType.Bit, 0, "upallstaff")
										,new SqlParameter("@updt_csper", SqlDbType.Bit, 0, "updt_csper")
										,new SqlParameter("@UpEvsDate", SqlDbType.Bit, 0, "UpEvsDate")
										,new SqlParameter("@usebillinv", SqlDbType.Bit, 0, "usebillinv")
										,new SqlParameter("@view_rates", SqlDbType.Bit, 0, "view_rates")
										,new SqlParameter("@waiv_tax", SqlDbType.Bit, 0, "waiv_tax")
										,new SqlParameter("@word_code", SqlDbType.VarChar, 0, "word_code")
										,new SqlParameter("@worddir", SqlDbType.VarChar, 0, "worddir")
										,new SqlParameter("@worddot", SqlDbType.VarChar, 0, "worddot")
										,new SqlParameter("@wordexe", SqlDbType.VarChar, 0, "wordexe")
										,new SqlParameter("@wrkhrs_day", SqlDbType.Float, 0, "wrkhrs_day")
										,new SqlParameter("@xtdeldate", SqlDbType.Float, 0, "xtdeldate")
										,new SqlParameter("@xtdeldate2", SqlDbType.Float, 0, "xtdeldate2")
										,new SqlParameter("@xtequdeliv", SqlDbType.Float, 0, "xtequdeliv")
										,new SqlParameter("@xtequleave", SqlDbType.Float, 0, "xtequleave")
										,new SqlParameter("@xtpickdate", SqlDbType.Float, 0, "xtpickdate")
										,new SqlParameter("@xtpickfrtm", SqlDbType.Float, 0, "xtpickfrtm")
										,new SqlParameter("@xtpicktotm", SqlDbType.Float, 0, "xtpicktotm")
										,new SqlParameter("@accpac1", SqlDbType.VarChar, 0, "accpac1")
										,new SqlParameter("@accpac2", SqlDbType.VarChar, 0, "accpac2")
										,new SqlParameter("@accpac3", SqlDbType.VarChar, 0, "accpac3")
										,new SqlParameter("@allowbpkgchg", SqlDbType.Bit, 0, "allowbpkgchg")
										,new SqlParameter("@allowequfly", SqlDbType.Bit, 0, "allowequfly")
										,new SqlParameter("@AllowETSedits", SqlDbType.Bit, 0, "AllowETSedits")
										,new SqlParameter("@allowmpkgchg", SqlDbType.Bit, 0, "allowmpkgchg")
										,new SqlParameter("@allowpkgchg", SqlDbType.Bit, 0, "allowpkgchg")
										,new SqlParameter("@allowrecfly", SqlDbType.Bit, 0, "allowrecfly")
										,new SqlParameter("@allowbevfly", SqlDbType.Bit, 0, "allowbevfly")
										,new SqlParameter("@allowmisfly", SqlDbType.Bit, 0, "allowmisfly")
										,new SqlParameter("@allowstafly", SqlDbType.Bit, 0, "allowstafly")
										,new SqlParameter("@autodelchg", SqlDbType.Bit, 0, "autodelchg")
										,new SqlParameter("@autostfpkg", SqlDbType.Bit, 0, "autostfpkg")
										,new SqlParameter("@bev_expl", SqlDbType.Char, 0, "bev_expl")
										,new SqlParameter("@bev_fast", SqlDbType.Bit, 0, "bev_fast")
										,new SqlParameter("@bev_multi", SqlDbType.Bit, 0, "bev_multi")
										,new SqlParameter("@bev_on", SqlDbType.Bit, 0, "bev_on")
										,new SqlParameter("@bev_recalc", SqlDbType.Bit, 0, "bev_recalc")
										,new SqlParameter("@bevnsfast", SqlDbType.Bit, 0, "bevnsfast")
										,new SqlParameter("@call_back", SqlDbType.Int, 0, "call_back")
										,new SqlParameter("@callbk_off", SqlDbType.Bit, 0, "callbk_off")
										,new SqlParameter("@cc_check", SqlDbType.Bit, 0, "cc_check")
										,new SqlParameter("@ccrequired", SqlDbType.Bit, 0, "ccrequired")
										,new SqlParameter("@CombineCostcntrInvTracking", SqlDbType.Bit, 0, "CombineCostcntrInvTracking")
										,new SqlParameter("@CommReportButtonVisible", SqlDbType.Bit, 0, "CommReportButtonVisible")
										,new SqlParameter("@cusholddays", SqlDbType.SmallInt, 0, "cusholddays")
										,new SqlParameter("@daysafter", SqlDbType.Int, 0, "daysafter")
										,new SqlParameter("@daysbefore", SqlDbType.Int, 0, "daysbefore")
										,new SqlParameter("@deldirreq", SqlDbType.Bit, 0, "deldirreq")
										,new SqlParameter("@disableequscale", SqlDbType.Bit, 0, "disableequscale")
										,new SqlParameter("@disablesubrec", SqlDbType.Bit, 0, "disablesubrec")
										,new SqlParameter("@drscodereq", SqlDbType.Bit, 0, "drscodereq")
										,new SqlParameter("@editbevdesc", SqlDbType.Bit, 0, "editbevdesc")
										,new SqlParameter("@edtbevpric", SqlDbType.Bit, 0, "edtbevpric")
										,new SqlParameter("@editmendesc", SqlDbType.Bit, 0, "editmendesc")
										,new SqlParameter("@editmisdesc", SqlDbType.Bit, 0, "editmisdesc")
										,new SqlParameter("@editstadesc", SqlDbType.Bit, 0, "editstadesc")
										,new SqlParameter("@edtmenpric", SqlDbType.Bit, 0, "edtmenpric")
										,new SqlParameter("@EmpCommMinPaidPct", SqlDbType.Int, 0, "EmpCommMinPaidPct")
										,new SqlParameter("@equ_expl", SqlDbType.Char, 0, "equ_expl")
										,new SqlParameter("@equ_fast", SqlDbType.Bit, 0, "equ_fast")
										,new SqlParameter("@equ_multi", SqlDbType.Bit, 0, "equ_multi")
										,new SqlParameter("@equ_on", SqlDbType.Bit, 0, "equ_on")
										,new SqlParameter("@equ_recalc", SqlDbType.Bit, 0, "equ_recalc")
										,new SqlParameter("@equcallbk", SqlDbType.Decimal, 0, "equcallbk")
										,new SqlParameter("@equnsfast", SqlDbType.Bit, 0, "equnsfast")
										,new SqlParameter("@privalin_path", SqlDbType.VarChar, 0, "privalin_path")
										,new SqlParameter("@eve_date", SqlDbType.DateTime, 0, "eve_date")
										,new SqlParameter("@eve_stat", SqlDbType.VarChar, 0, "eve_stat")
										,new SqlParameter("@eve_text", SqlDbType.VarChar, 0, "eve_text")
										,new SqlParameter("@evecallbk", SqlDbType.Decimal, 0, "evecallbk")
										,new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code")
										,new SqlParameter("@evt_text", SqlDbType.VarChar, 0, "evt_text")
										,new SqlParameter("@excludeprint_prop", SqlDbType.Bit, 0, "excludeprint_prop")
										,new SqlParameter("@exp_cleanup", SqlDbType.Int, 0, "exp_cleanup")
										,new SqlParameter("@fast_add", SqlDbType.VarChar, 0, "fast_add")
										,new SqlParameter("@fast_edit", SqlDbType.VarChar, 0, "fast_edit")
										,new SqlParameter("@fuel_tax", SqlDbType.Bit, 0, "fuel_tax")
										,new SqlParameter("@holdtaxrate", SqlDbType.Bit, 0, "holdtaxrate")
										,new SqlParameter("@last_actn", SqlDbType.VarChar, 0, "last_actn")
										,new SqlParameter("@LimitRecs", SqlDbType.Int, 0, "LimitRecs")
										,new SqlParameter("@location", SqlDbType.VarChar, 0, "location")
										,new SqlParameter("@lockterms", SqlDbType.Bit, 0, "lockterms")
										,new SqlParameter("@lup_description", SqlDbType.VarChar, 0, "lup_description")
										,new SqlParameter("@mailfromcus", SqlDbType.Bit, 0, "mailfromcus")
										,new SqlParameter("@mailtypereq", SqlDbType.Bit, 0, "mailtypereq")
										,new SqlParameter("@maxselrcds", SqlDbType.Int, 0, "maxselrcds")
										,new SqlParameter("@MealsTax", SqlDbType.Bit, 0, "MealsTax")
										,new SqlParameter("@men_on", SqlDbType.Bit, 0, "men_on")
										,new SqlParameter("@men_recalc", SqlDbType.Bit, 0, "men_recalc")
										,new SqlParameter("@menu_expl", SqlDbType.Char, 0, "menu_expl")
										,new SqlParameter("@menu_fast", SqlDbType.Bit, 0, "menu_fast")
										,new SqlParameter("@menu_multi", SqlDbType.Bit, 0, "menu_multi")
										,new SqlParameter("@menunsfast", SqlDbType.Bit, 0, "menunsfast")
										,new SqlParameter("@mis_on", SqlDbType.Bit, 0, "mis_on")
										,new SqlParameter("@mis_recalc", SqlDbType.Bit, 0, "mis_recalc")
										,new SqlParameter("@misc_expl", SqlDbType.Char, 0, "misc_expl")
										,new SqlParameter("@misc_fast", SqlDbType.Bit, 0, "misc_fast")
										,new SqlParameter("@misc_multi", SqlDbType.Bit, 0, "misc_multi")
										,new SqlParameter("@miscnsfast", SqlDbType.Bit, 0, "miscnsfast")
										,new SqlParameter("@nocontactemail", SqlDbType.Bit, 0, "nocontactemail")
										,new SqlParameter("@noconvert", SqlDbType.Bit, 0, "noconvert")
										,new SqlParameter("@nocopyemail", SqlDbType.Bit, 0, "nocopyemail")
										,new SqlParameter("@nocopying", SqlDbType.Bit, 0, "nocopying")
										,new SqlParameter("@nointlmask", SqlDbType.Bit, 0, "nointlmask")
										,new SqlParameter("@nopriceadj", SqlDbType.Bit, 0, "nopriceadj")
										,new SqlParameter("@norecstpkg", SqlDbType.Bit, 0, "norecstpkg")
										,new SqlParameter("@nosktskill", SqlDbType.Bit, 0, "nosktskill")
										,new SqlParameter("@numguests", SqlDbType.Decimal, 0, "numguests")
										,new SqlParameter("@nxt_actns", SqlDbType.VarChar, 0, "nxt_actns")
										,new SqlParameter("@out_color", SqlDbType.VarChar, 0, "out_color")
										,new SqlParameter("@PaidThruDate", SqlDbType.DateTime, 0, "PaidThruDate")
										,new SqlParameter("@peq_clean", SqlDbType.Bit, 0, "peq_clean")
										,new SqlParameter("@peq_inv", SqlDbType.Bit, 0, "peq_inv")
										,new SqlParameter("@peq_lrent", SqlDbType.Bit, 0, "peq_lrent")
										,new SqlParameter("@peq_srent", SqlDbType.Bit, 0, "peq_srent")
										,new SqlParameter("@PO_Req", SqlDbType.Bit, 0, "PO_Req")
										,new SqlParameter("@printdefaultpdf", SqlDbType.Bit, 0, "printdefaultpdf")
										,new SqlParameter("@PromptLoc", SqlDbType.Bit, 0, "PromptLoc")
										,new SqlParameter("@qb_transtype", SqlDbType.SmallInt, 0, "qb_transtype")
										,new SqlParameter("@reffromcus", SqlDbType.Bit, 0, "reffromcus")
										,new SqlParameter("@req_email", SqlDbType.Bit, 0, "req_email")
										,new SqlParameter("@reqcon_phn", SqlDbType.Bit, 0, "reqcon_phn")
										,new SqlParameter("@reqeqleave", SqlDbType.Bit, 0, "reqeqleave")
										,new SqlParameter("@reqeqonsit", SqlDbType.Bit, 0, "reqeqonsit")
										,new SqlParameter("@reqfdonsit", SqlDbType.Bit, 0, "reqfdonsit")
										,new SqlParameter("@reqfdsetup", SqlDbType.Bit, 0, "reqfdsetup")
										,new SqlParameter("@reqlastact", SqlDbType.Bit, 0, "reqlastact")
										,new SqlParameter("@reqnextact", SqlDbType.Bit, 0, "reqnextact")
										,new SqlParameter("@reqpkfrom", SqlDbType.Bit, 0, "reqpkfrom")
										,new SqlParameter("@reqpkto", SqlDbType.Bit, 0, "reqpkto")
										,new SqlParameter("@rollupdiscounts", SqlDbType.Bit, 0, "rollupdiscounts")
										,new SqlParameter("@rolluppayments", SqlDbType.Bit, 0, "rolluppayments")
										,new SqlParameter("@salperpwd", SqlDbType.Bit, 0, "salperpwd")
										,new SqlParameter("@sbc_email", SqlDbType.VarChar, 0, "sbc_email")
										,new SqlParameter("@serve_deci", SqlDbType.Bit, 0, "serve_deci")
										,new SqlParameter("@set_actbud", SqlDbType.Bit, 0, "set_actbud")
										,new SqlParameter("@set_crpwd", SqlDbType.Int, 0, "set_crpwd")
										,new SqlParameter("@set_paypwd", SqlDbType.VarChar, 0, "set_paypwd")
										,new SqlParameter("@set_test2", SqlDbType.Bit, 0, "set_test2")
										,new SqlParameter("@set_testcalc", SqlDbType.Bit, 0, "set_testcalc")
										,new SqlParameter("@set_testrdl", SqlDbType.Bit, 0, "set_testrdl")
										,new SqlParameter("@set_testtax", SqlDbType.Bit, 0, "set_testtax")
										,new SqlParameter("@set_timeclkpwd", SqlDbType.VarChar, 0, "set_timeclkpwd")
										,new SqlParameter("@show_edi", SqlDbType.Bit, 0, "show_edi")
										,new SqlParameter("@showdorcal", SqlDbType.Bit, 0, "showdorcal")
										,new SqlParameter("@ShowPaymentNotesOnAdd", SqlDbType.Bit, 0, "ShowPaymentNotesOnAdd")
										,new SqlParameter("@showsubrecinv", SqlDbType.Bit, 0, "showsubrecinv")
										,new SqlParameter("@srd_pk", SqlDbType.Int, 0, "srd_pk")
										,new SqlParameter("@sta_on", SqlDbType.Bit, 0, "sta_on")
										,new SqlParameter("@sta_recalc", SqlDbType.Bit, 0, "sta_recalc")
										,new SqlParameter("@staf_fast", SqlDbType.Bit, 0, "staf_fast")
										,new SqlParameter("@staf_multi", SqlDbType.Bit, 0, "staf_multi")
										,new SqlParameter("@staff_expl", SqlDbType.Char, 0, "staff_expl")
										,new SqlParameter("@Staff_Straight_Days", SqlDbType.Int, 0, "Staff_Straight_Days")
										,new SqlParameter("@staffactiveonly", SqlDbType.Bit, 0, "staffactiveonly")
										,new SqlParameter("@stafnsfast", SqlDbType.Bit, 0, "stafnsfast")
										,new SqlParameter("@status", SqlDbType.Char, 0, "status")
										,new SqlParameter("@stfdefweb", SqlDbType.VarChar, 0, "stfdefweb")
										,new SqlParameter("@stfemlbody", SqlDbType.VarChar, 0, "stfemlbody")
										,new SqlParameter("@stfemlnote", SqlDbType.VarChar, 0, "stfemlnote")
										,new SqlParameter("@stfemlsub", SqlDbType.VarChar, 0, "stfemlsub")
										,new SqlParameter("@stfpopinvo", SqlDbType.Bit, 0, "stfpopinvo")
										,new SqlParameter("@strickinvck", SqlDbType.Bit, 0, "strickinvck")
										,new SqlParameter("@taxagency", SqlDbType.VarChar, 0, "taxagency")
										,new SqlParameter("@taxholddate", SqlDbType.DateTime, 0, "taxholddate")
										,new SqlParameter("@tclk_exit", SqlDbType.Bit, 0, "tclk_exit")
										,new SqlParameter("@tclk_login", SqlDbType.SmallInt, 0, "tclk_login")
										,new SqlParameter("@tclk_over", SqlDbType.Bit, 0, "tclk_over")
										,new SqlParameter("@tclk_secnd", SqlDbType.SmallInt, 0, "tclk_secnd")
										,new SqlParameter("@timeend", SqlDbType.VarChar, 0, "timeend")
										,new SqlParameter("@timestart", SqlDbType.VarChar, 0, "timestart")
										,new SqlParameter("@type_event", SqlDbType.VarChar, 0, "type_event")
										,new SqlParameter("@UseDefFoodDelTime", SqlDbType.Bit, 0, "UseDefFoodDelTime")
										,new SqlParameter("@webcopypath", SqlDbType.VarChar, 0, "webcopypath")
										,new SqlParameter("@webrdlcpath", SqlDbType.VarChar, 0, "webrdlcpath")
										,new SqlParameter("@webreportpath", SqlDbType.VarChar, 0, "webreportpath")
									});


			// Returned with @RETURN_VALUE first. That parameter is an Int of 4 bytes with
			// ReturnValue direction, so it receives the procedure's RETURN status after execution
			// rather than sending anything. Its source column is empty, so the adapter does not
			// copy the status into any DataRow column. A caller that needs it reads
			// command.Parameters["@RETURN_VALUE"].Value after the command has run. For example, a
			// procedure ending with RETURN 0 leaves 0 there.
			return command;
		}
		
		////<summary>
		////	CreateUpdateCommand Constructor
		////</summary>
		///		
		public override System.Data.IDbCommand CreateUpdateCommand() {
			
			// Builds the command the adapter runs for each DataRow whose RowState is Modified.
			// DbDataAdapter.Update walks the table's rows and picks the insert, update or delete
			// command from each row's state. A single Update call can therefore execute all three
			// procedures in one pass, and rows in the Unchanged state are skipped without any
			// call.
			SqlCommand command = (SqlCommand) CreateCommand(@"dbo.usp_setupUpdate");
			// Stored-procedure mode again, so the column values reach usp_setupUpdate as named
			// arguments.
			command.CommandType = System.Data.CommandType.StoredProcedure;
			// The list maps each column to a parameter of the same name, reading the row's Current
			// version only. No parameter carries an Original value. If an edited row's comp_name
			// changed from "A1" to "B2", @comp_name is sent as "B2" and the earlier "A1" is not
			// sent at all. MapPnt_On sits at a different place here than in the insert list.
			// Parameters of a stored-procedure call are bound by name, so position does not change
			// which value reaches which parameter. Adding a column means adding it to both lists.
			command.Parameters.AddRange(
				new SqlParameter[]	{
										new SqlParameter("@RETURN_VALUE",System.Data.SqlDbType.Int,4,System.Data.ParameterDirection.ReturnValue,false,((System.Byte)(0)),((System.Byte)(0)),"",System.Data.DataRowVersion.Current,null)
										,new SqlParameter("@addl_rate", SqlDbType.Float, 0, "addl_rate")
										,new SqlParameter("@alt_desc", SqlDbType.Bit, 0, "alt_desc")
										,new SqlParameter("@animate", SqlDbType.Float, 0, "animate")
										,new SqlParameter("@arch_path", SqlDbType.VarChar, 0, "arch_path")
										,new SqlParameter("@arch_space", SqlDbType.Float, 0, "arch_space")
										,new SqlParameter("@AutoUpStaf", SqlDbType.Bit, 0, "AutoUpStaf")
										,new SqlParameter("@ba_inc_cnb", SqlDbType.Char, 0, "ba_inc_cnb")
										,new SqlParameter("@baddr_rqd", SqlDbType.Bit, 0, "baddr_rqd")
										,new SqlParameter("@bc_email", SqlDbType.VarChar, 0, "bc_email")
										,new SqlParameter("@Bev_InvCon", SqlDbType.Bit, 0, "Bev_InvCon")
										,new SqlParameter("@bevscale", SqlDbType.Bit, 0, "bevscale")
										,new SqlParameter("@budgetpass", SqlDbType.VarChar, 0, "budgetpass")
										,new SqlParameter("@cancelro", SqlDbType.Bit, 0, "cancelro")
										,new SqlParameter("@cancelstc", SqlDbType.Bit, 0, "cancelstc")
										,new SqlParameter("@childdisc", SqlDbType.Bit, 0, "childdisc")
										,new SqlParameter("@chngordrpr", SqlDbType.Bit, 0, "chngordrpr")
										,new SqlParameter("@comm_tax", SqlDbType.Bit, 0, "comm_tax")
										,new SqlParameter("@comp_1addr", SqlDbType.VarChar, 0, "comp_1addr")
										,new SqlParameter("@comp_2addr", SqlDbType.VarChar, 0, "comp_2addr")
										,new SqlParameter("@comp_3addr", SqlDbType.VarChar, 0, "comp_3addr")
										,new SqlParameter("@comp_fax", SqlDbType.VarChar, 0, "comp_fax")
										,new SqlParameter("@comp_name", SqlDbType.Char, 0, "comp_name")
										,new SqlParameter("@comp_phone", SqlDbType.VarChar, 0, "comp_phone")
										,new SqlParameter("@Consu_cost", SqlDbType.Bit, 0, "Consu_cost")
										,new SqlParameter("@Consu_sell", SqlDbType.Bit, 0, "Consu_sell")
										,new SqlParameter("@copyarceve", SqlDbType.Bit, 0, "copyarceve")
										,new SqlParameter("@copyevmemo", SqlDbType.Bit, 0, "copyevmemo")
										,new SqlParameter("@data_path", SqlDbType.VarChar, 0, "data_path")
										,new SqlParameter("@days_after", SqlDbType.Float, 0, "days_after")
										,new SqlParameter("@days_prior", SqlDbType.Float, 0, "days_prior")
										,new SqlParameter("@dbl_book", SqlDbType.Char, 0, "dbl_book")
										,new SqlParameter("@def_cstcnt", SqlDbType.VarChar, 0, "def_cstcnt")
										,new SqlParameter("@def_st_abb", SqlDbType.VarChar, 0, "def_st_abb")
										,new SqlParameter("@deposittax", SqlDbType.Bit, 0, "deposittax")
										,new SqlParameter("@disablfood", SqlDbType.Bit, 0, "disablfood")
										,new SqlParameter("@disc_pwd", SqlDbType.VarChar, 0, "disc_pwd")
										,new SqlParameter("@disp_child", SqlDbType.Bit, 0, "disp_child")
										,new SqlParameter("@disp_warn", SqlDbType.Char, 0, "disp_warn")
										,new SqlParameter("@dispcall", SqlDbType.Bit, 0, "dispcall")
										,new SqlParameter("@display8x6", SqlDbType.Bit, 0, "display8x6")
										,new SqlParameter("@dynamicgrd", SqlDbType.Bit, 0, "dynamicgrd")
										,new SqlParameter("@early_time", SqlDbType.Float, 0, "early_time")
										,new SqlParameter("@edit_dur", SqlDbType.Char, 0, "edit_dur")
										,new SqlParameter("@edit_tax", SqlDbType.Bit, 0, "edit_tax")
										,new SqlParameter("@editassy", SqlDbType.Bit, 0, "editassy")
										,new SqlParameter("@editeqdesc", SqlDbType.Bit, 0, "editeqdesc")
										,new SqlParameter("@editeqpric", SqlDbType.Bit, 0, "editeqpric")
										,new SqlParameter("@edittax", SqlDbType.Bit, 0, "edittax")
										,new SqlParameter("@elec_time", SqlDbType.Bit, 0, "elec_time")
										,new SqlParameter("@emailpath", SqlDbType.VarChar, 0, "emailpath")
										,new SqlParameter("@end_day", SqlDbType.VarChar, 0, "end_day")
										,new SqlParameter("@Equ_InvCon", SqlDbType.Bit, 0, "Equ_InvCon")
										,new SqlParameter("@equip_inv", SqlDbType.Char, 0, "equip_inv")
										,new SqlParameter("@equqtyone", SqlDbType.Bit, 0, "equqtyone")
										,new SqlParameter("@equscale", SqlDbType.Bit, 0, "equscale")
										,new SqlParameter("@eve_hist", SqlDbType.Char, 0, "eve_hist")
										,new SqlParameter("@evnt_cost", SqlDbType.Bit, 0, "evnt_cost")
										,new SqlParameter("@evs_prompt", SqlDbType.Bit, 0, "evs_prompt")
										,new SqlParameter("@excel_code", SqlDbType.VarChar, 0, "excel_code")
										,new SqlParameter("@exceldot", SqlDbType.VarChar, 0, "exceldot")
										,new SqlParameter("@exp_dir", SqlDbType.VarChar, 0, "exp_dir")
										,new SqlParameter("@fastsave", SqlDbType.Bit, 0, "fastsave")
										,new SqlParameter("@fill_billt", SqlDbType.Bit, 0, "fill_billt")
										,new SqlParameter("@frm_maxrecs", SqlDbType.Decimal, 0, "frm_maxrecs")
										,new SqlParameter("@grat_tax", SqlDbType.Bit, 0, "grat_tax")
										,new SqlParameter("@guar_date", SqlDbType.Bit, 0, "guar_date")
										,new SqlParameter("@ingr_pwd", SqlDbType.VarChar, 0, "ingr_pwd")
										,new SqlParameter("@init_print", SqlDbType.Bit, 0, "init_print")
										,new SqlParameter("@intl_tax", SqlDbType.Bit, 0, "intl_tax")
										,new SqlParameter("@inv_check", SqlDbType.Bit, 0, "inv_check")
										,new SqlParameter("@invorder", SqlDbType.VarChar, 0, "invorder")
										,new SqlParameter("@jan_col", SqlDbType.Float, 0, "jan_col")
										,new SqlParameter("@late_hrs", SqlDbType.Float, 0, "late_hrs")
										,new SqlParameter("@late_rate", SqlDbType.Float, 0, "late_rate")
										,new SqlParameter("@lckbevselp", SqlDbType.Bit, 0, "lckbevselp")
										,new SqlParameter("@lckequselp", SqlDbType.Bit, 0, "lckequselp")
										,new SqlParameter("@lckmenselp", SqlDbType.Bit, 0, "lckmenselp")
										,new SqlParameter("@lckpkgselp", SqlDbType.Bit, 0, "lckpkgselp")
										,new SqlParameter("@log_change", SqlDbType.Char, 0, "log_change")
										,new SqlParameter("@max_prep", SqlDbType.Float, 0, "max_prep")
										,new SqlParameter("@menscale", SqlDbType.Bit, 0, "menscale")
										,new SqlParameter("@Misc_One", SqlDbType.Bit, 0, "Misc_One")
										,new SqlParameter("@misscale", SqlDbType.Bit, 0, "misscale")
										,new SqlParameter("@nochngqty", SqlDbType.Bit, 0, "nochngqty")
										,new SqlParameter("@nonstd_mis", SqlDbType.Bit, 0, "nonstd_mis")
										,new SqlParameter("@nooutloc", SqlDbType.Bit, 0, "nooutloc")
										,new SqlParameter("@outlo_code", SqlDbType.VarChar, 0, "outlo_code")
										,new SqlParameter("@outlook", SqlDbType.Bit, 0, "outlook")
										,new SqlParameter("@outlookapp", SqlDbType.Bit, 0, "outlookapp")
										,new SqlParameter("@outlookcb", SqlDbType.Bit, 0, "outlookcb")
										,new SqlParameter("@outlookloc", SqlDbType.Bit, 0, "outlookloc")
										,new SqlParameter("@outlookm1", SqlDbType.VarChar, 0, "outlookm1")
										,new SqlParameter("@outlookm2", SqlDbType.VarChar, 0, "outlookm2")
										,new SqlParameter("@outlookm3", SqlDbType.VarChar, 0, "outlookm3")
										,new SqlParameter("@outlookmes", SqlDbType.Bit, 0, "outlookmes")
										,new SqlParameter("@outlookser", SqlDbType.Bit, 0, "outlookser")
										,new SqlParameter("@outlooktd", SqlDbType.Bit, 0, "outlooktd")
										,new SqlParameter("@over_warn", SqlDbType.Bit, 0, "over_warn")
										,new SqlParameter("@p_ven_code", SqlDbType.Float, 0, "p_ven_code")
										,new SqlParameter("@pagenofmt", SqlDbType.Bit, 0, "pagenofmt")
										,new SqlParameter("@parpakme", SqlDbType.VarChar, 0, "parpakme")
										,new SqlParameter("@parpakst", SqlDbType.VarChar, 0, "parpakst")
										,new SqlParameter("@parpakwh", SqlDbType.VarChar, 0, "parpakwh")
										,new SqlParameter("@PaymentPwd", SqlDbType.Bit, 0, "PaymentPwd")
										,new SqlParameter("@pg_bev", SqlDbType.Bit, 0, "pg_bev")
										,new SqlParameter("@pg_equ", SqlDbType.Bit, 0, "pg_equ")
										,new SqlParameter("@pg_men", SqlDbType.Bit, 0, "pg_men")
										,new SqlParameter("@pg_mis", SqlDbType.Bit, 0, "pg_mis")
										,new SqlParameter("@pg_sta", SqlDbType.Bit, 0, "pg_sta")
										,new SqlParameter("@phone_mask", SqlDbType.VarChar, 0, "phone_mask")
										,new SqlParameter("@po_by_cst", SqlDbType.Char, 0, "po_by_cst")
										,new SqlParameter("@po_scale", SqlDbType.Bit, 0, "po_scale")
										,new SqlParameter("@price_days", SqlDbType.Float, 0, "price_days")
										,new SqlParameter("@price_path", SqlDbType.VarChar, 0, "price_path")
										,new SqlParameter("@prod_dow", SqlDbType.Bit, 0, "prod_dow")
										,new SqlParameter("@rangefiltr", SqlDbType.Bit, 0, "rangefiltr")
										,new SqlParameter("@reci_pwd", SqlDbType.VarChar, 0, "reci_pwd")
										,new SqlParameter("@recost_c", SqlDbType.Bit, 0, "recost_c")
										,new SqlParameter("@recost_p", SqlDbType.Bit, 0, "recost_p")
										,new SqlParameter("@reg_hrs", SqlDbType.Float, 0, "reg_hrs")
										,new SqlParameter("@revdiscnt", SqlDbType.Bit, 0, "revdiscnt")
										,new SqlParameter("@revisions", SqlDbType.Char, 0, "revisions")
										,new SqlParameter("@rndbevqty", SqlDbType.Bit, 0, "rndbevqty")
										,new SqlParameter("@rollupequ", SqlDbType.Bit, 0, "rollupequ")
										,new SqlParameter("@room_chk", SqlDbType.Bit, 0, "room_chk")
										,new SqlParameter("@room_link", SqlDbType.Bit, 0, "room_link")
										,new SqlParameter("@saleslock", SqlDbType.Bit, 0, "saleslock")
										,new SqlParameter("@serpostdis", SqlDbType.Bit, 0, "serpostdis")
										,new SqlParameter("@serv_empl", SqlDbType.Float, 0, "serv_empl")
										,new SqlParameter("@serv_hous", SqlDbType.Float, 0, "serv_hous")
										,new SqlParameter("@serv_tax", SqlDbType.Bit, 0, "serv_tax")
										,new SqlParameter("@set_bev_cpct", SqlDbType.Float, 0, "set_bev_cpct")
										,new SqlParameter("@set_bev_notes", SqlDbType.VarChar, 0, "set_bev_notes")
										,new SqlParameter("@set_bev_pct", SqlDbType.Float, 0, "set_bev_pct")
										,new SqlParameter("@set_childdiscountpercent", SqlDbType.Float, 0, "set_childdiscountpercent")
										,new SqlParameter("@set_chng_days_after", SqlDbType.Float, 0, "set_chng_days_after")
										,new SqlParameter("@set_chng_notes", SqlDbType.VarChar, 0, "set_chng_notes")
										,new SqlParameter("@set_comm_i", SqlDbType.Char, 0, "set_comm_i")
										,new SqlParameter("@set_commrv", SqlDbType.VarChar, 0, "set_commrv")
										,new SqlParameter("@set_corp_notes", SqlDbType.VarChar, 0, "set_corp_notes")
										,new SqlParameter("@set_crdpwd", SqlDbType.VarChar, 0, "set_crdpwd")
										,new SqlParameter("@set_crid", SqlDbType.Int, 0, "set_crid")
										,new SqlParameter("@set_days_before", SqlDbType.Float, 0, "set_days_before")
										,new SqlParameter("@set_days_out", SqlDbType.Bit, 0, "set_days_out")
										,new SqlParameter("@set_defeveendtime", SqlDbType.Float, 0, "set_defeveendtime")
										,new SqlParameter("@set_defofp", SqlDbType.Bit, 0, "set_defofp")
										,new SqlParameter("@set_dep2pct", SqlDbType.Float, 0, "set_dep2pct")
										,new SqlParameter("@set_dep3pct", SqlDbType.Float, 0, "set_dep3pct")
										,new SqlParameter("@set_deppct", SqlDbType.Float, 0, "set_deppct")
										,new SqlParameter("@set_deps_date", SqlDbType.Float, 0, "set_deps_date")
										,new SqlParameter("@set_deps2_date", SqlDbType.Float, 0, "set_deps2_date")
										,new SqlParameter("@set_deps3_date", SqlDbType.Float, 0, "set_deps3_date")
										,new SqlParameter("@set_each", SqlDbType.Char, 0, "set_each")
										,new SqlParameter("@set_equ_cpct", SqlDbType.Float, 0, "set_equ_cpct")
										,new SqlParameter("@set_equ_notes", SqlDbType.VarChar, 0, "set_equ_notes")
										,new SqlParameter("@set_equ_pct", SqlDbType.Float, 0, "set_equ_pct")
										,new SqlParameter("@set_equpop", SqlDbType.Bit, 0, "set_equpop")
										,new SqlParameter("@set_equpri", SqlDbType.Bit, 0, "set_equpri")
										,new SqlParameter("@set_explode", SqlDbType.Char, 0, "set_explode")
										,new SqlParameter("@set_export", SqlDbType.Bit, 0, "set_export")
										,new SqlParameter("@set_food_cpct", SqlDbType.Float, 0, "set_food_cpct")
										,new SqlParameter("@set_food_pct", SqlDbType.Float, 0, "set_food_pct")
										,new SqlParameter("@set_grat", SqlDbType.Float, 0, "set_grat")
										,new SqlParameter("@set_gratrv", SqlDbType.Char, 0, "set_gratrv")
										,new SqlParameter("@set_guar_date", SqlDbType.Float, 0, "set_guar_date")
										,new SqlParameter("@set_ing_len", SqlDbType.Float, 0, "set_ing_len")
										,new SqlParameter("@set_intldt", SqlDbType.VarChar, 0, "set_intldt")
										,new SqlParameter("@set_intlph", SqlDbType.VarChar, 0, "set_intlph")
										,new SqlParameter("@set_inv_notes", SqlDbType.VarChar, 0, "set_inv_notes")
										,new SqlParameter("@set_linen", SqlDbType.VarChar, 0, "set_linen")
										,new SqlParameter("@set_men_notes", SqlDbType.VarChar, 0, "set_men_notes")
										,new SqlParameter("@set_minsec", SqlDbType.Float, 0, "set_minsec")
										,new SqlParameter("@set_mis_cpct", SqlDbType.Float, 0, "set_mis_cpct")
										,new SqlParameter("@set_mis_notes", SqlDbType.VarChar, 0, "set_mis_notes")
										,new SqlParameter("@set_mis_pct", SqlDbType.Float, 0, "set_mis_pct")
										,new SqlParameter("@set_nampwd", SqlDbType.VarChar, 0, "set_nampwd")
										,new SqlParameter("@set_oldisp", SqlDbType.Bit, 0, "set_oldisp")
										,new SqlParameter("@set_other", SqlDbType.Bit, 0, "set_other")
										,new SqlParameter("@set_persel", SqlDbType.Bit, 0, "set_persel")
										,new SqlParameter("@set_printtoapp", SqlDbType.Bit, 0, "set_printtoapp")
										,new SqlParameter("@set_proposaltext", SqlDbType.VarChar, 0, "set_proposaltext")
										,new SqlParameter("@set_proppath", SqlDbType.VarChar, 0, "set_proppath")
										,new SqlParameter("@set_refrsh", SqlDbType.Int, 0, "set_refrsh")
										,new SqlParameter("@set_remind", SqlDbType.Bit, 0, "set_remind")
										,new SqlParameter("@set_reproc", SqlDbType.Int, 0, "set_reproc")
										,new SqlParameter("@set_rev_sel", SqlDbType.Char, 0, "set_rev_sel")
										,new SqlParameter("@set_rnd_rsel", SqlDbType.Char, 0, "set_rnd_rsel")
										,new SqlParameter("@set_rnd_sel", SqlDbType.Char, 0, "set_rnd_sel")
										,new SqlParameter("@set_roundpayroll", SqlDbType.Float, 0, "set_roundpayroll")
										,new SqlParameter("@set_rpteng", SqlDbType.Bit, 0, "set_rpteng")
										,new SqlParameter("@set_rv", SqlDbType.VarChar, 0, "set_rv")
										,new SqlParameter("@set_salesrep", SqlDbType.Char, 0, "set_salesrep")
										,new SqlParameter("@set_seat", SqlDbType.VarChar, 0, "set_seat")
										,new SqlParameter("@set_sellprc", SqlDbType.Char, 0, "set_sellprc")
										,new SqlParameter("@set_setup_notes", SqlDbType.VarChar, 0, "set_setup_notes")
										,new SqlParameter("@set_soc_notes", SqlDbType.VarChar, 0, "set_soc_notes")
										,new SqlParameter("@set_spec", SqlDbType.Char, 0, "set_spec")
										,new SqlParameter("@set_srvcrv", SqlDbType.VarChar, 0, "set_srvcrv")
										,new SqlParameter("@set_sta_ck", SqlDbType.Bit, 0, "set_sta_ck")
										,new SqlParameter("@set_sta_notes", SqlDbType.VarChar, 0, "set_sta_notes")
										,new SqlParameter("@set_staf_pct", SqlDbType.Float, 0, "set_staf_pct")
										,new SqlParameter("@set_staff_cpct", SqlDbType.Float, 0, "set_staff_cpct")
										,new SqlParameter("@set_statck", SqlDbType.Bit, 0, "set_statck")
										,new SqlParameter("@set_svc", SqlDbType.Float, 0, "set_svc")
										,new SqlParameter("@set_test", SqlDbType.Bit, 0, "set_test")
										,new SqlParameter("@set_thnk_notes", SqlDbType.VarChar, 0, "set_thnk_notes")
										,new SqlParameter("@set_time_notes", SqlDbType.VarChar, 0, "set_time_notes")
										,new SqlParameter("@set_tip", SqlDbType.Bit, 0, "set_tip")
										,new SqlParameter("@set_track", SqlDbType.VarChar, 0, "set_track")
										,new SqlParameter("@set_truck", SqlDbType.Bit, 0, "set_truck")
										,new SqlParameter("@set_varneg", SqlDbType.Float, 0, "set_varneg")
										,new SqlParameter("@set_varplus", SqlDbType.Float, 0, "set_varplus")
										,new SqlParameter("@set_wed_notes", SqlDbType.VarChar, 0, "set_wed_notes")
										,new SqlParameter("@set_worken", SqlDbType.VarChar, 0, "set_worken")
										,new SqlParameter("@set_workst", SqlDbType.VarChar, 0, "set_workst")
										,new SqlParameter("@set_worktm", SqlDbType.Bit, 0, "set_worktm")
										,new SqlParameter("@set_workweekhours", SqlDbType.Float, 0, "set_workweekhours")
										,new SqlParameter("@setevedate", SqlDbType.Bit, 0, "setevedate")
										,new SqlParameter("@setmisscal", SqlDbType.Bit, 0, "setmisscal")
										,new SqlParameter("@setpronote", SqlDbType.VarChar, 0, "setpronote")
										,new SqlParameter("@sperfrcus", SqlDbType.Bit, 0, "sperfrcus")
										,new SqlParameter("@spredexe", SqlDbType.VarChar, 0, "spredexe")
										,new SqlParameter("@spredfil", SqlDbType.VarChar, 0, "spredfil")
										,new SqlParameter("@staf_pwd", SqlDbType.VarChar, 0, "staf_pwd")
										,new SqlParameter("@staff_msg", SqlDbType.Bit, 0, "staff_msg")
										,new SqlParameter("@staftree", SqlDbType.Bit, 0, "staftree")
										,new SqlParameter("@start_day", SqlDbType.VarChar, 0, "start_day")
										,new SqlParameter("@stascale", SqlDbType.Bit, 0, "stascale")
										,new SqlParameter("@time_popup", SqlDbType.Bit, 0, "time_popup")
										,new SqlParameter("@toolspwd", SqlDbType.VarChar, 0, "toolspwd")
										,new SqlParameter("@upallstaff", SqlDbType.Bit, 0, "upallstaff")
										,new SqlParameter("@updt_csper", SqlDbType.Bit, 0, "updt_csper")
										,new SqlParameter("@UpEvsDate", SqlDbType.Bit, 0, "UpEvsDate")
										,new SqlParameter("@usebillinv", SqlDbType.Bit, 0, "usebillinv")
										,new SqlParameter("@view_rates", SqlDbType.Bit, 0, "view_rates")
										,new SqlParameter("@waiv_tax", SqlDbType.Bit, 0, "waiv_tax")
										,new SqlParameter("@word_code", SqlDbType.VarChar, 0, "word_code")
										,new SqlParameter("@worddir", SqlDbType.VarChar, 0, "worddir")
										,new SqlParameter("@worddot", SqlDbType.VarChar, 0, "worddot")
										,new SqlParameter("@wordexe", SqlDbType.VarChar, 0, "wordexe")
										,new SqlParameter("@wrkhrs_day", SqlDbType.Float, 0, "wrkhrs_day")
										,new SqlParameter("@xtdeldate", SqlDbType.Float, 0, "xtdeldate")
										,new SqlParameter("@xtdeldate2", SqlDbType.Float, 0, "xtdeldate2")
										,new SqlParameter("@xtequdeliv", SqlDbType.Float, 0, "xtequdeliv")
										,new SqlParameter("@xtequleave", SqlDbType.Float, 0, "xtequleave")
										,new SqlParameter("@xtpickdate", SqlDbType.Float, 0, "xtpickdate")
										,new SqlParameter("@xtpickfrtm", SqlDbType.Float, 0, "xtpickfrtm")
										,new SqlParameter("@xtpicktotm", SqlDbType.Float, 0, "xtpicktotm")
										,new SqlParameter("@accpac1", SqlDbType.VarChar, 0, "accpac1")
										,new SqlParameter("@accpac2", SqlDbType.VarChar, 0, "accpac2")
										,new SqlParameter("@accpac3", SqlDbType.VarChar, 0, "accpac3")
										,new SqlParameter("@allowbpkgchg", SqlDbType.Bit, 0, "allowbpkgchg")
										,new SqlParameter("@allowequfly", SqlDbType.Bit, 0, "allowequfly")
										,new SqlParameter("@AllowETSedits", SqlDbType.Bit, 0, "AllowETSedits")
										,new SqlParameter("@allowmpkgchg", SqlDbType.Bit, 0, "allowmpkgchg")
										,new SqlParameter("@allowpkgchg", SqlDbType.Bit, 0, "allowpkgchg")
										,new SqlParameter("@allowrecfly", SqlDbType.Bit, 0, "allowrecfly")
										,new SqlParameter("@allowbevfly", SqlDbType.Bit, 0, "allowbevfly")
										,new SqlParameter("@allowmisfly", SqlDbType.Bit, 0, "allowmisfly")
										,new SqlParameter("@allowstafly", SqlDbType.Bit, 0, "allowstafly")
										,new SqlParameter("@autodelchg", SqlDbType.Bit, 0, "autodelchg")
										,new SqlParameter("@autostfpkg", SqlDbType.Bit, 0, "autostfpkg")
										,new SqlParameter("@bev_expl", SqlDbType.Char, 0, "bev_expl")
										,new SqlParameter("@bev_fast", SqlDbType.Bit, 0, "bev_fast")
										,new SqlParameter("@bev_multi", SqlDbType.Bit, 0, "bev_multi")
										,new SqlParameter("@bev_on", SqlDbType.Bit, 0, "bev_on")
										,new SqlParameter("@bev_recalc", SqlDbType.Bit, 0, "bev_recalc")
										,new SqlParameter("@bevnsfast", SqlDbType.Bit, 0, "bevnsfast")
										,new SqlParameter("@call_back", SqlDbType.Int, 0, "call_back")
										,new SqlParameter("@callbk_off", SqlDbType.Bit, 0, "callbk_off")
										,new SqlParameter("@cc_check", SqlDbType.Bit, 0, "cc_check")
										,new SqlParameter("@ccrequired", SqlDbType.Bit, 0, "ccrequired")
										,new SqlParameter("@CombineCostcntrInvTracking", SqlDbType.Bit, 0, "CombineCostcntrInvTracking")
										,new SqlParameter("@CommReportButtonVisible", SqlDbType.Bit, 0, "CommReportButtonVisible")
										,new SqlParameter("@cusholddays", SqlDbType.SmallInt, 0, "cusholddays")
										,new SqlParameter("@daysafter", SqlDbType.Int, 0, "daysafter")
										,new SqlParameter("@daysbefore", SqlDbType.Int, 0, "daysbefore")
										,new SqlParameter("@deldirreq", SqlDbType.Bit, 0, "deldirreq")
										,new SqlParameter("@disableequscale", SqlDbType.Bit, 0, "disableequscale")
										,new SqlParameter("@disablesubrec", SqlDbType.Bit, 0, "disablesubrec")
										,new SqlParameter("@drscodereq", SqlDbType.Bit, 0, "drscodereq")
										,new SqlParameter("@editbevdesc", SqlDbType.Bit, 0, "editbevdesc")
										,new SqlParameter("@edtbevpric", SqlDbType.Bit, 0, "edtbevpric")
										,new SqlParameter("@editmendesc", SqlDbType.Bit, 0, "editmendesc")
										,new SqlParameter("@editmisdesc", SqlDbType.Bit, 0, "editmisdesc")
										,new SqlParameter("@editstadesc", SqlDbType.Bit, 0, "editstadesc")
										,new SqlParameter("@edtmenpric", SqlDbType.Bit, 0, "edtmenpric")
										,new SqlParameter("@EmpCommMinPaidPct", SqlDbType.Int, 0, "EmpCommMinPaidPct")
										,new SqlParameter("@equ_expl", SqlDbType.Char, 0, "equ_expl")
										,new SqlParameter("@equ_fast", SqlDbType.Bit, 0, "equ_fast")
										,new SqlParameter("@equ_multi", SqlDbType.Bit, 0, "equ_multi")
										,new SqlParameter("@equ_on", SqlDbType.Bit, 0, "equ_on")
										,new SqlParameter("@equ_recalc", SqlDbType.Bit, 0, "equ_recalc")
										,new SqlParameter("@equcallbk", SqlDbType.Decimal, 0, "equcallbk")
										,new SqlParameter("@equnsfast", SqlDbType.Bit, 0, "equnsfast")
										,new SqlParameter("@privalin_path", SqlDbType.VarChar, 0, "privalin_path")
										,new SqlParameter("@eve_date", SqlDbType.DateTime, 0, "eve_date")
										,new SqlParameter("@eve_stat", SqlDbType.VarChar, 0, "eve_stat")
										,new SqlParameter("@eve_text", SqlDbType.VarChar, 0, "eve_text")
										,new SqlParameter("@evecallbk", SqlDbType.Decimal, 0, "evecallbk")
										,new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code")
										,new SqlParameter("@evt_text", SqlDbType.VarChar, 0, "evt_text")
										,new SqlParameter("@excludeprint_prop", SqlDbType.Bit, 0, "excludeprint_prop")
										,new SqlParameter("@exp_cleanup", SqlDbType.Int, 0, "exp_cleanup")
										,new SqlParameter("@fast_add", SqlDbType.VarChar, 0, "fast_add")
										,new SqlParameter("@fast_edit", SqlDbType.VarChar, 0, "fast_edit")
										,new SqlParameter("@fuel_tax", SqlDbType.Bit, 0, "fuel_tax")
										,new SqlParameter("@holdtaxrate", SqlDbType.Bit, 0, "holdtaxrate")
										,new SqlParameter("@last_actn", SqlDbType.VarChar, 0, "last_actn")
										,new SqlParameter("@LimitRecs", SqlDbType.Int, 0, "LimitRecs")
										,new SqlParameter("@location", SqlDbType.VarChar, 0, "location")
										,new SqlParameter("@lockterms", SqlDbType.Bit, 0, "lockterms")
										,new SqlParameter("@lup_description", SqlDbType.VarChar, 0, "lup_description")
										,new SqlParameter("@mailfromcus", SqlDbType.Bit, 0, "mailfromcus")
										,new SqlParameter("@mailtypereq", SqlDbType.Bit, 0, "mailtypereq")
										,new SqlParameter("@MapPnt_On", SqlDbType.Bit, 0, "MapPnt_On")
										,new SqlParameter("@maxselrcds", SqlDbType.Int, 0, "maxselrcds")
										,new SqlParameter("@MealsTax", SqlDbType.Bit, 0, "MealsTax")
										,new SqlParameter("@men_on", SqlDbType.Bit, 0, "men_on")
										,new SqlParameter("@men_recalc", SqlDbType.Bit, 0, "men_recalc")
										,new SqlParameter("@menu_expl", SqlDbType.Char, 0, "menu_expl")
										,new SqlParameter("@menu_fast", SqlDbType.Bit, 0, "menu_fast")
										,new SqlParameter("@menu_multi", SqlDbType.Bit, 0, "menu_multi")
										,new SqlParameter("@menunsfast", SqlDbType.Bit, 0, "menunsfast")
										,new SqlParameter("@mis_on", SqlDbType.Bit, 0, "mis_on")
										,new SqlParameter("@mis_recalc", SqlDbType.Bit, 0, "mis_recalc")
										,new SqlParameter("@misc_expl", SqlDbType.Char, 0, "misc_expl")
										,new SqlParameter("@misc_fast", SqlDbType.Bit, 0, "misc_fast")
										,new SqlParameter("@misc_multi", SqlDbType.Bit, 0, "misc_multi")
										,new SqlParameter("@miscnsfast", SqlDbType.Bit, 0, "miscnsfast")
										,new SqlParameter("@nocontactemail", SqlDbType.Bit, 0, "nocontactemail")
										,new SqlParameter("@noconvert", SqlDbType.Bit, 0, "noconvert")
										,new SqlParameter("@nocopyemail", SqlDbType.Bit, 0, "nocopyemail")
										,new SqlParameter("@nocopying", SqlDbType.Bit, 0, "nocopying")
										,new SqlParameter("@nointlmask", SqlDbType.Bit, 0, "nointlmask")
										,new SqlParameter("@nopriceadj", SqlDbType.Bit, 0, "nopriceadj")
										,new SqlParameter("@norecstpkg", SqlDbType.Bit, 0, "norecstpkg")
										,new SqlParameter("@nosktskill", SqlDbType.Bit, 0, "nosktskill")
										,new SqlParameter("@numguests", SqlDbType.Decimal, 0, "numguests")
										,new SqlParameter("@nxt_actns", SqlDbType.VarChar, 0, "nxt_actns")
										,new SqlParameter("@out_color", SqlDbType.VarChar, 0, "out_color")
										,new SqlParameter("@PaidThruDate", SqlDbType.DateTime, 0, "PaidThruDate")
										,new SqlParameter("@peq_clean", SqlDbType.Bit, 0, "peq_clean")
										,new SqlParameter("@peq_inv", SqlDbType.Bit, 0, "peq_inv")
										,new SqlParameter("@peq_lrent", SqlDbType.Bit, 0, "peq_lrent")
										,new SqlParameter("@peq_srent", SqlDbType.Bit, 0, "peq_srent")
										,new SqlParameter("@PO_Req", SqlDbType.Bit, 0, "PO_Req")
										,new SqlParameter("@printdefaultpdf", SqlDbType.Bit, 0, "printdefaultpdf")
										,new SqlParameter("@PromptLoc", SqlDbType.Bit, 0, "PromptLoc")
										,new SqlParameter("@qb_transtype", SqlDbType.SmallInt, 0, "qb_transtype")
										,new SqlParameter("@reffromcus", SqlDbType.Bit, 0, "reffromcus")
										,new SqlParameter("@req_email", SqlDbType.Bit, 0, "req_email")
										,new SqlParameter("@reqcon_phn", SqlDbType.Bit, 0, "reqcon_phn")
										,new SqlParameter("@reqeqleave", SqlDbType.Bit, 0, "reqeqleave")
										,new SqlParameter("@reqeqonsit", SqlDbType.Bit, 0, "reqeqonsit")
										,new SqlParameter("@reqfdonsit", SqlDbType.Bit, 0, "reqfdonsit")
										,new SqlParameter("@reqfdsetup", SqlDbType.Bit, 0, "reqfdsetup")
										,new SqlParameter("@reqlastact", SqlDbType.Bit, 0, "reqlastact")
										,new SqlParameter("@reqnextact", SqlDbType.Bit, 0, "reqnextact")
										,new SqlParameter("@reqpkfrom", SqlDbType.Bit, 0, "reqpkfrom")
										,new SqlParameter("@reqpkto", SqlDbType.Bit, 0, "reqpkto")
										,new SqlParameter("@rollupdiscounts", SqlDbType.Bit, 0, "rollupdiscounts")
										,new SqlParameter("@rolluppayments", SqlDbType.Bit, 0, "rolluppayments")
										,new SqlParameter("@salperpwd", SqlDbType.Bit, 0, "salperpwd")
										,new SqlParameter("@sbc_email", SqlDbType.VarChar, 0, "sbc_email")
										,new SqlParameter("@serve_deci", SqlDbType.Bit, 0, "serve_deci")
										,new SqlParameter("@set_actbud", SqlDbType.Bit, 0, "set_actbud")
										,new SqlParameter("@set_crpwd", SqlDbType.Int, 0, "set_crpwd")
										,new SqlParameter("@set_paypwd", SqlDbType.VarChar, 0, "set_paypwd")
										,new SqlParameter("@set_test2", SqlDbType.Bit, 0, "set_test2")
										,new SqlParameter("@set_testcalc", SqlDbType.Bit, 0, "set_testcalc")
										,new SqlParameter("@set_testrdl", SqlDbType.Bit, 0, "set_testrdl")
										,new SqlParameter("@set_testtax", SqlDbType.Bit, 0, "set_testtax")
										,new SqlParameter("@set_timeclkpwd", SqlDbType.VarChar, 0, "set_timeclkpwd")
										,new SqlParameter("@show_edi", SqlDbType.Bit, 0, "show_edi")
										,new SqlParameter("@showdorcal", SqlDbType.Bit, 0, "showdorcal")
										,new SqlParameter("@ShowPaymentNotesOnAdd", SqlDbType.Bit, 0, "ShowPaymentNotesOnAdd")
										,new SqlParameter("@showsubrecinv", SqlDbType.Bit, 0, "showsubrecinv")
										,new SqlParameter("@srd_pk", SqlDbType.Int, 0, "srd_pk")
										,new SqlParameter("@sta_on", SqlDbType.Bit, 0, "sta_on")
										,new SqlParameter("@sta_recalc", SqlDbType.Bit, 0, "sta_recalc")
										,new SqlParameter("@staf_fast", SqlDbType.Bit, 0, "staf_fast")
										,new SqlParameter("@staf_multi", SqlDbType.Bit, 0, "staf_multi")
										,new SqlParameter("@staff_expl", SqlDbType.Char, 0, "staff_expl")
										,new SqlParameter("@Staff_Straight_Days", SqlDbType.Int, 0, "Staff_Straight_Days")
										,new SqlParameter("@staffactiveonly", SqlDbType.Bit, 0, "staffactiveonly")
										,new SqlParameter("@stafnsfast", SqlDbType.Bit, 0, "stafnsfast")
										,new SqlParameter("@status", SqlDbType.Char, 0, "status")
										,new SqlParameter("@stfdefweb", SqlDbType.VarChar, 0, "stfdefweb")
										,new SqlParameter("@stfemlbody", SqlDbType.VarChar, 0, "stfemlbody")
										,new SqlParameter("@stfemlnote", SqlDbType.VarChar, 0, "stfemlnote")
										,new SqlParameter("@stfemlsub", SqlDbType.VarChar, 0, "stfemlsub")
										,new SqlParameter("@stfpopinvo", SqlDbType.Bit, 0, "stfpopinvo")
										,new SqlParameter("@strickinvck", SqlDbType.Bit, 0, "strickinvck")
										,new SqlParameter("@taxagency", SqlDbType.VarChar, 0, "taxagency")
										,new SqlParameter("@taxholddate", SqlDbType.DateTime, 0, "taxholddate")
										,new SqlParameter("@tclk_exit", SqlDbType.Bit, 0, "tclk_exit")
										,new SqlParameter("@tclk_login", SqlDbType.SmallInt, 0, "tclk_login")
										,new SqlParameter("@tclk_over", SqlDbType.Bit, 0, "tclk_over")
										,new SqlParameter("@tclk_secnd", SqlDbType.SmallInt, 0, "tclk_secnd")
										,new SqlParameter("@timeend", SqlDbType.VarChar, 0, "timeend")
										,new SqlParameter("@timestart", SqlDbType.VarChar, 0, "timestart")
										,new SqlParameter("@type_event", SqlDbType.VarChar, 0, "type_event")
										,new SqlParameter("@UseDefFoodDelTime", SqlDbType.Bit, 0, "UseDefFoodDelTime")
										,new SqlParameter("@webcopypath", SqlDbType.VarChar, 0, "webcopypath")
										,new SqlParameter("@webrdlcpath", SqlDbType.VarChar, 0, "webrdlcpath")
										,new SqlParameter("@webreportpath", SqlDbType.VarChar, 0, "webreportpath")
									});


			// Returned to InitializeComponent, which makes it the adapter's UpdateCommand. During
			// DbDataAdapter.Update, if this command reports zero rows affected, the adapter raises
			// DBConcurrencyException for that row unless ContinueUpdateOnError is set. A procedure
			// that turns off row counts reports -1, which the adapter does not treat as a failure.
			// The same rule applies to the insert and delete commands.
			return command;
		}
		
		////<summary>
		////	CreateDeleteCommand Constructor
		////</summary>
		///		
		public override System.Data.IDbCommand CreateDeleteCommand() {
			
			// Builds the command the adapter runs for each DataRow whose RowState is Deleted. The
			// row is removed from the DataTable only after AcceptChanges, which Update performs on
			// success, so a failed delete leaves the row marked Deleted for another attempt.
			SqlCommand command = (SqlCommand) CreateCommand(@"dbo.usp_setupDelete");
			// Stored-procedure mode, so usp_setupDelete gets comp_name as a named argument.
			command.CommandType = System.Data.CommandType.StoredProcedure;
			// Only the return status and comp_name are passed, so the row to delete is identified
			// by that single value and no other column reaches the procedure. Two DataRows with
			// the same comp_name would each send the same argument. Like the other mapped
			// parameters, this one names comp_name as its source column, and the adapter reads the
			// row's value for it when it processes the deleted row.
			command.Parameters.AddRange(
				new SqlParameter[]	{
										new SqlParameter("@RETURN_VALUE",System.Data.SqlDbType.Int,4,System.Data.ParameterDirection.ReturnValue,false,((System.Byte)(0)),((System.Byte)(0)),"",System.Data.DataRowVersion.Current,null)
										,new SqlParameter("@comp_name", SqlDbType.Char, 0, "comp_name")
									});


			// Returned to InitializeComponent, which makes it the adapter's DeleteCommand, the
			// last of the four commands set on the adapter.
			return command;
		}
		
		////<summary>
		////	CreateSelectByPkCommand Constructor
		////</summary>
		///		
		public override System.Data.IDbCommand CreateSelectByPkCommand() {
			
			// Builds a key-lookup command for usp_setupSelectByPK. InitializeComponent never calls
			// this method, so the adapter does not hold this command. A caller must call it, set
			// @comp_name's Value, and execute it or place it on an adapter itself. Each call
			// returns a new command.
			SqlCommand command = (SqlCommand) CreateCommand(@"dbo.usp_setupSelectByPK");
			// Stored-procedure mode, so the key value reaches the procedure as the named argument
			// @comp_name.
			command.CommandType = System.Data.CommandType.StoredProcedure;
			// When this command is executed directly rather than through DbDataAdapter.Update, the
			// comp_name source column is ignored and only the parameter's Value is sent. Leaving
			// Value unset sends no value for @comp_name, and the procedure then uses its declared
			// default or reports a missing argument. Because the parameter is Char with size 0,
			// the length sent follows the supplied string, so a value "A1" goes as two characters.
			command.Parameters.AddRange(
				new SqlParameter[]	{
										new SqlParameter("@RETURN_VALUE",System.Data.SqlDbType.Int,4,System.Data.ParameterDirection.ReturnValue,false,((System.Byte)(0)),((System.Byte)(0)),"",System.Data.DataRowVersion.Current,null)
										,new SqlParameter("@comp_name", SqlDbType.Char, 0, "comp_name")
									});


			// Returned with @RETURN_VALUE in the first position. When the command is run with
			// ExecuteReader, SqlClient fills return and output parameters only after the reader is
			// closed. Reading Parameters["@RETURN_VALUE"].Value while rows are still being read
			// therefore gives no status. Read it after closing the reader.
			return command;
		}

		#endregion
	}
}
