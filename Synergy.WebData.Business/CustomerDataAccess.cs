/*
 * Moves customer rows between a DataSet and SQL Server through a SqlDataAdapter whose commands all
 * call stored procedures. On construction, InitializeComponent sets the "@" parameter prefix,
 * creates the adapter and fills its Select, Insert, Update and Delete commands by calling the
 * matching Create*Command overrides below, so each command exists before any Fill or Update runs.
 * The insert and update commands bind each procedure parameter to a DataRow column of the same
 * name, and the adapter copies values from each Added or Modified row with no further code. The
 * delete command sends the row's cusid and timestamp_column, plus a user name fixed when the
 * command was built. CreateSelectByPkCommand is not attached to the adapter, so it is built only
 * when something calls it.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using System.ComponentModel;

	/// <summary>
	/// Specializes svDataAccessSql for the customer procedures by overriding the command factories
	/// and CreateDataAdapter. The base class supplies CreateCommand, the DataAdapter property and
	/// ParameterPrefixChar, which InitializeComponent fills in. The class is not partial, so every
	/// override it adds appears below.
	/// </summary>
	public class CustomerDataAccess : svDataAccessSql
	{
        /// <summary>
        /// Holds designer child components. Dispose releases them only when this field is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// The implicit base constructor runs first, then InitializeComponent. The adapter and its
		/// four commands are therefore ready as soon as the object exists. A change to any command
		/// factory takes effect at construction, not at each Fill or Update.
		/// </summary>
		public CustomerDataAccess()
		{
			//
			// Required by the Windows Forms Designer
			//
			InitializeComponent();
		}

		/// <summary>
		/// Constructor for designer hosting. It registers this instance with the given container,
		/// so disposing the container also disposes this object. A null container throws
		/// NullReferenceException at container.Add, before any adapter or command is built.
		/// </summary>
		public CustomerDataAccess(System.ComponentModel.IContainer container)
		{
			//
			// Required by the Windows Forms Designer
			//
			container.Add(this);
			// Runs after registration, so the instance is already in the container even if
			// building a command throws here. The work done is the same as in the default
			// constructor: prefix, adapter and four commands.
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built during construction instead of making a new one. Callers get
		/// the SqlDataAdapter whose four commands InitializeComponent assigned, typed only as
		/// IDataAdapter. For example, a DataTable holding one Added, one Modified and one Deleted
		/// row causes Update on that adapter to run dbo.usp_customerInsert, dbo.usp_customerUpdate
		/// and dbo.usp_customerDelete once each.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			// The value is whatever the base-class DataAdapter property holds at call time.
			// Nothing here checks it for null or casts it to SqlDataAdapter.
			IDataAdapter DataAdapter = this.DataAdapter;

			// Callers that need SqlDataAdapter members must cast the result themselves, as
			// InitializeComponent does.
			return DataAdapter;
		}
        
		/// <summary>
		/// Follows the standard dispose pattern. disposing is true for an explicit Dispose and
		/// false when called from a finalizer, where other managed objects may already be
		/// finalized, so components is touched only in the true case.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// On the finalizer path (false), only the base call below runs.
			if (disposing)
			{
				// This guard keeps Dispose from throwing NullReferenceException when no designer
				// container was created for this instance.
				if (components != null)
				{
					// Disposing the container disposes each component it holds.
					components.Dispose();
				}
			}

            // Runs on both paths and after this class's own cleanup, so the base class releases
            // what it owns last. Leaving it out would skip the base class's disposal entirely.
            base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			((System.Data.SqlClient.SqlDataAdapter)this.DataAdapter).SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
			((System.Data.SqlClient.SqlDataAdapter)this.DataAdapter).InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
			((System.Data.SqlClient.SqlDataAdapter)this.DataAdapter).UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
			((System.Data.SqlClient.SqlDataAdapter)this.DataAdapter).DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
		}
        /// <summary>
        /// Supplies the adapter's SelectCommand: a procedure call with no parameters. A Fill
        /// through the adapter loads whatever rows and columns dbo.usp_customerSelect returns.
        /// Those result column names are what the source columns on the insert, update and delete
        /// parameters must match when Update later reads the rows.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
		{
			// CreateCommand comes from the base class, and the cast assumes it returns a
			// SqlCommand, throwing InvalidCastException otherwise. Because InitializeComponent
			// calls this method, such a failure also aborts construction.
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_customerSelect");
			// StoredProcedure makes SqlClient issue an RPC call to the named procedure and pass
			// parameters by name, rather than running the string as a text batch.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			
			// The command is not opened or executed here. The adapter runs it when Fill is called.
			return cmd;
		}

		/// <summary>
		/// Supplies the adapter's InsertCommand, which DbDataAdapter.Update runs once per row in
		/// the Added state. Each input parameter's source column is spelled like the procedure
		/// parameter without its "@". Adding a customer column therefore means adding an entry
		/// here, a matching procedure parameter and a DataTable column of that name.
		/// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			// Uses the same base-class factory and SqlCommand cast as the select command, aimed at
			// dbo.usp_customerInsert.
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_customerInsert");
			// By-name binding under StoredProcedure means the roughly alphabetical order of the
			// array below does not affect how SqlClient matches parameters to the procedure. Only
			// the names must agree with the procedure's declared parameters.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// The first entry captures the procedure's integer RETURN value (ReturnValue
			// direction, no source column). Every other entry uses the constructor taking name,
			// SqlDbType, size and source column, so its direction is Input and its source version
			// is Current, and its value is read from the row's current data when Update runs. With
			// size 0, SqlClient sizes variable-length values from the data, and Decimal entries
			// get no precision or scale here, so those also come from the value. A DBNull in a
			// column is sent as SQL NULL.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																				 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
																				 new System.Data.SqlClient.SqlParameter("@acct_expn", SqlDbType.VarChar, 0, "acct_expn"),
																				 new System.Data.SqlClient.SqlParameter("@addr_chang", SqlDbType.Bit, 0, "addr_chang"),
																				 new System.Data.SqlClient.SqlParameter("@adr1_bill", SqlDbType.NVarChar, 0, "adr1_bill"),
																				 new System.Data.SqlClient.SqlParameter("@adr1_ship", SqlDbType.VarChar, 0, "adr1_ship"),
																				 new System.Data.SqlClient.SqlParameter("@adr2_bill", SqlDbType.VarChar, 0, "adr2_bill"),
																				 new System.Data.SqlClient.SqlParameter("@adr2_ship", SqlDbType.VarChar, 0, "adr2_ship"),
																				 new System.Data.SqlClient.SqlParameter("@adres1", SqlDbType.NVarChar, 0, "adres1"),
																				 new System.Data.SqlClient.SqlParameter("@adres2", SqlDbType.VarChar, 0, "adres2"),
																				 new System.Data.SqlClient.SqlParameter("@AllowAch", SqlDbType.Bit, 0, "AllowAch"),
																				 new System.Data.SqlClient.SqlParameter("@an_budget", SqlDbType.Decimal, 0, "an_budget"),
																				 new System.Data.SqlClient.SqlParameter("@ApplyCreditCardFinanceCharge", SqlDbType.Bit, 0, "ApplyCreditCardFinanceCharge"),
																				 new System.Data.SqlClient.SqlParameter("@BankAccountName", SqlDbType.VarChar, 0, "BankAccountName"),
																				 new System.Data.SqlClient.SqlParameter("@BankAccountNo", SqlDbType.VarBinary, 0, "BankAccountNo"),
																				 new System.Data.SqlClient.SqlParameter("@BankAccountType", SqlDbType.VarChar, 0, "BankAccountType"),
																				 new System.Data.SqlClient.SqlParameter("@BankCustomerId", SqlDbType.VarBinary, 0, "BankCustomerId"),
																				 new System.Data.SqlClient.SqlParameter("@BankCustomerIdType", SqlDbType.Int, 0, "BankCustomerIdType"),
																				 new System.Data.SqlClient.SqlParameter("@BankRedactedAccountNo", SqlDbType.VarChar, 0, "BankRedactedAccountNo"),
																				 new System.Data.SqlClient.SqlParameter("@BankRoutingNo", SqlDbType.VarChar, 0, "BankRoutingNo"),
																				 new System.Data.SqlClient.SqlParameter("@bev_comm", SqlDbType.Decimal, 0, "bev_comm"),
																				 new System.Data.SqlClient.SqlParameter("@bill_e_mail", SqlDbType.VarChar, 0, "bill_e_mail"),
																				 new System.Data.SqlClient.SqlParameter("@bill_fphn", SqlDbType.VarChar, 0, "bill_fphn"),
																				 new System.Data.SqlClient.SqlParameter("@bill_ophn", SqlDbType.VarChar, 0, "bill_ophn"),
																				 new System.Data.SqlClient.SqlParameter("@BillingReminder", SqlDbType.Bit, 0, "BillingReminder"),
																				 new System.Data.SqlClient.SqlParameter("@billtocon", SqlDbType.VarChar, 0, "billtocon"),
																				 new System.Data.SqlClient.SqlParameter("@biz_sect", SqlDbType.VarChar, 0, "biz_sect"),
																				 new System.Data.SqlClient.SqlParameter("@call_back", SqlDbType.DateTime, 0, "call_back"),
																				 new System.Data.SqlClient.SqlParameter("@CardNumberIsToken", SqlDbType.Bit, 0, "CardNumberIsToken"),
																				 new System.Data.SqlClient.SqlParameter("@cccrypt", SqlDbType.VarBinary, 0, "cccrypt"),
																				 new System.Data.SqlClient.SqlParameter("@cct_text", SqlDbType.VarChar, 0, "cct_text"),
																				 new System.Data.SqlClient.SqlParameter("@central_ch", SqlDbType.VarChar, 0, "central_ch"),
																				 new System.Data.SqlClient.SqlParameter("@central_cr", SqlDbType.VarChar, 0, "central_cr"),
																				 new System.Data.SqlClient.SqlParameter("@city_bill", SqlDbType.VarChar, 0, "city_bill"),
																				 new System.Data.SqlClient.SqlParameter("@city_ship", SqlDbType.VarChar, 0, "city_ship"),
																				 new System.Data.SqlClient.SqlParameter("@comm_paid", SqlDbType.Char, 0, "comm_paid"),
																				 new System.Data.SqlClient.SqlParameter("@company", SqlDbType.VarChar, 0, "company"),
																				 new System.Data.SqlClient.SqlParameter("@cont_type", SqlDbType.Char, 0, "cont_type"),
																				 new System.Data.SqlClient.SqlParameter("@cred_card", SqlDbType.VarChar, 0, "cred_card"),
																				 new System.Data.SqlClient.SqlParameter("@cred_expir", SqlDbType.VarChar, 0, "cred_expir"),
																				 new System.Data.SqlClient.SqlParameter("@cred_name", SqlDbType.VarChar, 0, "cred_name"),
																				 new System.Data.SqlClient.SqlParameter("@creditlimit", SqlDbType.Decimal, 0, "creditlimit"),
																				 new System.Data.SqlClient.SqlParameter("@ctry_bill", SqlDbType.VarChar, 0, "ctry_bill"),
																				 new System.Data.SqlClient.SqlParameter("@ctry_ship", SqlDbType.VarChar, 0, "ctry_ship"),
																				 new System.Data.SqlClient.SqlParameter("@cus_apoint", SqlDbType.DateTime, 0, "cus_apoint"),
																				 new System.Data.SqlClient.SqlParameter("@cus_appdur", SqlDbType.Decimal, 0, "cus_appdur"),
																				 new System.Data.SqlClient.SqlParameter("@cus_bname", SqlDbType.VarChar, 0, "cus_bname"),
																				 new System.Data.SqlClient.SqlParameter("@cus_busin", SqlDbType.VarChar, 0, "cus_busin"),
																				 new System.Data.SqlClient.SqlParameter("@cus_city", SqlDbType.VarChar, 0, "cus_city"),
																				 new System.Data.SqlClient.SqlParameter("@cus_create", SqlDbType.DateTime, 0, "cus_create"),
																				 new System.Data.SqlClient.SqlParameter("@cus_ctry", SqlDbType.VarChar, 0, "cus_ctry"),
																				 new System.Data.SqlClient.SqlParameter("@cus_cuser", SqlDbType.VarChar, 0, "cus_cuser"),
																				 new System.Data.SqlClient.SqlParameter("@Cus_cutoff", SqlDbType.Bit, 0, "Cus_cutoff"),
																				 new System.Data.SqlClient.SqlParameter("@cus_date", SqlDbType.DateTime, 0, "cus_date"),
																				 new System.Data.SqlClient.SqlParameter("@cus_dir", SqlDbType.VarChar, 0, "cus_dir"),
																				 new System.Data.SqlClient.SqlParameter("@cus_edit", SqlDbType.DateTime, 0, "cus_edit"),
																				 new System.Data.SqlClient.SqlParameter("@cus_euser", SqlDbType.VarChar, 0, "cus_euser"),
																				 new System.Data.SqlClient.SqlParameter("@cus_evtcod", SqlDbType.VarChar, 0, "cus_evtcod"),
																				 new System.Data.SqlClient.SqlParameter("@cus_fax", SqlDbType.VarChar, 0, "cus_fax"),
																				 new System.Data.SqlClient.SqlParameter("@cus_fnam", SqlDbType.VarChar, 0, "cus_fnam"),
																				 new System.Data.SqlClient.SqlParameter("@cus_freq", SqlDbType.VarChar, 0, "cus_freq"),
																				 new System.Data.SqlClient.SqlParameter("@cus_hphn", SqlDbType.VarChar, 0, "cus_hphn"),
																				 new System.Data.SqlClient.SqlParameter("@cus_levt", SqlDbType.DateTime, 0, "cus_levt"),
																				 new System.Data.SqlClient.SqlParameter("@cus_lnam", SqlDbType.VarChar, 0, "cus_lnam"),
																				 new System.Data.SqlClient.SqlParameter("@cus_loc", SqlDbType.VarChar, 0, "cus_loc"),
																				 new System.Data.SqlClient.SqlParameter("@cus_lpd", SqlDbType.DateTime, 0, "cus_lpd"),
																				 new System.Data.SqlClient.SqlParameter("@cus_mi", SqlDbType.VarChar, 0, "cus_mi"),
																				 new System.Data.SqlClient.SqlParameter("@cus_mphn", SqlDbType.VarChar, 0, "cus_mphn"),
																				 new System.Data.SqlClient.SqlParameter("@cus_name", SqlDbType.VarChar, 0, "cus_name"),
																				 new System.Data.SqlClient.SqlParameter("@cus_notes", SqlDbType.VarChar, 0, "cus_notes"),
																				 new System.Data.SqlClient.SqlParameter("@cus_ophn", SqlDbType.VarChar, 0, "cus_ophn"),
																				 new System.Data.SqlClient.SqlParameter("@cus_phase", SqlDbType.VarChar, 0, "cus_phase"),
																				 new System.Data.SqlClient.SqlParameter("@cus_pmttyp", SqlDbType.Char, 0, "cus_pmttyp"),
																				 new System.Data.SqlClient.SqlParameter("@cus_prby", SqlDbType.VarChar, 0, "cus_prby"),
																				 new System.Data.SqlClient.SqlParameter("@cus_priort", SqlDbType.VarChar, 0, "cus_priort"),
																				 new System.Data.SqlClient.SqlParameter("@cus_ptd", SqlDbType.Decimal, 0, "cus_ptd"),
																				 new System.Data.SqlClient.SqlParameter("@cus_pwd", SqlDbType.VarChar, 0, "cus_pwd"),
																				 new System.Data.SqlClient.SqlParameter("@cus_region", SqlDbType.VarChar, 0, "cus_region"),
																				 new System.Data.SqlClient.SqlParameter("@cus_rep", SqlDbType.VarChar, 0, "cus_rep"),
																				 new System.Data.SqlClient.SqlParameter("@cus_sal", SqlDbType.VarChar, 0, "cus_sal"),
																				 new System.Data.SqlClient.SqlParameter("@cus_size", SqlDbType.VarChar, 0, "cus_size"),
																				 new System.Data.SqlClient.SqlParameter("@cus_sname", SqlDbType.VarChar, 0, "cus_sname"),
																				 new System.Data.SqlClient.SqlParameter("@cus_st", SqlDbType.VarChar, 0, "cus_st"),
																				 new System.Data.SqlClient.SqlParameter("@cus_status", SqlDbType.VarChar, 0, "cus_status"),
																				 new System.Data.SqlClient.SqlParameter("@cus_terms", SqlDbType.VarChar, 0, "cus_terms"),
																				 new System.Data.SqlClient.SqlParameter("@cus_todo", SqlDbType.DateTime, 0, "cus_todo"),
																				 new System.Data.SqlClient.SqlParameter("@cus_vtype", SqlDbType.VarChar, 0, "cus_vtype"),
																				 new System.Data.SqlClient.SqlParameter("@cus_web", SqlDbType.Bit, 0, "cus_web"),
																				 new System.Data.SqlClient.SqlParameter("@cus_wedpro", SqlDbType.VarChar, 0, "cus_wedpro"),
																				 new System.Data.SqlClient.SqlParameter("@cus_zip", SqlDbType.VarChar, 0, "cus_zip"),
																				 new System.Data.SqlClient.SqlParameter("@cus2bill", SqlDbType.VarChar, 0, "cus2bill"),
																				 new System.Data.SqlClient.SqlParameter("@cus2name", SqlDbType.Char, 0, "cus2name"),
																				 new System.Data.SqlClient.SqlParameter("@cusCostcenter", SqlDbType.VarChar, 0, "cusCostcenter"),
																				 new System.Data.SqlClient.SqlParameter("@cussper", SqlDbType.VarChar, 0, "cussper"),
																				 new System.Data.SqlClient.SqlParameter("@cussper2", SqlDbType.VarChar, 0, "cussper2"),
																				 new System.Data.SqlClient.SqlParameter("@cussper3", SqlDbType.VarChar, 0, "cussper3"),
																				 new System.Data.SqlClient.SqlParameter("@cussper4", SqlDbType.VarChar, 0, "cussper4"),
																				 new System.Data.SqlClient.SqlParameter("@cussper5", SqlDbType.VarChar, 0, "cussper5"),
																				 new System.Data.SqlClient.SqlParameter("@DefaultRouteFk", SqlDbType.Int, 0, "DefaultRouteFk"),
																				 new System.Data.SqlClient.SqlParameter("@duns", SqlDbType.VarChar, 0, "duns"),
																				 new System.Data.SqlClient.SqlParameter("@e_mail", SqlDbType.VarChar, 0, "e_mail"),
																				 new System.Data.SqlClient.SqlParameter("@edit_disc", SqlDbType.Bit, 0, "edit_disc"),
																				 new System.Data.SqlClient.SqlParameter("@equ_comm", SqlDbType.Decimal, 0, "equ_comm"),
																				 new System.Data.SqlClient.SqlParameter("@event_bdgt", SqlDbType.Decimal, 0, "event_bdgt"),
																				 new System.Data.SqlClient.SqlParameter("@event_note", SqlDbType.VarChar, 0, "event_note"),
																				 new System.Data.SqlClient.SqlParameter("@exempt_date", SqlDbType.DateTime, 0, "exempt_date"),
																				 new System.Data.SqlClient.SqlParameter("@fixed_comm", SqlDbType.Decimal, 0, "fixed_comm"),
																				 new System.Data.SqlClient.SqlParameter("@food_comm", SqlDbType.Decimal, 0, "food_comm"),
																				 new System.Data.SqlClient.SqlParameter("@general_lg", SqlDbType.VarChar, 0, "general_lg"),
																				 new System.Data.SqlClient.SqlParameter("@iadres1", SqlDbType.VarChar, 0, "iadres1"),
																				 new System.Data.SqlClient.SqlParameter("@iadres2", SqlDbType.VarChar, 0, "iadres2"),
																				 new System.Data.SqlClient.SqlParameter("@icity", SqlDbType.VarChar, 0, "icity"),
																				 new System.Data.SqlClient.SqlParameter("@icontact", SqlDbType.VarChar, 0, "icontact"),
																				 new System.Data.SqlClient.SqlParameter("@icountry", SqlDbType.VarChar, 0, "icountry"),
																				 new System.Data.SqlClient.SqlParameter("@icusname", SqlDbType.VarChar, 0, "icusname"),
																				 new System.Data.SqlClient.SqlParameter("@intl_phone", SqlDbType.VarChar, 0, "intl_phone"),
																				 new System.Data.SqlClient.SqlParameter("@iprovince", SqlDbType.VarChar, 0, "iprovince"),
																				 new System.Data.SqlClient.SqlParameter("@key_cont", SqlDbType.VarChar, 0, "key_cont"),
																				 new System.Data.SqlClient.SqlParameter("@last_actn", SqlDbType.VarChar, 0, "last_actn"),
																				 new System.Data.SqlClient.SqlParameter("@lst_actn", SqlDbType.VarChar, 0, "lst_actn"),
																				 new System.Data.SqlClient.SqlParameter("@mailtype", SqlDbType.VarChar, 0, "mailtype"),
																				 new System.Data.SqlClient.SqlParameter("@mis_comm", SqlDbType.Decimal, 0, "mis_comm"),
																				 new System.Data.SqlClient.SqlParameter("@MonthlyFinanceChargeRate", SqlDbType.Decimal, 0, "MonthlyFinanceChargeRate"),
																				 new System.Data.SqlClient.SqlParameter("@new_acctg", SqlDbType.Bit, 0, "new_acctg"),
																				 new System.Data.SqlClient.SqlParameter("@new_cust", SqlDbType.Bit, 0, "new_cust"),
																				 new System.Data.SqlClient.SqlParameter("@nicknm", SqlDbType.VarChar, 0, "nicknm"),
																				 new System.Data.SqlClient.SqlParameter("@notes1", SqlDbType.VarChar, 0, "notes1"),
																				 new System.Data.SqlClient.SqlParameter("@notes2", SqlDbType.VarChar, 0, "notes2"),
																				 new System.Data.SqlClient.SqlParameter("@notes3", SqlDbType.VarChar, 0, "notes3"),
																				 new System.Data.SqlClient.SqlParameter("@nxt_actns", SqlDbType.VarChar, 0, "nxt_actns"),
																				 new System.Data.SqlClient.SqlParameter("@ophn_ext", SqlDbType.Decimal, 0, "ophn_ext"),
																				 new System.Data.SqlClient.SqlParameter("@optout", SqlDbType.Bit, 0, "optout"),
																				 new System.Data.SqlClient.SqlParameter("@optoutdt", SqlDbType.DateTime, 0, "optoutdt"),
																				 new System.Data.SqlClient.SqlParameter("@org_fk", SqlDbType.Int, 0, "org_fk"),
																				 new System.Data.SqlClient.SqlParameter("@overpay_date", SqlDbType.DateTime, 0, "overpay_date"),
																				 new System.Data.SqlClient.SqlParameter("@overpayment", SqlDbType.Decimal, 0, "overpayment"),
																				 new System.Data.SqlClient.SqlParameter("@parent_costcntr", SqlDbType.VarChar, 0, "parent_costcntr"),
																				 new System.Data.SqlClient.SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
																				 new System.Data.SqlClient.SqlParameter("@postalcode", SqlDbType.VarChar, 0, "postalcode"),
																				 new System.Data.SqlClient.SqlParameter("@prgst_comm", SqlDbType.Decimal, 0, "prgst_comm"),
																				 new System.Data.SqlClient.SqlParameter("@prhour_com", SqlDbType.Decimal, 0, "prhour_com"),
																				 new System.Data.SqlClient.SqlParameter("@products", SqlDbType.VarChar, 0, "products"),
																				 new System.Data.SqlClient.SqlParameter("@prt_fk", SqlDbType.Int, 0, "prt_fk"),
																				 new System.Data.SqlClient.SqlParameter("@purch_ord", SqlDbType.VarChar, 0, "purch_ord"),
																				 new System.Data.SqlClient.SqlParameter("@pwd_key", SqlDbType.VarChar, 0, "pwd_key"),
																				 new System.Data.SqlClient.SqlParameter("@record_id", SqlDbType.Decimal, 0, "record_id"),
																				 new System.Data.SqlClient.SqlParameter("@refrby", SqlDbType.VarChar, 0, "refrby"),
																				 new System.Data.SqlClient.SqlParameter("@repl_from", SqlDbType.Decimal, 0, "repl_from"),
																				 new System.Data.SqlClient.SqlParameter("@rev_pergst", SqlDbType.Decimal, 0, "rev_pergst"),
																				 new System.Data.SqlClient.SqlParameter("@reward_available", SqlDbType.Decimal, 0, "reward_available"),
																				 new System.Data.SqlClient.SqlParameter("@reward_bal", SqlDbType.Decimal, 0, "reward_bal"),
																				 new System.Data.SqlClient.SqlParameter("@reward_id", SqlDbType.Int, 0, "reward_id"),
																				 new System.Data.SqlClient.SqlParameter("@reward_redeemed", SqlDbType.Decimal, 0, "reward_redeemed"),
																				 new System.Data.SqlClient.SqlParameter("@RewardsActive", SqlDbType.Bit, 0, "RewardsActive"),
																				 new System.Data.SqlClient.SqlParameter("@RewardsEnrollmentDate", SqlDbType.DateTime, 0, "RewardsEnrollmentDate"),
																				 new System.Data.SqlClient.SqlParameter("@RewardsMonthlyBalance", SqlDbType.Decimal, 0, "RewardsMonthlyBalance"),
																				 new System.Data.SqlClient.SqlParameter("@secy", SqlDbType.VarChar, 0, "secy"),
																				 new System.Data.SqlClient.SqlParameter("@ship_fphn", SqlDbType.VarChar, 0, "ship_fphn"),
																				 new System.Data.SqlClient.SqlParameter("@ship_ophn", SqlDbType.VarChar, 0, "ship_ophn"),
																				 new System.Data.SqlClient.SqlParameter("@shiptocon", SqlDbType.VarChar, 0, "shiptocon"),
																				 new System.Data.SqlClient.SqlParameter("@stat_bill", SqlDbType.VarChar, 0, "stat_bill"),
																				 new System.Data.SqlClient.SqlParameter("@stat_ship", SqlDbType.Char, 0, "stat_ship"),
																				 new System.Data.SqlClient.SqlParameter("@stf_comm", SqlDbType.Decimal, 0, "stf_comm"),
																				 new System.Data.SqlClient.SqlParameter("@strategy", SqlDbType.VarChar, 0, "strategy"),
																				 new System.Data.SqlClient.SqlParameter("@tax_pdf", SqlDbType.VarChar, 0, "tax_pdf"),
																				 new System.Data.SqlClient.SqlParameter("@tax_st", SqlDbType.VarChar, 0, "tax_st"),
																				 new System.Data.SqlClient.SqlParameter("@taxid", SqlDbType.VarChar, 0, "taxid"),
																				 new System.Data.SqlClient.SqlParameter("@taxid2", SqlDbType.VarChar, 0, "taxid2"),
																				 new System.Data.SqlClient.SqlParameter("@terms", SqlDbType.VarChar, 0, "terms"),
																				 new System.Data.SqlClient.SqlParameter("@title", SqlDbType.VarChar, 0, "title"),
																				 new System.Data.SqlClient.SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
																				 new System.Data.SqlClient.SqlParameter("@UseEmailForStatement", SqlDbType.Bit, 0, "UseEmailForStatement"),
																				 new System.Data.SqlClient.SqlParameter("@website", SqlDbType.VarChar, 0, "website"),
																				 new System.Data.SqlClient.SqlParameter("@week", SqlDbType.Char, 0, "week"),
																				 new System.Data.SqlClient.SqlParameter("@year_end", SqlDbType.DateTime, 0, "year_end"),
																				 new System.Data.SqlClient.SqlParameter("@zip_bill", SqlDbType.VarChar, 0, "zip_bill"),
																				 new System.Data.SqlClient.SqlParameter("@zip_ship", SqlDbType.VarChar, 0, "zip_ship") });
			// Unlike the update command, no cusid or timestamp_column is sent on insert.
			// SqlCommand's default UpdatedRowSource is Both, so if the procedure sets output
			// values or returns a first row, the adapter copies them into the inserted DataRow by
			// column name. RETURN_VALUE has an empty source column and is never copied. The
			// VarBinary entries (BankAccountNo, BankCustomerId, cccrypt) expect byte arrays in the
			// row, and the Bit entries expect booleans.
			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			// Uses the same factory and cast as the other commands, aimed at
			// dbo.usp_customerUpdate. An InvalidCastException here would also abort construction.
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_customerUpdate");
			// Switches to an RPC call so the parameters below are matched to
			// dbo.usp_customerUpdate by name.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// As on insert, values come from each row's Current version. SqlDbType.Timestamp maps
			// to SQL Server rowversion, an 8-byte binary value, so the row's timestamp_column must
			// hold a byte array. If the procedure reports zero rows affected, DbDataAdapter.Update
			// raises DBConcurrencyException for that row unless ContinueUpdateOnError is set. The
			// same NVarChar entries (adr1_bill, adres1) as on insert send Unicode text, while most
			// other text entries are VarChar or Char.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																				 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
																				 new System.Data.SqlClient.SqlParameter("@acct_expn", SqlDbType.VarChar, 0, "acct_expn"),
																				 new System.Data.SqlClient.SqlParameter("@addr_chang", SqlDbType.Bit, 0, "addr_chang"),
																				 new System.Data.SqlClient.SqlParameter("@adr1_bill", SqlDbType.NVarChar, 0, "adr1_bill"),
																				 new System.Data.SqlClient.SqlParameter("@adr1_ship", SqlDbType.VarChar, 0, "adr1_ship"),
																				 new System.Data.SqlClient.SqlParameter("@adr2_bill", SqlDbType.VarChar, 0, "adr2_bill"),
																				 new System.Data.SqlClient.SqlParameter("@adr2_ship", SqlDbType.VarChar, 0, "adr2_ship"),
																				 new System.Data.SqlClient.SqlParameter("@adres1", SqlDbType.NVarChar, 0, "adres1"),
																				 new System.Data.SqlClient.SqlParameter("@adres2", SqlDbType.VarChar, 0, "adres2"),
																				 new System.Data.SqlClient.SqlParameter("@AllowAch", SqlDbType.Bit, 0, "AllowAch"),
																				 new System.Data.SqlClient.SqlParameter("@an_budget", SqlDbType.Decimal, 0, "an_budget"),
																				 new System.Data.SqlClient.SqlParameter("@ApplyCreditCardFinanceCharge", SqlDbType.Bit, 0, "ApplyCreditCardFinanceCharge"),
																				 new System.Data.SqlClient.SqlParameter("@BankAccountName", SqlDbType.VarChar, 0, "BankAccountName"),
																				 new System.Data.SqlClient.SqlParameter("@BankAccountNo", SqlDbType.VarBinary, 0, "BankAccountNo"),
																				 new System.Data.SqlClient.SqlParameter("@BankAccountType", SqlDbType.VarChar, 0, "BankAccountType"),
																				 new System.Data.SqlClient.SqlParameter("@BankCustomerId", SqlDbType.VarBinary, 0, "BankCustomerId"),
																				 new System.Data.SqlClient.SqlParameter("@BankCustomerIdType", SqlDbType.Int, 0, "BankCustomerIdType"),
																				 new System.Data.SqlClient.SqlParameter("@BankRedactedAccountNo", SqlDbType.VarChar, 0, "BankRedactedAccountNo"),
																				 new System.Data.SqlClient.SqlParameter("@BankRoutingNo", SqlDbType.VarChar, 0, "BankRoutingNo"),
																				 new System.Data.SqlClient.SqlParameter("@bev_comm", SqlDbType.Decimal, 0, "bev_comm"),
																				 new System.Data.SqlClient.SqlParameter("@bill_e_mail", SqlDbType.VarChar, 0, "bill_e_mail"),
																				 new System.Data.SqlClient.SqlParameter("@bill_fphn", SqlDbType.VarChar, 0, "bill_fphn"),
																				 new System.Data.SqlClient.SqlParameter("@bill_ophn", SqlDbType.VarChar, 0, "bill_ophn"),
																				 new System.Data.SqlClient.SqlParameter("@BillingReminder", SqlDbType.Bit, 0, "BillingReminder"),
																				 new System.Data.SqlClient.SqlParameter("@billtocon", SqlDbType.VarChar, 0, "billtocon"),
																				 new System.Data.SqlClient.SqlParameter("@biz_sect", SqlDbType.VarChar, 0, "biz_sect"),
																				 new System.Data.SqlClient.SqlParameter("@call_back", SqlDbType.DateTime, 0, "call_back"),
																				 new System.Data.SqlClient.SqlParameter("@CardNumberIsToken", SqlDbType.Bit, 0, "CardNumberIsToken"),
																				 new System.Data.SqlClient.SqlParameter("@cccrypt", SqlDbType.VarBinary, 0, "cccrypt"),
																				 new System.Data.SqlClient.SqlParameter("@cct_text", SqlDbType.VarChar, 0, "cct_text"),
																				 new System.Data.SqlClient.SqlParameter("@central_ch", SqlDbType.VarChar, 0, "central_ch"),
																				 new System.Data.SqlClient.SqlParameter("@central_cr", SqlDbType.VarChar, 0, "central_cr"),
																				 new System.Data.SqlClient.SqlParameter("@city_bill", SqlDbType.VarChar, 0, "city_bill"),
																				 new System.Data.SqlClient.SqlParameter("@city_ship", SqlDbType.VarChar, 0, "city_ship"),
																				 new System.Data.SqlClient.SqlParameter("@comm_paid", SqlDbType.Char, 0, "comm_paid"),
																				 new System.Data.SqlClient.SqlParameter("@company", SqlDbType.VarChar, 0, "company"),
																				 new System.Data.SqlClient.SqlParameter("@cont_type", SqlDbType.Char, 0, "cont_type"),
																				 new System.Data.SqlClient.SqlParameter("@cred_card", SqlDbType.VarChar, 0, "cred_card"),
																				 new System.Data.SqlClient.SqlParameter("@cred_expir", SqlDbType.VarChar, 0, "cred_expir"),
																				 new System.Data.SqlClient.SqlParameter("@cred_name", SqlDbType.VarChar, 0, "cred_name"),
																				 new System.Data.SqlClient.SqlParameter("@creditlimit", SqlDbType.Decimal, 0, "creditlimit"),
																				 new System.Data.SqlClient.SqlParameter("@ctry_bill", SqlDbType.VarChar, 0, "ctry_bill"),
																				 new System.Data.SqlClient.SqlParameter("@ctry_ship", SqlDbType.VarChar, 0, "ctry_ship"),
																				 new System.Data.SqlClient.SqlParameter("@cus_apoint", SqlDbType.DateTime, 0, "cus_apoint"),
																				 new System.Data.SqlClient.SqlParameter("@cus_appdur", SqlDbType.Decimal, 0, "cus_appdur"),
																				 new System.Data.SqlClient.SqlParameter("@cus_bname", SqlDbType.VarChar, 0, "cus_bname"),
																				 new System.Data.SqlClient.SqlParameter("@cus_busin", SqlDbType.VarChar, 0, "cus_busin"),
																				 new System.Data.SqlClient.SqlParameter("@cus_city", SqlDbType.VarChar, 0, "cus_city"),
																				 new System.Data.SqlClient.SqlParameter("@cus_create", SqlDbType.DateTime, 0, "cus_create"),
																				 new System.Data.SqlClient.SqlParameter("@cus_ctry", SqlDbType.VarChar, 0, "cus_ctry"),
																				 new System.Data.SqlClient.SqlParameter("@cus_cuser", SqlDbType.VarChar, 0, "cus_cuser"),
																				 new System.Data.SqlClient.SqlParameter("@Cus_cutoff", SqlDbType.Bit, 0, "Cus_cutoff"),
																				 new System.Data.SqlClient.SqlParameter("@cus_date", SqlDbType.DateTime, 0, "cus_date"),
																				 new System.Data.SqlClient.SqlParameter("@cus_dir", SqlDbType.VarChar, 0, "cus_dir"),
																				 new System.Data.SqlClient.SqlParameter("@cus_edit", SqlDbType.DateTime, 0, "cus_edit"),
																				 new System.Data.SqlClient.SqlParameter("@cus_euser", SqlDbType.VarChar, 0, "cus_euser"),
																				 new System.Data.SqlClient.SqlParameter("@cus_evtcod", SqlDbType.VarChar, 0, "cus_evtcod"),
																				 new System.Data.SqlClient.SqlParameter("@cus_fax", SqlDbType.VarChar, 0, "cus_fax"),
																				 new System.Data.SqlClient.SqlParameter("@cus_fnam", SqlDbType.VarChar, 0, "cus_fnam"),
																				 new System.Data.SqlClient.SqlParameter("@cus_freq", SqlDbType.VarChar, 0, "cus_freq"),
																				 new System.Data.SqlClient.SqlParameter("@cus_hphn", SqlDbType.VarChar, 0, "cus_hphn"),
																				 new System.Data.SqlClient.SqlParameter("@cus_levt", SqlDbType.DateTime, 0, "cus_levt"),
																				 new System.Data.SqlClient.SqlParameter("@cus_lnam", SqlDbType.VarChar, 0, "cus_lnam"),
																				 new System.Data.SqlClient.SqlParameter("@cus_loc", SqlDbType.VarChar, 0, "cus_loc"),
																				 new System.Data.SqlClient.SqlParameter("@cus_lpd", SqlDbType.DateTime, 0, "cus_lpd"),
																				 new System.Data.SqlClient.SqlParameter("@cus_mi", SqlDbType.VarChar, 0, "cus_mi"),
																				 new System.Data.SqlClient.SqlParameter("@cus_mphn", SqlDbType.VarChar, 0, "cus_mphn"),
																				 new System.Data.SqlClient.SqlParameter("@cus_name", SqlDbType.VarChar, 0, "cus_name"),
																				 new System.Data.SqlClient.SqlParameter("@cus_notes", SqlDbType.VarChar, 0, "cus_notes"),
																				 new System.Data.SqlClient.SqlParameter("@cus_ophn", SqlDbType.VarChar, 0, "cus_ophn"),
																				 new System.Data.SqlClient.SqlParameter("@cus_phase", SqlDbType.VarChar, 0, "cus_phase"),
																				 new System.Data.SqlClient.SqlParameter("@cus_pmttyp", SqlDbType.Char, 0, "cus_pmttyp"),
																				 new System.Data.SqlClient.SqlParameter("@cus_prby", SqlDbType.VarChar, 0, "cus_prby"),
																				 new System.Data.SqlClient.SqlParameter("@cus_priort", SqlDbType.VarChar, 0, "cus_priort"),
																				 new System.Data.SqlClient.SqlParameter("@cus_ptd", SqlDbType.Decimal, 0, "cus_ptd"),
																				 new System.Data.SqlClient.SqlParameter("@cus_pwd", SqlDbType.VarChar, 0, "cus_pwd"),
																				 new System.Data.SqlClient.SqlParameter("@cus_region", SqlDbType.VarChar, 0, "cus_region"),
																				 new System.Data.SqlClient.SqlParameter("@cus_rep", SqlDbType.VarChar, 0, "cus_rep"),
																				 new System.Data.SqlClient.SqlParameter("@cus_sal", SqlDbType.VarChar, 0, "cus_sal"),
																				 new System.Data.SqlClient.SqlParameter("@cus_size", SqlDbType.VarChar, 0, "cus_size"),
																				 new System.Data.SqlClient.SqlParameter("@cus_sname", SqlDbType.VarChar, 0, "cus_sname"),
																				 new System.Data.SqlClient.SqlParameter("@cus_st", SqlDbType.VarChar, 0, "cus_st"),
																				 new System.Data.SqlClient.SqlParameter("@cus_status", SqlDbType.VarChar, 0, "cus_status"),
																				 new System.Data.SqlClient.SqlParameter("@cus_terms", SqlDbType.VarChar, 0, "cus_terms"),
																				 new System.Data.SqlClient.SqlParameter("@cus_todo", SqlDbType.DateTime, 0, "cus_todo"),
																				 new System.Data.SqlClient.SqlParameter("@cus_vtype", SqlDbType.VarChar, 0, "cus_vtype"),
																				 new System.Data.SqlClient.SqlParameter("@cus_web", SqlDbType.Bit, 0, "cus_web"),
																				 new System.Data.SqlClient.SqlParameter("@cus_wedpro", SqlDbType.VarChar, 0, "cus_wedpro"),
																				 new System.Data.SqlClient.SqlParameter("@cus_zip", SqlDbType.VarChar, 0, "cus_zip"),
																				 new System.Data.SqlClient.SqlParameter("@cus2bill", SqlDbType.VarChar, 0, "cus2bill"),
																				 new System.Data.SqlClient.SqlParameter("@cus2name", SqlDbType.Char, 0, "cus2name"),
																				 new System.Data.SqlClient.SqlParameter("@cusCostcenter", SqlDbType.VarChar, 0, "cusCostcenter"),
																				 new System.Data.SqlClient.SqlParameter("@cusid", SqlDbType.Int, 0, "cusid"),
																				 new System.Data.SqlClient.SqlParameter("@cussper", SqlDbType.VarChar, 0, "cussper"),
																				 new System.Data.SqlClient.SqlParameter("@cussper2", SqlDbType.VarChar, 0, "cussper2"),
																				 new System.Data.SqlClient.SqlParameter("@cussper3", SqlDbType.VarChar, 0, "cussper3"),
																				 new System.Data.SqlClient.SqlParameter("@cussper4", SqlDbType.VarChar, 0, "cussper4"),
																				 new System.Data.SqlClient.SqlParameter("@cussper5", SqlDbType.VarChar, 0, "cussper5"),
																				 new System.Data.SqlClient.SqlParameter("@DefaultRouteFk", SqlDbType.Int, 0, "DefaultRouteFk"),
																				 new System.Data.SqlClient.SqlParameter("@duns", SqlDbType.VarChar, 0, "duns"),
																				 new System.Data.SqlClient.SqlParameter("@e_mail", SqlDbType.VarChar, 0, "e_mail"),
																				 new System.Data.SqlClient.SqlParameter("@edit_disc", SqlDbType.Bit, 0, "edit_disc"),
																				 new System.Data.SqlClient.SqlParameter("@equ_comm", SqlDbType.Decimal, 0, "equ_comm"),
																				 new System.Data.SqlClient.SqlParameter("@event_bdgt", SqlDbType.Decimal, 0, "event_bdgt"),
																				 new System.Data.SqlClient.SqlParameter("@event_note", SqlDbType.VarChar, 0, "event_note"),
																				 new System.Data.SqlClient.SqlParameter("@exempt_date", SqlDbType.DateTime, 0, "exempt_date"),
																				 new System.Data.SqlClient.SqlParameter("@fixed_comm", SqlDbType.Decimal, 0, "fixed_comm"),
																				 new System.Data.SqlClient.SqlParameter("@food_comm", SqlDbType.Decimal, 0, "food_comm"),
																				 new System.Data.SqlClient.SqlParameter("@general_lg", SqlDbType.VarChar, 0, "general_lg"),
																				 new System.Data.SqlClient.SqlParameter("@iadres1", SqlDbType.VarChar, 0, "iadres1"),
																				 new System.Data.SqlClient.SqlParameter("@iadres2", SqlDbType.VarChar, 0, "iadres2"),
																				 new System.Data.SqlClient.SqlParameter("@icity", SqlDbType.VarChar, 0, "icity"),
																				 new System.Data.SqlClient.SqlParameter("@icontact", SqlDbType.VarChar, 0, "icontact"),
																				 new System.Data.SqlClient.SqlParameter("@icountry", SqlDbType.VarChar, 0, "icountry"),
																				 new System.Data.SqlClient.SqlParameter("@icusname", SqlDbType.VarChar, 0, "icusname"),
																				 new System.Data.SqlClient.SqlParameter("@intl_phone", SqlDbType.VarChar, 0, "intl_phone"),
																				 new System.Data.SqlClient.SqlParameter("@iprovince", SqlDbType.VarChar, 0, "iprovince"),
																				 new System.Data.SqlClient.SqlParameter("@key_cont", SqlDbType.VarChar, 0, "key_cont"),
																				 new System.Data.SqlClient.SqlParameter("@last_actn", SqlDbType.VarChar, 0, "last_actn"),
																				 new System.Data.SqlClient.SqlParameter("@lst_actn", SqlDbType.VarChar, 0, "lst_actn"),
																				 new System.Data.SqlClient.SqlParameter("@mailtype", SqlDbType.VarChar, 0, "mailtype"),
																				 new System.Data.SqlClient.SqlParameter("@mis_comm", SqlDbType.Decimal, 0, "mis_comm"),
																				 new System.Data.SqlClient.SqlParameter("@MonthlyFinanceChargeRate", SqlDbType.Decimal, 0, "MonthlyFinanceChargeRate"),
																				 new System.Data.SqlClient.SqlParameter("@new_acctg", SqlDbType.Bit, 0, "new_acctg"),
																				 new System.Data.SqlClient.SqlParameter("@new_cust", SqlDbType.Bit, 0, "new_cust"),
																				 new System.Data.SqlClient.SqlParameter("@nicknm", SqlDbType.VarChar, 0, "nicknm"),
																				 new System.Data.SqlClient.SqlParameter("@notes1", SqlDbType.VarChar, 0, "notes1"),
																				 new System.Data.SqlClient.SqlParameter("@notes2", SqlDbType.VarChar, 0, "notes2"),
																				 new System.Data.SqlClient.SqlParameter("@notes3", SqlDbType.VarChar, 0, "notes3"),
																				 new System.Data.SqlClient.SqlParameter("@nxt_actns", SqlDbType.VarChar, 0, "nxt_actns"),
																				 new System.Data.SqlClient.SqlParameter("@ophn_ext", SqlDbType.Decimal, 0, "ophn_ext"),
																				 new System.Data.SqlClient.SqlParameter("@optout", SqlDbType.Bit, 0, "optout"),
																				 new System.Data.SqlClient.SqlParameter("@optoutdt", SqlDbType.DateTime, 0, "optoutdt"),
																				 new System.Data.SqlClient.SqlParameter("@org_fk", SqlDbType.Int, 0, "org_fk"),
																				 new System.Data.SqlClient.SqlParameter("@overpay_date", SqlDbType.DateTime, 0, "overpay_date"),
																				 new System.Data.SqlClient.SqlParameter("@overpayment", SqlDbType.Decimal, 0, "overpayment"),
																				 new System.Data.SqlClient.SqlParameter("@parent_costcntr", SqlDbType.VarChar, 0, "parent_costcntr"),
																				 new System.Data.SqlClient.SqlParameter("@photoFk", SqlDbType.Int, 0, "photoFk"),
																				 new System.Data.SqlClient.SqlParameter("@postalcode", SqlDbType.VarChar, 0, "postalcode"),
																				 new System.Data.SqlClient.SqlParameter("@prgst_comm", SqlDbType.Decimal, 0, "prgst_comm"),
																				 new System.Data.SqlClient.SqlParameter("@prhour_com", SqlDbType.Decimal, 0, "prhour_com"),
																				 new System.Data.SqlClient.SqlParameter("@products", SqlDbType.VarChar, 0, "products"),
																				 new System.Data.SqlClient.SqlParameter("@prt_fk", SqlDbType.Int, 0, "prt_fk"),
																				 new System.Data.SqlClient.SqlParameter("@purch_ord", SqlDbType.VarChar, 0, "purch_ord"),
																				 new System.Data.SqlClient.SqlParameter("@pwd_key", SqlDbType.VarChar, 0, "pwd_key"),
																				 new System.Data.SqlClient.SqlParameter("@record_id", SqlDbType.Decimal, 0, "record_id"),
																				 new System.Data.SqlClient.SqlParameter("@refrby", SqlDbType.VarChar, 0, "refrby"),
																				 new System.Data.SqlClient.SqlParameter("@repl_from", SqlDbType.Decimal, 0, "repl_from"),
																				 new System.Data.SqlClient.SqlParameter("@rev_pergst", SqlDbType.Decimal, 0, "rev_pergst"),
																				 new System.Data.SqlClient.SqlParameter("@reward_available", SqlDbType.Decimal, 0, "reward_available"),
																				 new System.Data.SqlClient.SqlParameter("@reward_bal", SqlDbType.Decimal, 0, "reward_bal"),
																				 new System.Data.SqlClient.SqlParameter("@reward_id", SqlDbType.Int, 0, "reward_id"),
																				 new System.Data.SqlClient.SqlParameter("@reward_redeemed", SqlDbType.Decimal, 0, "reward_redeemed"),
																				 new System.Data.SqlClient.SqlParameter("@RewardsActive", SqlDbType.Bit, 0, "RewardsActive"),
																				 new System.Data.SqlClient.SqlParameter("@RewardsEnrollmentDate", SqlDbType.DateTime, 0, "RewardsEnrollmentDate"),
																				 new System.Data.SqlClient.SqlParameter("@RewardsMonthlyBalance", SqlDbType.Decimal, 0, "RewardsMonthlyBalance"),
																				 new System.Data.SqlClient.SqlParameter("@secy", SqlDbType.VarChar, 0, "secy"),
																				 new System.Data.SqlClient.SqlParameter("@ship_fphn", SqlDbType.VarChar, 0, "ship_fphn"),
																				 new System.Data.SqlClient.SqlParameter("@ship_ophn", SqlDbType.VarChar, 0, "ship_ophn"),
																				 new System.Data.SqlClient.SqlParameter("@shiptocon", SqlDbType.VarChar, 0, "shiptocon"),
																				 new System.Data.SqlClient.SqlParameter("@stat_bill", SqlDbType.VarChar, 0, "stat_bill"),
																				 new System.Data.SqlClient.SqlParameter("@stat_ship", SqlDbType.Char, 0, "stat_ship"),
																				 new System.Data.SqlClient.SqlParameter("@stf_comm", SqlDbType.Decimal, 0, "stf_comm"),
																				 new System.Data.SqlClient.SqlParameter("@strategy", SqlDbType.VarChar, 0, "strategy"),
																				 new System.Data.SqlClient.SqlParameter("@tax_pdf", SqlDbType.VarChar, 0, "tax_pdf"),
																				 new System.Data.SqlClient.SqlParameter("@tax_st", SqlDbType.VarChar, 0, "tax_st"),
																				 new System.Data.SqlClient.SqlParameter("@taxid", SqlDbType.VarChar, 0, "taxid"),
																				 new System.Data.SqlClient.SqlParameter("@taxid2", SqlDbType.VarChar, 0, "taxid2"),
																				 new System.Data.SqlClient.SqlParameter("@terms", SqlDbType.VarChar, 0, "terms"),
																				 new System.Data.SqlClient.SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
																				 new System.Data.SqlClient.SqlParameter("@title", SqlDbType.VarChar, 0, "title"),
																				 new System.Data.SqlClient.SqlParameter("@unitid", SqlDbType.Decimal, 0, "unitid"),
																				 new System.Data.SqlClient.SqlParameter("@UseEmailForStatement", SqlDbType.Bit, 0, "UseEmailForStatement"),
																				 new System.Data.SqlClient.SqlParameter("@website", SqlDbType.VarChar, 0, "website"),
																				 new System.Data.SqlClient.SqlParameter("@week", SqlDbType.Char, 0, "week"),
																				 new System.Data.SqlClient.SqlParameter("@year_end", SqlDbType.DateTime, 0, "year_end"),
																				 new System.Data.SqlClient.SqlParameter("@zip_bill", SqlDbType.VarChar, 0, "zip_bill"),
																				 new System.Data.SqlClient.SqlParameter("@zip_ship", SqlDbType.VarChar, 0, "zip_ship") });
			// UpdatedRowSource stays at Both here too. If dbo.usp_customerUpdate sets output
			// values or selects a row, for instance a new timestamp_column value, the adapter
			// writes it back into the modified row, so a later update would send that value.
			return cmd;
		}

		/// <summary>
		/// Supplies the adapter's DeleteCommand, which Update runs once per row in the Deleted
		/// state. It sends only the key, the rowversion and a user name, not the full column set
		/// used by insert and update.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			// Uses the same base-class factory and cast, aimed at dbo.usp_customerDelete.
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_customerDelete");
			// By-name RPC binding again, so @UserName must match a parameter that
			// dbo.usp_customerDelete declares.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// @cusid and @timestamp_column bind to the row's columns as in the update command.
			// @UserName uses the name-and-value constructor, so its value is fixed from
			// GetUserLanId when this method runs, and its SqlDbType is inferred from that value's
			// type. InitializeComponent builds this command once, so every delete through the
			// adapter sends the user captured at construction. If GetUserLanId throws,
			// construction fails.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																				 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
																				 new System.Data.SqlClient.SqlParameter("@cusid", SqlDbType.Int, 0, "cusid"),
																				 new System.Data.SqlClient.SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column"),
																				 new System.Data.SqlClient.SqlParameter("@UserName", SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr)) });
			// A delete that reports zero rows affected raises DBConcurrencyException during
			// Update, the same rule that applies to the update command.
			return cmd;
		}

		/// <summary>
		/// Builds a lookup by cusid through dbo.usp_customerSelectByPK. InitializeComponent does
		/// not attach it to the adapter, so each call returns a new command that nothing has
		/// executed.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			// Uses the same base-class factory and SqlCommand cast as the adapter's commands. Here
			// a failure reaches only the caller, since this runs outside construction.
			System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_customerSelectByPK");
			// StoredProcedure lets @cusid be passed by name to the lookup procedure.
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// @cusid names source column cusid, but when this command runs on its own rather than
			// through an adapter's Update, no row supplies a value, so the caller must set Value
			// first. A new SqlParameter starts with a null Value, and SqlClient does not send such
			// a parameter, so the procedure falls back to its own default or fails.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																				 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
																				 new System.Data.SqlClient.SqlParameter("@cusid", SqlDbType.Int, 0, "cusid") });
			// The caller can execute the returned command directly or assign it as an adapter's
			// SelectCommand for Fill. RETURN_VALUE is filled only after the procedure finishes,
			// which for a data reader means after the reader is closed.
			return cmd;
		}
	}
}
