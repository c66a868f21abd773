/*
 * Wraps the company setup table ("dbo.setup", keyed by comp_name) as a business object and exposes
 * its settings app-wide through a lazily created static instance and a static cached entity. The
 * Entity property keeps a reused SetupEntity wrapper and the object's DataRow in step: reads
 * rebind the wrapper to the current row, and writes replace the row. HookSetDefaultValues fills
 * every column of a new record. ResetValues loads all rows through Instance and caches the first
 * one in Values. UpdatePaidThruDate writes to another table and then calls ResetValues so that
 * Values holds freshly loaded data.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System;
using System.Linq;
using System.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object for the setup table; the generic base is typed on SetupEntity, so
    /// entity-returning members such as EntityList yield SetupEntity objects.
    /// </summary>
    public class Setup: ABusinessObjectGeneric<SetupEntity>
    {
        #region - Entity and Business Rule Property Accesssors and Public Methods -
        /// <summary>
        /// Wrapper reused across reads of Entity; it is created once and then only rebound to
        /// whatever DataRow the object currently holds.
        /// </summary>
        private SetupEntity _entity;
        /// <summary>
        /// Entity Property accessor for back compatibility
        /// </summary>
        public override SetupEntity Entity
        {
            get
            {
                // Lazy creation happens only on the first read, or after the setter has stored
                // null.
                if (_entity == null)
                {
                    _entity = CreateEntityObject() as SetupEntity;
                }

                // Rebinding on every read keeps the wrapper pointing at the current DataRow even
                // after the base object has swapped rows, so a reference taken earlier and read
                // again reflects the latest row.
                _entity.SetDataRow(this.DataRow);

                return _entity;
            }
            set
            {
                // Direct cast, so a null value is accepted while a non-SetupEntity value throws
                // InvalidCastException before any state changes.
                _entity = (SetupEntity)value;

                if (_entity != null)
                {
                    // Assigning an entity makes its row the object's DataRow, so later reads of
                    // Entity rebind to that same row.
                    this.DataRow = _entity.GetDataRow() as System.Data.DataRow;
                }
                else
                {
                    // Clearing DataRow keeps both sides consistent; the next read of Entity
                    // creates a fresh wrapper and binds it to a null row.
                    this.DataRow = null;
                }
            }
        }

        /// <summary>
        /// Public accessor for the business rule object
        /// </summary>
        public virtual SetupRules Rules
        {
            // Typed view over the base BusinessRuleObj; the getter casts, so it throws if a rule
            // object of another type was stored there.
            get { return (SetupRules)this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value; }
        }

        /// <summary>
        /// Public accessor for the strongly-typed SetupDataAccess object.
        /// </summary>
        public virtual SetupDataAccess DataAccessObject
        {
            get
            {
                // Typed view over the base data access object; the cast throws if the base returns
                // something other than a SetupDataAccess.
                return (SetupDataAccess)this.GetDataAccessObject();
            }
         }
        #endregion

        #region - Constructors and Finalizers -
        /// <summary>
        /// Default constructor
        /// </summary>
        public Setup()
        {
            this.TableName = "Setup";
            this.PhysicalDbcObjectName = "dbo.setup";
            // Records are keyed by company name; HookSetDefaultValues gives a new record an empty
            // comp_name.
            this.PrimaryKey = "comp_name";
            // Runs the hook before EntityCentric and RemoteDataAccessClass are set; the override
            // below is empty, so nothing depends on that order here.
            this.HookConstructor();
            this.EntityCentric = true;
            // Class name kept for remote data access; CreateDataAccessObject below passes whatever
            // name it receives to the factory only in WebService mode.
            this.RemoteDataAccessClass = "SetupDataAccess";
        }


        /// <summary>
        /// Chooses the data access object by the app-wide mode: in WebService mode the factory
        /// builds it from the given class name, and in any other mode a local SetupDataAccess is
        /// returned and the name is ignored.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // Follow this model for defining your default data access mode
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new SetupDataAccess();
            }
        }

        /// <summary>
        /// Build the specific rule object
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // The rules object gets a back-reference to this business object.
            return new SetupRules(this);
        }

        /// <summary>
        /// Hook method to set default values
        /// </summary>
        /// <param name="entity"></param>
        protected override void HookSetDefaultValues(SetupEntity entity)
        {
            // Every column is reset to zero, false or an empty string, except for six non-zero
            // defaults: daysafter 30, EmpCommMinPaidPct 75, LimitRecs 1, qb_transtype 1,
            // tclk_login 1 and tclk_secnd 1.
            entity.addl_rate = 0;
            entity.alt_desc = false;
            entity.animate = 0;
            entity.arch_path = "";
            entity.arch_space = 0;
            entity.AutoUpStaf = false;
            entity.ba_inc_cnb = "";
            entity.baddr_rqd = false;
            entity.bc_email = "";
            entity.Bev_InvCon = false;
            entity.bevscale = false;
            entity.budgetpass = "";
            entity.cancelro = false;
            entity.cancelstc = false;
            entity.childdisc = false;
            entity.chngordrpr = false;
            entity.comm_tax = false;
            entity.comp_1addr = "";
            entity.comp_2addr = "";
            entity.comp_3addr = "";
            entity.comp_fax = "";
            // comp_name is the primary key, so a new record starts with an empty key until the
            // caller sets one.
            entity.comp_name = "";
            entity.comp_phone = "";
            entity.Consu_cost = false;
            entity.Consu_sell = false;
            entity.copyarceve = false;
            entity.copyevmemo = false;
            entity.data_path = "";
            entity.days_after = 0;
            entity.days_prior = 0;
            entity.dbl_book = "";
            entity.def_cstcnt = "";
            entity.def_st_abb = "";
            entity.deposittax = false;
            entity.disablfood = false;
            entity.disc_pwd = "";
            entity.disp_child = false;
            entity.disp_warn = "";
            entity.dispcall = false;
            entity.display8x6 = false;
            entity.dynamicgrd = false;
            entity.early_time = 0;
            entity.edit_dur = "";
            entity.edit_tax = false;
            entity.editassy = false;
            entity.editeqdesc = false;
            entity.editeqpric = false;
            entity.edittax = false;
            entity.elec_time = false;
            entity.emailpath = "";
            entity.end_day = "";
            entity.Equ_InvCon = false;
            entity.equip_inv = "";
            entity.equqtyone = false;
            entity.equscale = false;
            entity.eve_hist = "";
            entity.evnt_cost = false;
            entity.evs_prompt = false;
            entity.excel_code = "";
            entity.exceldot = "";
            entity.exp_dir = "";
            entity.fastsave = false;
            entity.fill_billt = false;
            entity.frm_maxrecs = 0;
            entity.grat_tax = false;
            entity.guar_date = false;
            entity.ingr_pwd = "";
            entity.init_print = false;
            entity.intl_tax = false;
            entity.inv_check = false;
            entity.invorder = "";
            entity.jan_col = 0;
            entity.late_hrs = 0;
            entity.late_rate = 0;
            entity.lckbevselp = false;
            entity.lckequselp = false;
            entity.lckmenselp = false;
            entity.lckpkgselp = false;
            entity.log_change = "";
            entity.MapPnt_On = false;
            entity.max_prep = 0;
            entity.menscale = false;
            entity.Misc_One = false;
            entity.misscale = false;
            entity.nochngqty = false;
            entity.nonstd_mis = false;
            entity.nooutloc = false;
            entity.outlo_code = "";
            entity.outlook = false;
            entity.outlookapp = false;
            entity.outlookcb = false;
            entity.outlookloc = false;
            entity.outlookm1 = "";
            entity.outlookm2 = "";
            entity.outlookm3 = "";
            entity.outlookmes = false;
            entity.outlookser = false;
            entity.outlooktd = false;
            entity.over_warn = false;
            entity.p_ven_code = 0;
            entity.pagenofmt = false;
            entity.parpakme = "";
            entity.parpakst = "";
            entity.parpakwh = "";
            entity.PaymentPwd = false;
            entity.pg_bev = false;
            entity.pg_equ = false;
            entity.pg_men = false;
            entity.pg_mis = false;
            entity.pg_sta = false;
            entity.phone_mask = "";
            entity.po_by_cst = "";
            entity.po_scale = false;
            entity.price_days = 0;
            entity.price_path = "";
            entity.prod_dow = false;
            entity.rangefiltr = false;
            entity.reci_pwd = "";
            entity.recost_c = false;
            entity.recost_p = false;
            entity.reg_hrs = 0;
            entity.revdiscnt = false;
            entity.revisions = "";
            entity.rndbevqty = false;
            entity.rollupequ = false;
            entity.room_chk = false;
            entity.room_link = false;
            entity.saleslock = false;
            entity.serpostdis = false;
            entity.serv_empl = 0;
            entity.serv_hous = 0;
            entity.serv_tax = false;
            entity.set_bev_cpct = 0;
            entity.set_bev_notes = "";
            entity.set_bev_pct = 0;
            entity.set_childdiscountpercent = 0;
            entity.set_chng_days_after = 0;
            entity.set_chng_notes = "";
            entity.set_comm_i = "";
            entity.set_commrv = "";
            entity.set_corp_notes = "";
            entity.set_crdpwd = "";
            entity.set_crid = 0;
            entity.set_days_before = 0;
            entity.set_days_out = false;
            entity.set_defeveendtime = 0;
            entity.set_defofp = false;
            entity.set_dep2pct = 0;
            entity.set_dep3pct = 0;
            entity.set_deppct = 0;
            entity.set_deps_date = 0;
            entity.set_deps2_date = 0;
            entity.set_deps3_date = 0;
            entity.set_each = "";
            entity.set_equ_cpct = 0;
            entity.set_equ_notes = "";
            entity.set_equ_pct = 0;
            entity.set_equpop = false;
            entity.set_equpri = false;
            entity.set_explode = "";
            entity.set_export = false;
            entity.set_food_cpct = 0;
            entity.set_food_pct = 0;
            entity.set_grat = 0;
            entity.set_gratrv = "";
            entity.Set_guar_date = 0;
            entity.set_ing_len = 0;
            entity.set_intldt = "";
            entity.set_intlph = "";
            entity.set_inv_notes = "";
            entity.set_linen = "";
            entity.set_men_notes = "";
            entity.set_minsec = 0;
            entity.set_mis_cpct = 0;
            entity.set_mis_notes = "";
            entity.set_mis_pct = 0;
            entity.set_nampwd = "";
            entity.set_oldisp = false;
            entity.set_other = false;
            entity.set_persel = false;
            entity.set_printtoapp = false;
            entity.set_proposaltext = "";
            entity.set_proppath = "";
            entity.set_refrsh = 0;
            entity.set_remind = false;
            entity.set_reproc = 0;
            entity.set_rev_sel = "";
            entity.set_rnd_rsel = "";
            entity.set_rnd_sel = "";
            entity.set_roundpayroll = 0;
            entity.set_rpteng = false;
            entity.set_rv = "";
            entity.set_salesrep = "";
            entity.set_seat = "";
            entity.set_sellprc = "";
            entity.set_setup_notes = "";
            entity.set_soc_notes = "";
            entity.set_spec = "";
            entity.set_srvcrv = "";
            entity.set_sta_ck = false;
            entity.set_sta_notes = "";
            entity.set_staf_pct = 0;
            entity.set_staff_cpct = 0;
            entity.set_statck = false;
            entity.set_svc = 0;
            entity.set_test = false;
            entity.set_thnk_notes = "";
            entity.set_time_notes = "";
            entity.set_tip = false;
            entity.set_track = "";
            entity.set_truck = false;
            entity.set_varneg = 0;
            entity.set_varplus = 0;
            entity.set_wed_notes = "";
            entity.set_worken = "";
            entity.set_workst = "";
            entity.set_worktm = false;
            entity.set_workweekhours = 0;
            entity.setevedate = false;
            entity.setmisscal = false;
            entity.setpronote = "";
            entity.sperfrcus = false;
            entity.spredexe = "";
            entity.spredfil = "";
            entity.staf_pwd = "";
            entity.staff_msg = false;
            entity.staftree = false;
            entity.start_day = "";
            entity.stascale = false;
            entity.time_popup = false;
            entity.toolspwd = "";
            entity.upallstaff = false;
            entity.updt_csper = false;
            entity.UpEvsDate = false;
            entity.usebillinv = false;
            entity.view_rates = false;
            entity.waiv_tax = false;
            entity.word_code = "";
            entity.worddir = "";
            entity.worddot = "";
            entity.wordexe = "";
            entity.wrkhrs_day = 0;
            entity.xtdeldate = 0;
            entity.xtdeldate2 = 0;
            entity.xtequdeliv = 0;
            entity.xtequleave = 0;
            entity.xtpickdate = 0;
            entity.xtpickfrtm = 0;
            entity.xtpicktotm = 0;
            entity.accpac1 = "";
            entity.accpac2 = "";
            entity.accpac3 = "";
            entity.allowbpkgchg = false;
            entity.AllowETSedits = false;
            entity.allowequfly = false;
            entity.allowmpkgchg = false;
            entity.allowpkgchg = false;
            entity.allowrecfly = false;
            entity.allowbevfly = false;
            entity.allowmisfly = false;
            entity.allowstafly = false;
            entity.autodelchg = false;
            entity.autostfpkg = false;
            entity.bev_expl = "";
            entity.bev_fast = false;
            entity.bev_multi = false;
            entity.bev_on = false;
            entity.bev_recalc = false;
            entity.bevnsfast = false;
            entity.call_back = 0;
            entity.callbk_off = false;
            entity.cc_check = false;
            entity.ccrequired = false;
            entity.CombineCostcntrInvTracking = false;
            entity.CommReportButtonVisible = false;
            entity.cusholddays = 0;
            // Non-zero default; the similarly named days_after and daysbefore start at 0.
            entity.daysafter = 30;
            entity.daysbefore = 0;
            entity.deldirreq = false;
            entity.disableequscale = false;
            entity.disablesubrec = false;
            entity.drscodereq = false;
            entity.editbevdesc = false;
            entity.edtbevpric = false;
            entity.editmendesc = false;
            entity.editmisdesc = false;
            entity.editstadesc = false;
            entity.edtmenpric = false;
            // Non-zero default of 75.
            entity.EmpCommMinPaidPct = 75;
            entity.equ_expl = "";
            entity.equ_fast = false;
            entity.equ_multi = false;
            entity.equ_on = false;
            entity.equ_recalc = false;
            entity.equcallbk = 0;
            entity.equnsfast = false;
            entity.privalin_path = "";
            entity.eve_stat = "";
            entity.eve_text = "";
            entity.evecallbk = 0;
            entity.evt_code = "";
            entity.evt_text = "";
            entity.excludeprint_prop = false;
            entity.exp_cleanup = 0;
            entity.fast_add = "";
            entity.fast_edit = "";
            entity.fuel_tax = false;
            entity.holdtaxrate = false;
            entity.last_actn = "";
            // Non-zero default of 1.
            entity.LimitRecs = 1;
            entity.location = "";
            entity.lockterms = false;
            entity.lup_description = "";
            entity.mailfromcus = false;
            entity.mailtypereq = false;
            entity.maxselrcds = 0;
            entity.MealsTax = false;
            entity.men_on = false;
            entity.men_recalc = false;
            entity.menu_expl = "";
            entity.menu_fast = false;
            entity.menu_multi = false;
            entity.menunsfast = false;
            entity.mis_on = false;
            entity.mis_recalc = false;
            entity.misc_expl = "";
            entity.misc_fast = false;
            entity.misc_multi = false;
            entity.miscnsfast = false;
            entity.nocontactemail = false;
            entity.noconvert = false;
            entity.nocopyemail = false;
            entity.nocopying = false;
            entity.nointlmask = false;
            entity.nopriceadj = false;
            entity.norecstpkg = false;
            entity.nosktskill = false;
            entity.numguests = 0;
            entity.nxt_actns = "";
            entity.out_color = "";
            entity.peq_clean = false;
            entity.peq_inv = false;
            entity.peq_lrent = false;
            entity.peq_srent = false;
            entity.PO_Req = false;
            entity.printdefaultpdf = false;
            entity.PromptLoc = false;
            // Non-zero default of 1.
            entity.qb_transtype = 1;
            entity.reffromcus = false;
            entity.req_email = false;
            entity.reqcon_phn = false;
            entity.reqeqleave = false;
            entity.reqeqonsit = false;
            entity.reqfdonsit = false;
            entity.reqfdsetup = false;
            entity.reqlastact = false;
            entity.reqnextact = false;
            entity.reqpkfrom = false;
            entity.reqpkto = false;
            entity.rollupdiscounts = false;
            entity.rolluppayments = false;
            entity.salperpwd = false;
            entity.sbc_email = "";
            entity.serve_deci = false;
            entity.set_actbud = false;
            entity.set_crpwd = 0;
            entity.set_paypwd = "";
            entity.set_test2 = false;
            entity.set_testcalc = false;
            entity.set_testrdl = false;
            entity.set_testtax = false;
            entity.set_timeclkpwd = "";
            entity.show_edi = false;
            entity.showdorcal = false;
            entity.showsubrecinv = false;
            entity.ShowPaymentNotesOnAdd = false;
            entity.sta_on = false;
            entity.sta_recalc = false;
            entity.staf_fast = false;
            entity.staf_multi = false;
            entity.staff_expl = "";
            entity.Staff_Straight_Days = 0;
            entity.staffactiveonly = false;
            entity.stafnsfast = false;
            entity.status = "";
            entity.stfdefweb = "";
            entity.stfemlbody = "";
            entity.stfemlnote = "";
            entity.stfemlsub = "";
            entity.stfpopinvo = false;
            entity.strickinvck = false;
            entity.taxagency = "";
            entity.tclk_exit = false;
            // Non-zero default of 1, matching tclk_secnd below.
            entity.tclk_login = 1;
            entity.tclk_over = false;
            entity.tclk_secnd = 1;
            entity.timeend = "";
            entity.timestart = "";
            entity.type_event = "";
            entity.UseDefFoodDelTime = false;
            entity.webcopypath = "";
            entity.webrdlcpath = "";
            // Last assignment; any column added to SetupEntity but not listed here keeps whatever
            // value the entity starts with.
            entity.webreportpath = "";
        }
        #endregion

        /// <summary>
        /// Static cache of the setup record, shared by every Setup object; it is replaced only by
        /// ResetValues, through the private setter.
        /// </summary>
        private static SetupEntity _values;

        /// <summary>
        /// The first read runs ResetValues, which throws ApplicationException if the table is
        /// empty. Later reads return the cached entity without querying again, so database changes
        /// are seen only after ResetValues runs.
        /// </summary>
        public static SetupEntity Values
        {
            get
            {
                if (_values == null)
                {
                    ResetValues();
                }

                return _values;
            }
            // Private, so only code in this class can replace the cache.
            private set
            {
                _values = value;
            }
        }

        /// <summary>
        /// Shared Setup object that ResetValues uses for its query; it is created on first use and
        /// dropped by ClearResetCache.
        /// </summary>
        private static Setup _instance;
        public static Setup Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Runs the constructor above, so the shared object gets the same table, key
                    // and data access settings as any other Setup.
                    _instance = new Setup();
                }

                return _instance;
            }
        }


        /// <summary>
        /// Loads the rows through the shared instance and caches the first. Unlike GetSetup, it
        /// accepts more than one row. For example, with two rows ResetValues caches the first one,
        /// while GetSetup throws.
        /// </summary>
        public static void ResetValues()
        {
            Instance.GetAllEntities();

            // On an empty list it throws before assigning, so Values keeps its previous entity, or
            // stays null if nothing was ever loaded, and the next read of Values tries to load
            // again.
            if (Instance.EntityList.Any())
            {
                // First() follows the list's order, so with several rows the cached entity depends
                // on the order in which they were loaded.
                Values = Instance.EntityList.First();
            }
            else
            {
                throw new System.ApplicationException("Setup record is missing or corrupt.");
            }
        }

        /// <summary>
        /// Drops only the shared instance; _values is untouched. Values keeps returning the old
        /// entity until ResetValues runs, which then creates a new Setup through Instance.
        /// </summary>
        public static void ClearResetCache()
        {
            _instance = null;
        }
        
        /// <summary>
        /// Empty override of the hook the constructor calls.
        /// </summary>
        protected override void HookConstructor()
        {
        }

        /// <summary>
        /// Queries through this object rather than the shared instance and leaves the static Values
        /// cache unchanged.
        /// </summary>
        public SetupEntity GetSetup()
        {
            this.GetAllEntities();
            // Requires exactly one row; zero rows or two or more rows both throw the same
            // ApplicationException.
            if (this.EntityList.Count == 1)
            {
                return this.EntityList[0];
            }
            else
            {
                throw new System.ApplicationException("Setup record is missing or corrupt.");
            }
        }

        /// <summary>
        /// USED TO UPDATE THE PAID THROUGH DATE, THEN RELOADS THE CACHED SETUP VALUES
        /// </summary>
        public void UpdatePaidThruDate(DateTime? paidThru)
        {
            // The statement has no WHERE clause, so every row of svrapiddef gets the same
            // PaidThruDate. It runs against this object's DatabaseKey, while the reload below
            // queries through the shared instance.
            ExecNonQuery("UPDATE svrapiddef SET PaidThruDate = @PaidThru",
                    CommandType.Text,
                    this.DatabaseKey,
                    CreateParameter("@PaidThru", paidThru));
            // Refreshes the static cache through Instance, not this object. If the setup table is
            // empty, this throws after the update has already run, and the update stays applied.
            ResetValues();

        }
    }
}
