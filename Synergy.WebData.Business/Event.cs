/*
 * Business object for rows of the dbo.events table, built on a generic framework base: the
 * constructor names the table and key, the factory overrides supply the rules and data-access
 * objects, and the queries run named stored procedures that return entities or aging views. It
 * also prices deliveries from app settings: a flat Manhattan charge for premium cost centers, or
 * else a minimum charge plus a per-mile amount on the distance from the cost center's address to
 * the delivery address. The Entity property keeps one cached entity bound to the current DataRow,
 * and entities saved singly or as a list pass through FixEventEntity first. Several date-range
 * reads retry on SqlException after a random pause, and the aging reads borrow the shared DataSet
 * and drop their table afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System.IO.Compression;
using Synergy.WebData.Business.DistanceService;

namespace Synergy.WebData.Business
{
    public partial class Event : ABusinessObjectGeneric<EventEntity>
    {
        /// <summary>
        /// Cached entity that the Entity getter creates once and then reuses, rebinding it to the
        /// current DataRow on each read.
        /// </summary>
        private EventEntity _entity;

        /// <summary>
        /// The setting must equal "Yes", compared ignoring case under the current culture; any
        /// other value, such as "Y" or "True", turns the Draveza delivery logic off.
        /// </summary>
        public static bool UseDravezaDelivery()
        {
            return Utility.GetAppSetting("UseDravezaDeliveyLogic").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// The setting is searched as plain text, not split into a list, so a match is any
        /// substring of it equal to the first five characters of the zip code; for example,
        /// "10021-1234" is looked up as "10021".
        /// </summary>
        public static bool IsManhattenDelivery(string zipCode)
        {
            return Utility.GetAppSetting("ManhattanZipCodes").Contains(SynergyExtensions.Left(zipCode, 5));
        }

        /// <summary>
        /// Looks up the room's cost centers and tests only the first item of the pair that
        /// GetCostCenters returns.
        /// </summary>
        public bool IsScarsdale(int roomPk)
        {
            return IsScarsdale(GetCostCenters(roomPk).Item1);
        }

        /// <summary>
        /// This is a case-insensitive substring test against the ManhattanPremiumCostCenters
        /// setting, and costCenter must not be null because ToUpper is called on it.
        /// </summary>
        public static bool IsScarsdale(string costCenter)
        {
            return Utility.GetAppSetting("ManhattanPremiumCostCenters").ToUpper().Contains(costCenter.ToUpper());
        }

        /// <summary>
        /// Returns (charge, distance); an unparseable charge setting leaves its value at 0 because
        /// TryParse's result is ignored. Example outside Manhattan: minimum 25, rate 150, distance
        /// 7.6 gives round(7.6)=8, 8*150/100=12.00, so (37.00, 7.6). When the distance is 1 or less
        /// the charge is just the minimum.
        /// </summary>
        public Tuple<decimal, decimal> GetDravezaDeliveryCharge(Address deliveryAddress, string costCenter, out string error, Costcenter costCenterController = null)
        {
            decimal detailedCharge;
            // The flat Manhattan charge needs both a premium cost center and a Manhattan zip;
            // either one alone falls through to distance pricing.
            if (IsScarsdale(costCenter) && IsManhattenDelivery(deliveryAddress.ZipCode))
            {
                decimal.TryParse(Utility.GetAppSetting("ManhattanDeliveryCharge"), out detailedCharge);
                error = null;
                // decimal.MinValue in the second slot marks that no distance was looked up, and
                // error is cleared because no lookup could fail.
                return new Tuple<decimal, decimal>(detailedCharge, decimal.MinValue);
            }

            decimal minCharge;
            decimal.TryParse(Utility.GetAppSetting("DeliveryDistanceMinimumCharge"), out minCharge);

            // error comes from the distance lookup and is passed back to the caller even when a
            // charge is still returned.
            var distance = ComputeDistance(deliveryAddress, out error, costCenter, costCenterController);
            if (distance > 1)
            {
                decimal perMileCharge;
                decimal.TryParse(Utility.GetAppSetting("DeliveryDistanceChargeMileageRate"), out perMileCharge);

                // The whole distance is rounded, not just the part above one mile, and
                // decimal.Round uses banker's rounding, so 2.5 becomes 2 and 3.5 becomes 4.
                var additionalMiles = decimal.Round(distance, 0);
                // The rate is divided by 100, so it is read as hundredths of the charge unit per
                // mile, and the product is rounded to two decimals before the minimum is added.
                return new Tuple<decimal, decimal>(minCharge + decimal.Round((additionalMiles * perMileCharge) / 100, 2), distance);
            }

            return new Tuple<decimal, decimal>(minCharge, distance);
        }

        /// <summary>
        /// The origin is the address stored for the cost center and the destination is the delivery
        /// address as text. A caller can pass in a shared Costcenter controller so repeated calls
        /// don't build a new one each time.
        /// </summary>
        public decimal ComputeDistance(Address deliveryAddress, out string error, string costCenter, Costcenter costCenterController = null)
        {
            if (costCenterController == null)
            {
                costCenterController = new Costcenter();
            }
            var origin = costCenterController.GetAddress(costCenter);
            var destination = deliveryAddress.ToString();

            return GoogleDistanceService.TryGetDistance(origin, destination, out error);
        }

        public override EventEntity Entity
        {
            get
            {
                // The entity is created lazily on first read and kept for later reads.
                if (_entity == null)
                    _entity = CreateEntityObject();

                // Rebinding on every read makes the returned entity reflect whatever DataRow is
                // current, even after the business object has moved to another row.
                _entity.SetDataRow(DataRow);
                return _entity;
            }

            set
            {
                // Assigning an entity replaces the current DataRow with the entity's row, and
                // assigning null clears the DataRow as well.
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }

        public virtual EventRules Rules
        {
            // The cast holds because CreateBusinessRuleObject supplies an EventRules; any other
            // object assigned through the setter would make this getter throw
            // InvalidCastException.
            get { return (EventRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual EventDataAccess DataAccessObject // Convenience getter
        {
            // The cast needs GetDataAccessObject to return an EventDataAccess, which includes the
            // object the WCF factory builds in remote mode.
            get { return (EventDataAccess)GetDataAccessObject(); }
        }

        public Event()
        {
            // Table name, physical object name and primary key column are what the base class uses
            // to build its queries and saves for this object.
            TableName = "Events";
            PhysicalDbcObjectName = "dbo.events";
            PrimaryKey = "eveid";

            // The hook is called after the table metadata is set, so an override can rely on it;
            // here it is empty.
            HookConstructor();
            EntityCentric = true;
            // This class name is what CreateDataAccessObject passes to the factory in WCF mode.
            RemoteDataAccessClass = "EventDataAccess";
        }


        protected override mmDataAccessBase CreateDataAccessObject(String dataAccessClassName)
        {

            // In WCF mode the data-access object is built by name through the application factory;
            // in every other mode the name is ignored and a local EventDataAccess is created.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);

            return new EventDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EventRules(this);
        }

        /// <summary>
        /// Fills a new entity with starting values. Most text fields start as "" rather than null,
        /// but a few are set to null on purpose. Numbers start at zero, except numguests at 1,
        /// new_staff at true, and notused6 and notused7 at "N".
        /// </summary>
        protected override void HookSetDefaultValues(EventEntity entity)
        {
            entity.acct_notes = "";
            entity.actal_cnt = 0m;
            entity.adres1 = "";
            entity.adres2 = "";
            entity.archived = "";
            entity.area = "";
            entity.Auto_Sched = 0;
            entity.Auto_Sched_Back = 0;
            entity.Auto_Sched_Front = 0;
            entity.Auto_Sched_Kitchen = 0;
            entity.b_inventry = false;
            entity.balance_du = 0.00m;
            entity.bev_notes = "";
            entity.bevrpkg = "";
            entity.callclear = false;
            entity.chng_notes = "";
            entity.comm_able = false;
            entity.comm_amt = 0m;
            entity.comment = "";
            entity.comp_amt = 0m;
            entity.cont_type = "";
            entity.corp_notes = "";
            entity.costcenter = "";
            entity.ctp_text = "";
            entity.cus_city = "";
            entity.cus_ctry = "";
            entity.cus_fax = "";
            entity.cus_fnam = "";
            entity.cus_hphn = "";
            entity.cus_lnam = "";
            entity.cus_mi = "";
            entity.cus_mphn = "";
            entity.cus_name = "";
            entity.cus_ophn = "";
            entity.cus_rep = "";
            entity.cus_sal = "";
            entity.cus_st = "";
            entity.cus_zip = "";
            entity.cus2name = "";
            entity.cusid = 0;
            entity.cussper = "";
            entity.cussper_SplitPct = 0.00m;
            entity.cussper2 = "";
            entity.cussper2_SplitPct = 0.00m;
            entity.cussper3 = "";
            entity.cussper3_SplitPct = 0.00m;
            entity.cussper4 = "";
            entity.cussper4_SplitPct = 0.00m;
            entity.cussper5 = "";
            entity.cussper5_SplitPct = 0.00m;
            entity.del_dir = "";
            entity.delrate = 0;
            entity.deposit = 0m;
            entity.dessertime = "";
            entity.dinnertime = "";
            entity.dlz_code = false;
            entity.dpst_1pamt = 0m;
            entity.dpst_amt = 0m;
            entity.dpst2amt = 0m;
            entity.dpst2pamt = 0m;
            entity.dpst3amt = 0m;
            entity.dpst3pamt = 0m;
            entity.e_inventry = false;
            entity.e_mail = "";
            entity.edi_num = 0;
            entity.equ_notes = "";
            entity.equipkg = "";
            entity.est_rev = 0m;
            entity.est_totcnt = 0m;
            entity.eval_sent = false;
            entity.eve_appdur = 0m;
            entity.eve_arefno = "";
            entity.eve_cost = 0m;
            // The creation timestamp comes from Utility.Now at the moment defaults are applied,
            // not at save time; evx_createXt below is set the same way.
            entity.eve_create = Utility.Now;
            entity.eve_cuser = "";
            entity.eve_euser = "";
            entity.eve_parent_costcntr = "";
            entity.eve_phase = "";
            entity.eve_price = 0m;
            entity.eve_proposaltext = "";
            entity.eve_rv = "";
            entity.eve_stat = "";
            entity.eve_text = "";
            entity.eveid = 0;
            entity.event_cost = 0m;
            entity.event_over = 0m;
            entity.evnt1pkg = "";
            entity.evnt2pkg = "";
            entity.evnt3pkg = "";
            entity.evnt4pkg = "";
            entity.evnt5pkg = "";
            entity.evs_note = "";
            entity.evt_code = "";
            entity.finalcost = 0m;
            entity.finalguest = 0m;
            entity.foodpkg = "";
            entity.goal_desc = "";
            entity.grat_amt = 0m;
            entity.gratuitypt = 0m;
            entity.gst_budg = 0m;
            entity.hi_budg = 0m;
            entity.i_invntry = false;
            entity.inv_notes = "";
            entity.last_actn = "";
            entity.let_type = "";
            entity.location = "";
            entity.lock_depos = false;
            entity.low_budg = 0m;
            entity.lst_actns = "";
            entity.m_inventry = false;
            entity.mailtype = "";
            entity.men_notes = "";
            entity.mis_notes = "";
            entity.miscpkg = "";
            entity.narrative = "";
            entity.new_event = false;
            entity.new_staff = true;
            entity.nicknm = "";
            entity.numguests = 1m;
            entity.nxt_actns = "";
            entity.ophn_ext = 0m;
            entity.otimeend = "";
            entity.otimestart = "";
            entity.pay_1meth = "";
            entity.pay_2meth = "";
            entity.pay_3meth = "";
            entity.pay_4meth = "";
            entity.pev_code = "";
            entity.pkg_food = 0.00m;
            entity.purch_ord = "";
            entity.receptime = "";
            entity.recv_cstcn = "";
            entity.refrby = "";
            entity.rev_cap = 0m;
            entity.revision = 0m;
            entity.salestax = 0.00m;
            entity.salestax2 = 0.00m;
            entity.secur_dep = 0m;
            entity.secy = "";
            entity.ser_type = "";
            entity.serv_amt = 0m;
            entity.serv_cnt1 = 0m;
            entity.serv_cnt2 = 0m;
            entity.serv_cnt3 = 0m;
            entity.serv_cnt4 = 0m;
            entity.servicechg = 0m;
            entity.setup_info = "";
            entity.soc_notes = "";
            entity.staff_chng = "";
            entity.staff_info = "";
            entity.stafpkg = "";
            entity.status = "";
            entity.tax_rate = 0m;
            entity.tax_rate2 = 0.00m;
            entity.taxid = "";
            entity.taxid2 = "";
            entity.temp = 0;
            entity.temp_ = 0m;
            entity.thnk_notes = "";
            entity.time_desc = "";
            entity.time_enter = "";
            entity.timeend = "";
            entity.timestart = "";
            entity.title = "";
            entity.tot_budg = 0m;
            entity.total_cost = 0.00m;
            entity.totalpaid = 0.00m;
            entity.type_event = "";
            entity.usrn1 = 0m;
            entity.usrn2 = 0m;
            entity.var_val1 = 0m;
            entity.var_val2 = 0m;
            // This chained assignment sets both var_val3 and varneg to 0.
            entity.var_val3 = entity.varneg = 0m;
            entity.varplus = 0m;
            entity.weather = "";
            entity.wed_notes = "";
            entity.YearMonthCommPd = "";
            entity.zone_code = "";
            entity.act_leave = "";
            entity.act_onsite = "";
            entity.adres1Xt = "";
            entity.adres2Xt = null;
            entity.bev_chang = "";
            entity.bev_damt = 0.00m;
            entity.bev_dpct = 0m;
            entity.billing_ck = false;
            entity.breakdown = "";
            entity.central_ch = null;
            entity.central_cr = null;
            entity.childperguestprice = 0m;
            entity.con_bev = 0.00m;
            entity.con_equ = 0.00m;
            entity.con_food = 0.00m;
            entity.con_mis = 0.00m;
            entity.con_stf = 0.00m;
            entity.con_total = 0.00m;
            entity.contact = "";
            entity.cus_cityXt = "";
            entity.cus_stXt = "";
            entity.cus_zipXt = "";
            entity.del_ck = false;
            entity.deliv_sit2 = "";
            entity.deliv_sit3 = "";
            entity.deliv_sit4 = "";
            entity.deliv_sit5 = "";
            entity.deliverby = "";
            entity.deliverby2 = "";
            entity.deliverby3 = "";
            entity.deliverby4 = "";
            entity.deliverby5 = "";
            entity.DeliveryCountry = null;
            entity.disc_part = 0m;
            entity.discnt_notes = null;
            entity.dr2number = "";
            entity.end_time = "";
            entity.eqcomplete = false;
            entity.equ_chang = "";
            entity.equ_damt = 0.00m;
            entity.equ_dpct = 0.00m;
            entity.equipdeliv = "";
            entity.equipleave = "";
            entity.equtype = "";
            entity.equtype2 = "";
            entity.equtype3 = "";
            entity.equtype4 = "";
            entity.equtype5 = "";
            entity.eveprt_fk = 0;
            entity.evt_guests = 0m;
            entity.evx_createXt = Utility.Now;
            entity.evx_cuser = "";
            entity.evx_euser = "";
            entity.evx_smefk = 0;
            entity.evx_spbfk = 0;
            entity.evx_spefk = 0;
            entity.evx_spmfk = 0;
            entity.evx_spsfk = 0;
            entity.fdcomplete = false;
            entity.food_chang = "";
            entity.food_damt = 0.00m;
            entity.food_dpct = 0m;
            entity.fooddeliv = "";
            entity.foodleave = "";
            entity.inch_phone = null;
            entity.incharge = null;
            entity.inophn_ext = null;
            entity.inv_bev = 0.00m;
            entity.inv_equ = 0.00m;
            entity.inv_food = 0.00m;
            entity.inv_mis = 0.00m;
            entity.inv_stf = 0.00m;
            entity.inv_total = 0.00m;
            entity.IsExported = false;
            entity.leave_3 = "";
            entity.leave_4 = "";
            entity.leave_5 = "";
            entity.loc_adres1 = "";
            entity.loc_adres2 = "";
            entity.loc_city = "";
            entity.loc_phn1 = "";
            entity.loc_phn2 = null;
            entity.loc_phn3 = "";
            entity.loc_room = null;
            entity.loc_st = "";
            entity.loc_zip = "";
            entity.locationXt = "";
            entity.mis_chang = "";
            entity.mis_damt = 0.00m;
            entity.mis_dpct = 0m;
            entity.notused10 = "";
            entity.notused11 = "";
            entity.notused12 = "";
            entity.notused13 = null;
            entity.notused14 = "";
            entity.notused15 = "";
            entity.notused3 = "";
            entity.notused4 = "";
            entity.notused5 = "";
            entity.notused6 = "N";
            entity.notused7 = "N";
            entity.notused8 = "";
            entity.notused9 = "";
            entity.notused981 = "";
            entity.numberofchildren = 0m;
            entity.old_end = "";
            entity.old_guests = 0m;
            entity.old_start = "";
            entity.perguestprice = 0m;
            entity.pickfrtim1 = "";
            entity.pickfrtime = "";
            entity.picklvtime = "";
            entity.picktotim1 = "";
            entity.picktotime = null;
            entity.pkg_bev = 0.00m;
            entity.pkg_equ = 0.00m;
            entity.pkg_mis = 0.00m;
            entity.pkg_stf = 0.00m;
            entity.pkg_total = 0.00m;
            entity.pre_bev = 0.00m;
            entity.pre_equ = 0.00m;
            entity.pre_food = 0.00m;
            entity.pre_mis = 0.00m;
            entity.pre_stf = 0.00m;
            entity.pre_total = 0.00m;
            entity.pucomplete = false;
            entity.region = null;
            entity.retn_time = "";
            entity.retn_time2 = "";
            entity.retn_time3 = "";
            entity.retn_time4 = "";
            entity.retn_time5 = "";
            entity.septruck = false;
            entity.setuptime = "";
            entity.Ship_Via = "";
            entity.sitepickup = false;
            entity.special_in = null;
            entity.sta_chang = "";
            entity.staff_asgn = 0m;
            entity.staff_rqrd = 0m;
            entity.start_time = "";
            entity.stf_damt = 0.00m;
            entity.stf_dpct = 0m;
            entity.supervisor = "";
            entity.totl_damt = 0.00m;
            entity.totl_dpct = 0m;
            entity.tr1driver = "";
            entity.tr1number = "";
            entity.tr2driver = "";
            entity.tr3driver = null;
            entity.tr3number = "";
            entity.tr4driver = "";
            entity.tr4number = "";
            entity.tr5driver = "";
            entity.tr5number = "";
            entity.truck_no = 0;
        }

        /// <summary>
        /// Upper-cased value of the Functionality app setting, shared by every Event instance and
        /// replaceable through ResetFunctionality.
        /// </summary>
        public static string Functionality { get; set; }

        /// <summary>
        /// Runs once before the type is first used. If the setting cannot be read, the
        /// ApplicationException escapes the static constructor as a TypeInitializationException,
        /// and the Event type then stays unusable for that application domain.
        /// </summary>
        static Event()
        {
            ResetFunctionality();
        }

        /// <summary>
        /// Can be called at run time to re-read the setting after it changes. Any failure is
        /// published through ExceptionManager first, then rethrown wrapped so the caller still sees
        /// it.
        /// </summary>
        public static void ResetFunctionality()
        {
            try
            {
                Functionality = Utility.GetAppSetting("Functionality").ToUpper();
            }
            catch (Exception ex)
            {

                ExceptionManager.Publish(ex);
                throw new ApplicationException("Unable to get AppSetting. See inner exception for reason", ex);
            }
        }

        protected override void HookConstructor()
        {
        }

        /// <summary>
        /// FixEventEntity runs before the base pre-save check, so whatever it changes is what gets
        /// validated and written.
        /// </summary>
        protected override bool HookPreSaveEntity(EventEntity entity)
        {
            FixEventEntity(entity);
            return base.HookPreSaveEntity(entity);
        }

        protected override bool HookPreSaveEntityList(mmBindingList<EventEntity> entityList)
        {
            // A null list skips the base hook and lets the save go ahead.
            if (entityList == null)
                return true;
            foreach (EventEntity entity in entityList)
            {
                FixEventEntity(entity);
            }
            return base.HookPreSaveEntityList(entityList);
        }

        public EventEntity GetByPk(int eventPk)
        {
            return GetByPk(eventPk, null);
        }

        /// <summary>
        /// A non-null database name gives a three-part procedure name; for example, "Archive"
        /// becomes "Archive.dbo.usp_eventsSelectByPK". null uses the current database, while an
        /// empty string would give ".dbo.usp_eventsSelectByPK".
        /// </summary>
        public EventEntity GetByPk(int eventPk, string database)
        {
            string db = (database == null ? string.Empty : database + ".");
            return GetEntity(db + "dbo.usp_eventsSelectByPK", CreateParameter("@eveid", eventPk));
        }

        /// <summary>
        /// Calls the same procedure as GetByEventDateRange, but passes the full DateTime values,
        /// time of day included, and has no retry.
        /// </summary>
        public mmBindingList<EventEntity> GetByDateRange(DateTime fromDate, DateTime toDate)
        {
            return GetEntityList("dbo.[usp_eventsSelectByEventDateRange]", CreateParameter("@StartDate", fromDate), CreateParameter("@EndDate", toDate));
        }

        public mmBindingList<EventEntity> GetByCustomerDateRange(int customerPk, DateTime fromDate, DateTime toDate)
        {
            return GetEntityList("dbo.[usp_eventsSelectByCustomerEventDateRange]", CreateParameter("@CustomerPk", customerPk), CreateParameter("@StartDate", fromDate), CreateParameter("@EndDate", toDate));
        }

        public mmBindingList<EventEntity> GetOrganizationByCustomerDateRange(int customerPk, DateTime fromDate, DateTime toDate)
        {
            return GetEntityList("dbo.[usp_eventsSelectOrganizationByCustomerEventDateRange]", CreateParameter("@CustomerPk", customerPk), CreateParameter("@StartDate", fromDate), CreateParameter("@EndDate", toDate));
        }

        /// <summary>
        /// Returns a list rather than a single entity, so a caller must handle zero or several
        /// matches.
        /// </summary>
        public mmBindingList<EventEntity> GetByEdiNum(int ediNum)
        {
            return GetEntityList("dbo.usp_eventsSelectByEdiNum", CreateParameter("@ediNum", ediNum));
        }

        /// <summary>
        /// Runs the delete procedure for one key. Nothing is returned, so the caller gets no count
        /// of deleted rows.
        /// </summary>
        public void DeleteByPk(int eventPk)
        {
            ExecSproc("usp_eventsDelete", CreateParameter("@eveid", eventPk));
        }

        /// <summary>
        /// Dates are cut to midnight before the call. On a SqlException the method sleeps and calls
        /// itself again: failures one to four retry, and the fifth throws
        /// InvalidOperationException, so there are at most five attempts. A caller passing a
        /// non-zero tryCounter gets fewer attempts.
        /// </summary>
        public mmBindingList<EventEntity> GetByEventDateRange(DateTime startDate, DateTime endDate, int tryCounter = 0)
        {
            try
            {
                return GetEntityList("dbo.usp_eventsSelectByEventDateRange", CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectByEventDateRange", ex);
                }

                // Random.Next's upper bound is exclusive, so each pause is 250 to 999
                // milliseconds; the random wait keeps parallel callers from retrying in lockstep.
                System.Threading.Thread.Sleep(new Random().Next(250, 1000));

                return GetByEventDateRange(startDate, endDate, tryCounter);
            }
        }

        /// <summary>
        /// Same retry pattern as GetByEventDateRange, against the delivery-date procedure: at most
        /// five attempts, then InvalidOperationException.
        /// </summary>
        public mmBindingList<EventEntity> GetByDeliveryDateRange(DateTime startDate, DateTime endDate, int tryCounter = 0)
        {
            try
            {
                return GetEntityList("dbo.usp_eventsSelectByDeliveryDateRange", CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectByDeliveryDateRange", ex);
                }

                System.Threading.Thread.Sleep(new Random().Next(250, 1000));

                return GetByDeliveryDateRange(startDate, endDate, tryCounter);
            }
        }

        /// <summary>
        /// Same retry pattern against the dispatch-date procedure, with dates cut to midnight.
        /// </summary>
        public mmBindingList<EventEntity> GetByDispatchDateRange(DateTime startDate, DateTime endDate, int tryCounter = 0)
        {
            try
            {
                return GetEntityList("dbo.usp_eventsSelectByDispatchDateRange", CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectByDispatchDateRange", ex);
                }

                System.Threading.Thread.Sleep(new Random().Next(250, 1000));

                return GetByDispatchDateRange(startDate, endDate, tryCounter);
            }
        }

        /// <summary>
        /// Same retry pattern against the food-delivery-date procedure, with dates cut to midnight.
        /// </summary>
        public mmBindingList<EventEntity> GetByFoodDeliveryDateRange(DateTime startDate, DateTime endDate, int tryCounter = 0)
        {
            try
            {
                return GetEntityList("dbo.usp_eventsSelectByFoodDeliveryDateRange", CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_eventsSelectByFoodDeliveryDateRange", ex);
                }

                System.Threading.Thread.Sleep(new Random().Next(250, 1000));

                return GetByFoodDeliveryDateRange(startDate, endDate, tryCounter);
            }
        }

        /// <summary>
        /// Fills an "Aging" table in the object's shared DataSet, scoped to the current user's ID,
        /// and copies each row into an EventAgingView. There is no retry here, and an absent table
        /// gives an empty list.
        /// </summary>
        public List<EventAgingView> GetAgingByEventDateRange(DateTime startDate, DateTime endDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventsAgingByEventDateRange", "Aging", CommandType.StoredProcedure,
                        CreateParameter("@StartDate", startDate.Date),
                        CreateParameter("@EndDate", endDate.Date),
                        CreateParameter("@UserId", mmAppBase.UserMgr.UserID));

            var results = new List<EventAgingView>();
            if (DataSet.Tables.Contains("Aging"))
            {
                var table = DataSet.Tables["Aging"];
                foreach (DataRow row in table.Rows)
                {
                    results.Add(PopulateEventAgingView(row));
                }

                // Removing the table afterwards keeps aging rows from lingering in the shared
                // DataSet where later fills or other readers would see them.
                if (DataSet.Tables.CanRemove(table))
                    DataSet.Tables.Remove(table);

                // When nothing else is left in the DataSet, the reference is dropped entirely.
                if (DataSet.Tables.Count == 0)
                    DataSet = null;
            }

            return results;
        }

        /// <summary>
        /// Reads through the delivery-date aging procedure with the same table handling as
        /// GetAgingByEventDateRange. Only a SqlException triggers a retry, and then the retry's
        /// list replaces the partial results. At most five attempts are made before
        /// InvalidOperationException is thrown.
        /// </summary>
        public List<EventAgingView> GetAgingByEquipmentDeliveryDateRange(DateTime startDate, DateTime endDate, int tryCounter = 0)
        {
            var results = new List<EventAgingView>();
            try
            {
                FillDataSet(DataSet, "dbo.usp_eventsAgingByDeliveryDateRange", "Aging", CommandType.StoredProcedure,
                            CreateParameter("@StartDate", startDate.Date),
                            CreateParameter("@EndDate", endDate.Date),
                            CreateParameter("@UserId", mmAppBase.UserMgr.UserID));

                if (DataSet.Tables.Contains("Aging"))
                {
                    var table = DataSet.Tables["Aging"];
                    foreach (DataRow row in table.Rows)
                    {
                        results.Add(PopulateEventAgingView(row));
                    }

                    if (DataSet.Tables.CanRemove(table))
                        DataSet.Tables.Remove(table);

                    if (DataSet.Tables.Count == 0)
                        DataSet = null;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions - usp_eventsAgingByDeliveryDateRange", ex);
                }

                System.Threading.Thread.Sleep(new Random().Next(250, 1000));

                results = GetAgingByEquipmentDeliveryDateRange(startDate, endDate, tryCounter);
            }

            return results;
        }

        /// <summary>
        /// Dates are cut to midnight; unlike the event, delivery, dispatch and food-delivery reads,
        /// this has no retry on SqlException.
        /// </summary>
        public mmBindingList<EventEntity> GetByPickupDateRange(DateTime startDate, DateTime endDate)
        {
            return GetEntityList("dbo.usp_eventsSelectByPickUpDateRange", CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
        }

        /// <summary>
        /// Same date handling as GetByPickupDateRange with an added cost center filter, and no
        /// retry.
        /// </summary>
        public mmBindingList<EventEntity> GetByEventDateRangeCostCenter(DateTime startDate, DateTime endDate, string costCenter)
        {
            return GetEntityList("dbo.usp_eventsSelectByEventDateRangeCostCenter", CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date), CreateParameter("@CostCenter", costCenter));
        }
    }
}
