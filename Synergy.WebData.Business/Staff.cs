/*
 * Gives business-layer access to staff rows, and turns query results into entities, lookup pairs
 * and view models. Reads and writes go through stored procedures or inline SQL on the base class.
 * Many queries fill a named table into the object's shared DataSet, map its rows through a private
 * static Populate helper, then remove that table, and sometimes drop the DataSet once it is empty.
 * The roster methods for drivers and helpers instead delete any stale table of their name before
 * GetEntityList reloads it. Static members return fixed lookup lists and interpret setup flags
 * without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object bound to the physical "dbo.staff" table with primary key "staid". It works
    /// entity-first: one cached StaffEntity is kept in step with the current DataRow.
    /// </summary>
    public class Staff : ABusinessObjectGeneric<StaffEntity>
    {
        /// <summary>
        /// Cached entity created once by the Entity getter and then reused, so every read of Entity
        /// returns the same object instance rebound to the current row.
        /// </summary>
        private StaffEntity _entity;

        /// <summary>
        /// The getter creates the entity lazily and points it at the current DataRow. The setter
        /// works the other way: it copies the entity's row into DataRow, and a null entity clears
        /// DataRow.
        /// </summary>
        public override StaffEntity Entity
        {
            get
            {
                if (this._entity == null)
                {
                    this._entity = this.CreateEntityObject();
                }
                // Rebinding on every read matters because DataRow changes whenever a query loads
                // another record. Without this line the cached entity would keep showing the row
                // it was first given.
                this._entity.SetDataRow(this.DataRow);
                return this._entity;
            }
            set
            {
                this._entity = value;
                if (this._entity != null)
                {
                    this.DataRow = this._entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }

        /// <summary>
        /// Casts the base rule object to StaffRules. If anything other than a StaffRules instance
        /// is assigned through the base property, this getter throws an InvalidCastException.
        /// </summary>
        public virtual StaffRules Rules
        {
            get { return (StaffRules)base.BusinessRuleObj; }
            set { base.BusinessRuleObj = value; }
        }

        /// <summary>
        /// Casts whatever CreateDataAccessObject produced, so both of its branches must yield a
        /// StaffDataAccess or this getter throws.
        /// </summary>
        public virtual StaffDataAccess DataAccessObject
        {
            get { return (StaffDataAccess)this.GetDataAccessObject(); }
        }

        /// <summary>
        /// Sets the table name, physical object name and key column before anything else. Only then
        /// does it run HookConstructor.
        /// </summary>
        public Staff()
        {
            this.TableName = "Staff";
            this.PhysicalDbcObjectName = "dbo.staff";
            this.PrimaryKey = "staid";
            this.HookConstructor();
            // These two assignments come after HookConstructor, so any value a hook override puts
            // in EntityCentric or RemoteDataAccessClass is overwritten here.
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "StaffDataAccess";
        }

        /// <summary>
        /// Chooses how the data access layer is built. In WCF mode the application factory builds
        /// the object from the supplied class name. In any other mode a local StaffDataAccess is
        /// created and the name is ignored.
        /// </summary>
        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if (MiraLix.MM.Main.mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF)
            {
                return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new StaffDataAccess();
            }
        }

        /// <summary>
        /// The rule object receives this business object, so its rules can reach the current entity
        /// and row.
        /// </summary>
        protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
        {
            return new StaffRules(this);
        }

        /// <summary>
        /// Fills every field of a new entity so none starts out null. Text fields become empty
        /// strings, money and count fields become zero, flags become false, and both timestamps
        /// become the current time. Work status starts as "A", the same code the "Active" entry of
        /// GetWorkStatus uses and the active-only combo queries filter on.
        /// </summary>
        protected override void HookSetDefaultValues(StaffEntity entity)
        {
            entity.addl_rate = decimal.Zero;
            entity.addr1 = "";
            entity.addr2 = "";
            entity.alien = false;
            entity.Auto_Sched = 0;
            entity.BonusEligible = false;
            entity.BonusPercent = decimal.Zero;
            entity.city = "";
            entity.cityb = "";
            entity.ctry1 = "";
            entity.ctryb = "";
            entity.departmt = "";
            // The binary columns start as a one-byte array instead of null. The same pattern
            // appears for picture and ssncrypt below.
            entity.dlncrypt = new byte[1];
            entity.driverlicnum = "";
            entity.driverlicstate = "";
            entity.driverlictype = "";
            entity.e_mail = "";
            entity.empl_flag = "";
            entity.employeeid = "";
            entity.first = "";
            entity.init_event = 0;
            entity.init_hours = decimal.Zero;
            entity.IsMileageEligible = false;
            entity.jacket_sz = "";
            entity.languages = "";
            entity.last = "";
            entity.late_rate = decimal.Zero;
            entity.middle = "";
            // NonAuthorized is also the first entry GetMobileRoles returns, so a new record lines
            // up with the first item of a role list built from it.
            entity.MobileRoleType = MobileRole.NonAuthorized;
            entity.pant_sz = "";
            entity.PartTime = false;
            entity.phn_ext = "";
            entity.photo = false;
            entity.picture = new byte[1];
            entity.profession = "";
            entity.pwd_key = "";
            entity.qty_events = 0;
            entity.qty_hours = decimal.Zero;
            entity.ref_name = "";
            entity.ref_rate = decimal.Zero;
            entity.resume = "";
            entity.rev_period = "";
            entity.secbadgeno = "";
            entity.shirt_sz = "";
            entity.shoe_sz = "";
            entity.skilllevel = "";
            entity.skt2_code = "";
            entity.skt3_code = "";
            entity.skt4_code = "";
            entity.skty_code = "";
            entity.ssn = "";
            entity.ssncrypt = new byte[1];
            entity.sta_avai = "";
            entity.sta_carpool = false;
            entity.sta_clea = "";
            entity.sta_cpay = decimal.Zero;
            // Creation and edit stamps both read Utility.Now, so a fresh record starts with the
            // two equal to within the gap between the two reads.
            entity.sta_create = Utility.Now;
            entity.sta_ctrc = "";
            entity.sta_cuser = "";
            entity.sta_edit = Utility.Now;
            entity.sta_euser = "";
            entity.sta_fax = "";
            entity.sta_gl = "";
            entity.sta_hphn = "";
            entity.sta_i9 = "";
            entity.sta_mphn = "";
            entity.sta_name = "";
            entity.sta_note = "";
            entity.sta_onsalary = false;
            entity.sta_ophn = "";
            entity.sta_passengers = 0;
            entity.sta_pict = "";
            entity.sta_pwd = "";
            entity.sta_rate = decimal.Zero;
            entity.sta_rate10 = decimal.Zero;
            entity.sta_rate11 = decimal.Zero;
            entity.sta_rate12 = decimal.Zero;
            entity.sta_rate2 = decimal.Zero;
            entity.sta_rate3 = decimal.Zero;
            entity.sta_rate4 = decimal.Zero;
            entity.sta_rate5 = decimal.Zero;
            entity.sta_rate6 = decimal.Zero;
            entity.sta_rate7 = decimal.Zero;
            entity.sta_rate8 = decimal.Zero;
            entity.sta_rate9 = decimal.Zero;
            entity.sta_sper = "";
            entity.sta_trms = "";
            entity.sta_web = false;
            entity.staff_note = "";
            entity.StaffMobileTextID = "";
            entity.state = "";
            entity.stateb = "";
            entity.training = "";
            entity.vest_sz = "";
            entity.viewwebusers = false;
            entity.w9 = false;
            // "A" is the work-status code that GetForComboBox and GetActiveForComboBox filter on,
            // so new staff show up in those lists by default.
            entity.workstatus = "A";
            entity.zip = "";
        }

        /// <summary>
        /// Empty hook that the constructor calls. Subclasses can override it to add construction
        /// steps.
        /// </summary>
        protected override void HookConstructor() { }

        /// <summary>
        /// Loads the active staff list as entities through the select-active stored procedure. The
        /// procedure alone decides which rows count as active.
        /// </summary>
        public mmBindingList<StaffEntity> GetActive()
        {
            return this.GetEntityList("dbo.usp_staffSelectActive");
        }

        /// <summary>
        /// Inline SQL returns active staff ("A" work status) as (staid, sta_name) pairs in name
        /// order. A null name comes through as null, while a null staid would make Field&lt;int&gt;
        /// throw.
        /// </summary>
        public List<Pair<int, string>> GetForComboBox()
        {
            var sql = "SELECT staid, sta_name FROM staff WHERE workstatus='A' ORDER BY sta_name";
            var tableName = "StaffCombo";
            // The result lands in a table named "StaffCombo" inside the shared DataSet, which is
            // read and then removed below.
            FillDataSet(base.DataSet, sql, tableName, CommandType.Text);

            var list = new List<Pair<int, string>>();

            // When the fill produced no DataSet or no "StaffCombo" table, the method returns an
            // empty list instead of failing.
            if ((base.DataSet != null) && base.DataSet.Tables.Contains(tableName))
            {
                var table = base.DataSet.Tables[tableName];
                list.AddRange(
                    table.AsEnumerable()
                        .Cast<DataRow>()
                        .Select(
                            row => new Pair<int, string>(row.Field<int>("staid"), row.Field<string>("sta_name"))));

                // Taking the table out keeps the shared DataSet from collecting one more table per
                // call. It also lets the next call create "StaffCombo" again from scratch.
                if (base.DataSet.Tables.CanRemove(table))
                {
                    base.DataSet.Tables.Remove(table);
                }
            }

            return list;
        }

        /// <summary>
        /// Display label and stored code for each work status, always in this order: Active A,
        /// Inactive I, Terminated T, Temporary X. The codes are the values the workstatus column
        /// holds.
        /// </summary>
        public static List<Pair<string, string>> GetWorkStatus()
        {
            var temp = new List<Pair<string, string>>();
            temp.Add(new Pair<string, string>("Active", "A"));
            temp.Add(new Pair<string, string>("Inactive", "I"));
            temp.Add(new Pair<string, string>("Terminated", "T"));
            temp.Add(new Pair<string, string>("Temporary", "X"));
            return temp;
        }

        /// <summary>
        /// Each role's display text is its enum name from ToString. Renaming an enum member
        /// therefore changes what users see.
        /// </summary>
        public static List<Pair<string, MobileRole>> GetMobileRoles()
        {
            var temp = new List<Pair<string, MobileRole>>();
            temp.Add(new Pair<string, MobileRole>(MobileRole.NonAuthorized.ToString(), MobileRole.NonAuthorized));
            temp.Add(new Pair<string, MobileRole>(MobileRole.PartySupervisor.ToString(), MobileRole.PartySupervisor));
            temp.Add(new Pair<string, MobileRole>(MobileRole.Administrator.ToString(), MobileRole.Administrator));
            temp.Add(new Pair<string, MobileRole>(MobileRole.Individual.ToString(), MobileRole.Individual));
            return temp;
        }

        /// <summary>
        /// Reads the staff_expl setup value as text and maps it: "1" gives Prompt, "2" gives
        /// Always, "3" gives Never. Any other value, including null or an empty string, gives
        /// Unknown, so a missing setting never throws here.
        /// </summary>
        public static StaffExplodeType ExplodeType
        {
            get
            {
                switch (Convert.ToString(Setup.Values.staff_expl))
                {
                    case "1":
                        return StaffExplodeType.Prompt;

                    case "2":
                        return StaffExplodeType.Always;

                    case "3":
                        return StaffExplodeType.Never;

                    default:
                        return StaffExplodeType.Unknown;
                }
            }
        }

        public DataSet GetLogin(string email, string password)
        {
            return
                GetDataSet(
                    "v_StaffLogon",
                    CommandType.StoredProcedure,
                    CreateParameter("@tcEmail", email),
                    CreateParameter("@tcPwd", password));
        }

        /// <summary>
        /// Returns the raw DataSet from v_Staff for one staff id. GetByPK, by contrast, returns a
        /// typed entity.
        /// </summary>
        public DataSet GetStaffByID(int staffID)
        {
            return GetDataSet("v_Staff", CommandType.StoredProcedure, CreateParameter("@tnStaffId", staffID));
        }

        public DataSet GetTruckDriversAll()
        {
            return GetDataSet("GetTruckDriversAll", CommandType.StoredProcedure);
        }

        /// <summary>
        /// Raw active-driver query. GetActiveDrivers builds on it.
        /// </summary>
        public DataSet GetTruckDriversActive()
        {
            return GetDataSet("GetAllTruckDriversActiveOnly", CommandType.StoredProcedure);
        }

        /// <summary>
        /// Maps only the first table of the active-driver result into StaffView items. A null
        /// DataSet or one with no tables gives an empty list.
        /// </summary>
        public List<StaffView> GetActiveDrivers()
        {
            DataSet ds = this.GetTruckDriversActive();

            List<StaffView> list = new List<StaffView>();

            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    list.Add(PopulateStaffView(row));
                }
            }

            return list;
        }

        /// <summary>
        /// Loads one staff entity by primary key through the base GetEntity and its select-by-PK
        /// procedure.
        /// </summary>
        public StaffEntity GetByPK(int staffPk)
        {
            return this.GetEntity(
                "dbo.usp_staffSelectByPK",
                CreateParameter("@staid", staffPk));
        }

        /// <summary>
        /// Looks up a staff entity by email and password together. Any comparison rules belong to
        /// the stored procedure.
        /// </summary>
        public StaffEntity GetByEmailPassword(string email, string password)
        {
            return this.GetEntity(
                "dbo.usp_staffSelectByEmailPassword",
                CreateParameter("@email", email),
                CreateParameter("@password", password));
        }

        public StaffEntity GetByEmail(string email)
        {
            return this.GetEntity("dbo.usp_staffSelectByEmail", CreateParameter("@email", email));
        }

        /// <summary>
        /// Passes an event id to a procedure that updates staff-required data for that event.
        /// Nothing is returned.
        /// </summary>
        public void UpdateStaffRequired(int eventId)
        {
            ExecNonQuery(
                "dbo.usp_UpdateStaff_Rqrd ",
                CreateParameter("@tnEveid", eventId));
        }

        public mmBindingList<StaffEntity> GetByRoute(int routePk)
        {
            return this.GetEntityList(
                "dbo.usp_staffSelectByRoute",
                CreateParameter("@RoutePk", routePk));
        }

        /// <summary>
        /// Despite the Get prefix, this only executes a procedure for the given staff id and
        /// returns nothing. Any totals it computes stay in the database.
        /// </summary>
        public void GetStaffUpdateTotalWorkedInfo(int staffPk)
        {
            this.ExecSproc(
                "dbo.usp_StaffUpdateTotalWorkedInfo",
                CreateParameter("staffID", staffPk));
        }

        /// <summary>
        /// Deletes the "SelectedDrivers" table left by an earlier call, so this event's list loads
        /// into a fresh table. Selected and available drivers use different table names, so both
        /// lists can exist side by side.
        /// </summary>
        public mmBindingList<StaffEntity> GetDriversForEventSecurityList(int eventId)
        {
            if ((DataSet != null) && DataSet.Tables["SelectedDrivers"] != null)
            {
                this.DataSet.Tables.Remove("SelectedDrivers");
            }
            return
                GetEntityList<StaffEntity>(
                    "dbo.usp_staffSelectDriversForEventSecurityList",
                    "SelectedDrivers",
                    CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Same pattern as the selected-drivers query, using the "AvailableDrivers" table for
        /// drivers not yet on the event's security list.
        /// </summary>
        public mmBindingList<StaffEntity> GetDriversNotForEventSecurityList(int eventId)
        {
            if ((DataSet != null) && DataSet.Tables["AvailableDrivers"] != null)
            {
                this.DataSet.Tables.Remove("AvailableDrivers");
            }
            return
                GetEntityList<StaffEntity>(
                    "dbo.usp_staffDriversNotSelectedForEventSecurityList",
                    "AvailableDrivers",
                    CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Uses the "SelectedHelpers" table name, which GetHelpersForTruck also uses. Calling
        /// either one deletes the table the other loaded.
        /// </summary>
        public mmBindingList<StaffEntity> GetHelpersForEventSecurityList(int eventId)
        {
            if ((DataSet != null) && DataSet.Tables["SelectedHelpers"] != null)
            {
                this.DataSet.Tables.Remove("SelectedHelpers");
            }

            return
                GetEntityList<StaffEntity>(
                    "dbo.usp_staffSelectHelpersForEventSecurityList",
                    "SelectedHelpers",
                    CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Shares the "AvailableHelpers" table name with GetHelpersNotForTruck, so each call
        /// replaces whatever table the other left behind.
        /// </summary>
        public mmBindingList<StaffEntity> GetHelpersNotForEventSecurityList(int eventId)
        {
            if ((DataSet != null) && DataSet.Tables["AvailableHelpers"] != null)
            {
                this.DataSet.Tables.Remove("AvailableHelpers");
            }

            return
                GetEntityList<StaffEntity>(
                    "dbo.usp_staffHelpersNotSelectedForEventSecurityList",
                    "AvailableHelpers",
                    CreateParameter("@EventId", eventId));
        }

        /// <summary>
        /// Decryption happens inside the stored procedure. This method only casts the scalar result
        /// to string. It pairs with StoreEncryptedSSN, which writes the value back through the
        /// matching encrypt procedure.
        /// </summary>
        public string GetDecryptedSSN(int staffPk)
        {
            string result = (string)ExecSprocScalar("dbo.usp_staffDecryptSSN", CreateParameter("@StaffPk", staffPk));
            return result;
        }

        /// <summary>
        /// Sends the plain SSN text as a parameter. The procedure handles encryption and storage
        /// for the given staff key.
        /// </summary>
        public void StoreEncryptedSSN(int staffPk, string ssn)
        {
            ExecSproc(
                "dbo.usp_staffEncryptSSN",
                CreateParameter("@StaffPk", staffPk),
                CreateParameter("@SSN", ssn));
        }

        /// <summary>
        /// Counterpart of StoreEncryptedDriversLicense: the procedure returns the decrypted licence
        /// number and this method casts it to string.
        /// </summary>
        public string GetDecryptedDriversLicense(int staffPk)
        {
            string result =
                (string)ExecSprocScalar(
                    "dbo.usp_staffDecryptDriversLicense",
                    CreateParameter("@StaffPk", staffPk));
            return result;
        }

        /// <summary>
        /// Passes the licence number in plain text to the encrypt procedure, which stores it for
        /// the given staff key.
        /// </summary>
        public void StoreEncryptedDriversLicense(int staffPk, string driversLicenseNumber)
        {
            ExecSproc(
                "dbo.usp_staffEncryptDriversLicense",
                CreateParameter("@StaffPk", staffPk),
                CreateParameter("@DriversLicense", driversLicenseNumber));
        }

        /// <summary>
        /// First time-clock step. The text typed at the clock (an SSN or a badge number) goes
        /// unchanged to the procedure, and its raw result set comes back.
        /// </summary>
        public DataSet VerifySSNBadgeEntered(string ssnbadgenumber)
        {
            return GetDataSet("dbo.usp_TimeClockStep1", CreateParameter("@SSNBadgeEntry", ssnbadgenumber));
        }

        /// <summary>
        /// Second time-clock step for a staff id already identified. A database null becomes a C#
        /// null. A null scalar also returns null, because casting null to string is allowed.
        /// </summary>
        public string GetScheduleInfoByStaffID(int staffid)
        {
            var scheduleInfo = ExecSprocScalar("dbo.usp_TimeClockStep2", CreateParameter("@staid", staffid));
            if (scheduleInfo != DBNull.Value)
                return (string)scheduleInfo;
            else return null;
        }

        /// <summary>
        /// Exact-match entity lookup by SSN. Any matching rules belong to the stored procedure.
        /// </summary>
        public StaffEntity GetBySSN(string ssn)
        {
            return this.GetEntity("dbo.usp_staffSelectBySSN", CreateParameter("@SSN", ssn));
        }

        public StaffEntity GetByBadgeNumber(string badgeNumber)
        {
            return this.GetEntity(
                "dbo.usp_staffSelectByBadgeNumber",
                CreateParameter("@BadgeNumber", badgeNumber));
        }

        /// <summary>
        /// Sends the event date and a one-character status code to the assigned-count procedure and
        /// returns its raw DataSet.
        /// </summary>
        public DataSet GetStaffCountInfoBySelectedEventDateAndStatus(
            DateTime selecteDate,
            char selectedStatus)
        {
            return
                GetDataSet(
                    "dbo.usp_GetStaffAssignedCount",
                    CreateParameter("@tdEvntstffDate", selecteDate),
                    CreateParameter("@tcStatus", selectedStatus));
        }

        /// <summary>
        /// Chooses between two availability procedures using the dbl_book setup flag. Only an exact
        /// "Y" selects the double-booking variant, so "y" or a blank falls back to the standard
        /// one. Both receive the same four parameters.
        /// </summary>
        public DataSet GetAvailableStaffByEventID(
            int eventId,
            string allSkillTypes,
            string webAvailable,
            bool excludeAgencies = false)
        {
            // The query runs through a separate Utility instance's GetDataSetSP, not this object's
            // GetDataSet, so its result never enters this object's shared DataSet.
            var temp = new Utility();

            if (Setup.Values.dbl_book == "Y")
            {
                // allSkillTypes and webAvailable must each be exactly one character.
                // Convert.ToChar throws on a null string or on any other length.
                return
                    temp.GetDataSetSP(
                        "dbo.usp_EvntStff_Available_CanDblBook",
                        CreateParameter("@eveid", eventId),
                        CreateParameter("@AllSktypes", Convert.ToChar(allSkillTypes)),
                        CreateParameter("@WebAvailable", Convert.ToChar(webAvailable)),
                        CreateParameter("@ExcludeAgencies", excludeAgencies));
            }

            return temp.GetDataSetSP(
                "dbo.usp_EvntStff_Available",
                CreateParameter("@eveid", eventId),
                CreateParameter("@AllSktypes", Convert.ToChar(allSkillTypes)),
                CreateParameter("@WebAvailable", Convert.ToChar(webAvailable)),
                CreateParameter("@ExcludeAgencies", excludeAgencies));
        }

        /// <summary>
        /// Runs the same assignment procedure as GetStaffAssignmentViewByEvent but hands back the
        /// raw DataSet without mapping it.
        /// </summary>
        public DataSet AssignStaffByEventID(int eventId)
        {
            return GetDataSet("dbo.usp_EvntstffAssignByEventID", CreateParameter("@EventID", eventId));
        }

        /// <summary>
        /// Fills the assignment rows for an event into the "Assign" table and maps each row to a
        /// StaffAssignmentView. It then removes the table so later fills start fresh. The eventId
        /// is passed to the mapper, which stores it on each view instead of reading it from the
        /// row.
        /// </summary>
        public IList<StaffAssignmentView> GetStaffAssignmentViewByEvent(int eventId)
        {
            this.FillDataSet(
                base.DataSet,
                "dbo.usp_EvntstffAssignByEventID",
                "Assign",
                CommandType.StoredProcedure,
                CreateParameter("@EventID", eventId));

            var list = new List<StaffAssignmentView>();

            // When the procedure produced no "Assign" table, the empty list is returned and there
            // is nothing to remove.
            if (DataSet.Tables.Contains("Assign"))
            {
                foreach (DataRow row in DataSet.Tables["Assign"].Rows)
                {
                    list.Add(PopulateNewStaffAssignmentView(row, eventId));
                }

                if (DataSet.Tables.CanRemove(DataSet.Tables["Assign"]))
                {
                    DataSet.Tables.Remove(DataSet.Tables["Assign"]);
                }
            }

            return list;
        }

        /// <summary>
        /// Sends a status code and a date range to the assigned-count procedure and returns its raw
        /// DataSet.
        /// </summary>
        public DataSet GetAvaliableStaffByStatusAndDateRange(
            char status,
            DateTime startDate,
            DateTime endDate)
        {
            return
                GetDataSet(
                    "dbo.usp_GetStaffAssignedCountByStatusAndDateRange",
                    CreateParameter("@Status", status),
                    CreateParameter("@StartDate", startDate),
                    CreateParameter("@EndDate", endDate));
        }

        /// <summary>
        /// Runs the shared delete-check procedure with the table name "STAFF" and reads only the
        /// first returned row. Its ReturnMessage becomes the out message and IsOKToDelete becomes
        /// the result. When no table or no rows come back, deletion is allowed and the message is
        /// empty.
        /// </summary>
        public bool CanDelete(int staffPk, out string message)
        {
            this.FillDataSet(
                base.DataSet,
                "dbo.usp_DeleteChecks",
                "DeleteItems",
                CommandType.StoredProcedure,
                CreateParameter("@Table", "STAFF"),
                CreateParameter("@ItemID", staffPk));

            bool result;
            var items = DataSet.Tables["DeleteItems"];
            if (items != null && items.Rows.Count > 0)
            {
                // Field<bool> on IsOKToDelete throws if the column is null, so the procedure must
                // always fill it when it returns a row.
                message = items.Rows[0].Field<string>("ReturnMessage");

                result = items.Rows[0].Field<bool>("IsOKToDelete");

                if (DataSet.Tables.CanRemove(items))
                {
                    DataSet.Tables.Remove(items);
                }
            }
            else
            {
                message = string.Empty;
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Collects sta_rate through sta_rate12 in that order, keeping only values that are present
        /// and greater than zero. Example: sta_rate 12.50, sta_rate2 0, sta_rate3 null, sta_rate4
        /// 15, the rest null gives [12.50, 15]. Gaps close up, so list position does not map to a
        /// rate slot number. Duplicate values are kept.
        /// </summary>
        public List<decimal> GetRatesByStaffId(int staffId)
        {
            var result = new List<decimal>();
            var staff = GetByPK(staffId);
            // A missing entity, or one whose HasValues is false, gives an empty list without
            // reading any rate field.
            if (staff != null && staff.HasValues)
            {
                if (staff.sta_rate.HasValue)
                {
                    if (staff.sta_rate.Value > 0)
                    {
                        result.Add(staff.sta_rate.Value);
                    }
                }
                if (staff.sta_rate2.HasValue)
                {
                    if (staff.sta_rate2.Value > 0)
                    {
                        result.Add(staff.sta_rate2.Value);
                    }
                }
                if (staff.sta_rate3.HasValue)
                {
                    if (staff.sta_rate3.Value > 0)
                    {
                        result.Add(staff.sta_rate3.Value);
                    }
                }
                if (staff.sta_rate4.HasValue)
                {
                    if (staff.sta_rate4.Value > 0)
                    {
                        result.Add(staff.sta_rate4.Value);
                    }
                }
                if (staff.sta_rate5.HasValue)
                {
                    if (staff.sta_rate5.Value > 0)
                    {
                        result.Add(staff.sta_rate5.Value);
                    }
                }
                if (staff.sta_rate6.HasValue)
                {
                    if (staff.sta_rate6.Value > 0)
                    {
                        result.Add(staff.sta_rate6.Value);
                    }
                }
                if (staff.sta_rate7.HasValue)
                {
                    if (staff.sta_rate7.Value > 0)
                    {
                        result.Add(staff.sta_rate7.Value);
                    }
                }
                if (staff.sta_rate8.HasValue)
                {
                    if (staff.sta_rate8.Value > 0)
                    {
                        result.Add(staff.sta_rate8.Value);
                    }
                }
                if (staff.sta_rate9.HasValue)
                {
                    if (staff.sta_rate9.Value > 0)
                    {
                        result.Add(staff.sta_rate9.Value);
                    }
                }
                if (staff.sta_rate10.HasValue)
                {
                    if (staff.sta_rate10.Value > 0)
                    {
                        result.Add(staff.sta_rate10.Value);
                    }
                }
                if (staff.sta_rate11.HasValue)
                {
                    if (staff.sta_rate11.Value > 0)
                    {
                        result.Add(staff.sta_rate11.Value);
                    }
                }
                if (staff.sta_rate12.HasValue)
                {
                    if (staff.sta_rate12.Value > 0)
                    {
                        result.Add(staff.sta_rate12.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Calls a procedure that inserts a copy of the given staff record, stamped with the
        /// current user's LAN id, and returns the new key as an int.
        /// </summary>
        public int CopyStaffItem(int staffPk)
        {
            int newId;
            var temp =
                this.ExecSprocScalar(
                    "usp_StaffInsertFromCopiedStaff",
                    CreateParameter("@Fromstaid", staffPk),
                    CreateParameter("@UserID", MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId()));
            // The scalar passes through GetNullableDbValue before conversion. If that yields null,
            // Convert.ToInt32 returns 0, so callers see 0 when the procedure returns no key.
            var nullNewId = MiraLix.MM.Main.mmType.GetNullableDbValue(temp);
            newId = Convert.ToInt32(nullNewId);
            return newId;
        }

        /// <summary>
        /// Loads staff not yet assigned on the given date into the "Unassigned" table, maps each
        /// row, and drops the table through the base RemoveDataTable.
        /// </summary>
        public IList<UnassignedStaffView> GetUnassignedStaff(DateTime date)
        {
            this.FillDataSet(
                this.DataSet,
                "dbo.usp_EvntStff_AvailableByDate",
                "Unassigned",
                CommandType.StoredProcedure,
                CreateParameter("@Eve_Date", date));

            var list = new List<UnassignedStaffView>();

            if (this.DataSet.Tables.Contains("Unassigned"))
            {
                var dataTable = this.DataSet.Tables["Unassigned"];
                list.AddRange(dataTable.Rows.Cast<DataRow>().Select(row => PopulateNewUnassignedStaffView(row)));
                this.RemoveDataTable(dataTable);
            }

            return list;
        }

        /// <summary>
        /// Fetches actual and assigned hours for the staff listed in staffIds over a date range.
        /// The dates are sent as short-date strings, so their text follows the current culture's
        /// short date pattern. The staffIds string is passed unchanged for the procedure to parse.
        /// </summary>
        public IList<StaffActualAssignedView> GetActualAssignedHours(
            DateTime fromDate,
            DateTime toDate,
            string staffIds)
        {
            this.FillDataSet(
                this.DataSet,
                "dbo.usp_staffActualAndAssignedHours",
                "ActualAssigned",
                CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate.ToShortDateString()),
                CreateParameter("@ToDate", toDate.ToShortDateString()),
                CreateParameter("@StaffIds", staffIds));

            var list = new List<StaffActualAssignedView>();

            if (this.DataSet.Tables.Contains("ActualAssigned"))
            {
                var table = this.DataSet.Tables["ActualAssigned"];
                foreach (DataRow row in table.Rows)
                {
                    list.Add(PopulateStaffActualAssignedView(row));
                }

                // After the table is removed, an empty DataSet is replaced with null. This happens
                // only when the removal was allowed.
                if (this.DataSet.Tables.CanRemove(table))
                {
                    this.DataSet.Tables.Remove(table);
                    if (this.DataSet.Tables.Count == 0)
                    {
                        this.DataSet = null;
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Publish data for events between the two dates, filtered by the skillLevels string that
        /// the procedure interprets. Rows are mapped, then the "Publish" table is removed.
        /// </summary>
        public List<StaffPublishView> GetStaffPublishViews(DateTime fromDate, DateTime toDate, string skillLevels)
        {
            this.FillDataSet(
                this.DataSet,
                "usp_staffGetPublishViewByDateAndSkillLevel",
                "Publish",
                CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate),
                CreateParameter("@Levels", skillLevels));

            var list = new List<StaffPublishView>();

            if (this.DataSet.Tables.Contains("Publish"))
            {
                var table = this.DataSet.Tables["Publish"];
                foreach (DataRow row in table.Rows)
                {
                    list.Add(PopulateStaffPublishView(row));
                }

                if (this.DataSet.Tables.CanRemove(table))
                {
                    this.DataSet.Tables.Remove(table);
                }

                // This emptiness check sits outside the CanRemove block. The DataSet is nulled
                // whenever no tables remain, whether or not this call's removal succeeded.
                if (this.DataSet.Tables.Count == 0)
                {
                    this.DataSet = null;
                }
            }

            return list;
        }

        /// <summary>
        /// Staff availability for one event and a set of skill levels, mapped into email views. The
        /// "Availability" table is cleared afterwards, and the DataSet is nulled once empty.
        /// </summary>
        public List<StaffEmailView> GetStaffEmailViews(int eventId, string skillLevels)
        {
            this.FillDataSet(
                this.DataSet,
                "usp_staffGetAvailabilityByEventAndSkillLevel",
                "Availability",
                CommandType.StoredProcedure,
                CreateParameter("@EventPk", eventId),
                CreateParameter("@Levels", skillLevels));

            var list = new List<StaffEmailView>();

            if (this.DataSet.Tables.Contains("Availability"))
            {
                var table = this.DataSet.Tables["Availability"];
                foreach (DataRow row in table.Rows)
                {
                    list.Add(PopulateStaffEmailView(row));
                }

                if (this.DataSet.Tables.CanRemove(table))
                {
                    this.DataSet.Tables.Remove(table);
                }

                if (this.DataSet.Tables.Count == 0)
                {
                    this.DataSet = null;
                }
            }

            return list;
        }

        public List<StaffDisplayView> GetStaffDisplayViews(bool getPhotographs)
        {
            this.FillDataSet(
                this.DataSet,
                "dbo.usp_staffSelectForDisplay",
                "DisplayViews",
                CreateParameter("@GetPhotographs", getPhotographs));

            var list = new List<StaffDisplayView>();

            if (this.DataSet.Tables.Contains("DisplayViews"))
            {
                var table = this.DataSet.Tables["DisplayViews"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateStaffDisplayView(row)));
                this.RemoveDataTable(table);
            }

            return list;
        }

        /// <summary>
        /// Loads one staff record for display. It returns null when the table is missing or empty.
        /// When the table exists it is removed even if it holds no rows.
        /// </summary>
        public StaffDisplayView GetForDisplayByPk(int staffPk, bool getPhotograph)
        {
            this.FillDataSet(
                this.DataSet,
                "dbo.usp_staffSelectForDisplayByPk",
                "DisplayView",
                CreateParameter("@StaffPk", staffPk),
                CreateParameter("@GetPhotograph", getPhotograph));

            StaffDisplayView model = null;

            if (this.DataSet.Tables.Contains("DisplayView"))
            {
                var table = this.DataSet.Tables["DisplayView"];
                if (table.Rows.Count > 0)
                {
                    model = PopulateStaffDisplayView(table.Rows[0]);
                }
                this.RemoveDataTable(table);
            }

            return model;
        }

        /// <summary>
        /// True only when every condition holds: the nochngqty setup flag is true, the status is
        /// exactly "C", the event date is today or earlier, the user is not a supervisor, and the
        /// quantity is going down. Example: with the first four met, going from 10 to 8 gives true,
        /// while 10 to 12 or 10 to 10 gives false.
        /// </summary>
        public static bool StaffItemQuantityIsFrozen(
            string eventStatus,
            DateTime? eventDate,
            bool isSupervisor,
            decimal newQuantity,
            decimal originalQuantity)
        {
            // A null eventDate is treated as today, so it passes the date test. eventStatus must
            // not be null, because Equals is called on it. The comparison is case-sensitive, so
            // "c" does not freeze.
            if (Setup.Values.nochngqty == true
                && eventStatus.Equals("C") && (eventDate ?? Utility.Today).Date <= Utility.Today
                && isSupervisor == false)
            {
                return newQuantity < originalQuantity;
            }

            return false;
        }

        /// <summary>
        /// Same active-staff query and pairs as GetForComboBox. It uses the "ComboBox" table and
        /// removes it through RemoveDataTable instead of checking CanRemove.
        /// </summary>
        public List<Pair<int, string>> GetActiveForComboBox()
        {
            this.FillDataSet(
                this.DataSet,
                "SELECT staid, sta_name FROM staff WHERE workstatus = 'A' ORDER BY sta_name",
                "ComboBox",
                CommandType.Text);

            var list = new List<Pair<int, string>>();

            if (this.DataSet != null && this.DataSet.Tables.Contains("ComboBox"))
            {
                var table = this.DataSet.Tables["ComboBox"];
                list.AddRange(
                    table.Rows.Cast<DataRow>()
                        .Select(row => new Pair<int, string>(row.Field<int>("staid"), row.Field<string>("sta_name"))));
                this.RemoveDataTable(table);
            }

            return list;
        }

        /// <summary>
        /// Kitchen-production staff as (staid, sta_name) pairs, with names passed through
        /// TrimOrDefault. The table is dropped afterwards, and the DataSet is nulled once empty.
        /// </summary>
        public List<Pair<int, string>> GetActiveKitchenProductionStaffForComboBox()
        {
            this.FillDataSet(
                this.DataSet,
                "usp_Staff_KitchenProduction",
                "KitchenProductionStaff",
                CommandType.StoredProcedure);

            var list = new List<Pair<int, string>>();

            if (this.DataSet.Tables.Contains("KitchenProductionStaff"))
            {
                var table = this.DataSet.Tables["KitchenProductionStaff"];
                foreach (DataRow row in table.Rows)
                {
                    list.Add(new Pair<int, string>(row.Field<int>("staid"), row.Field<string>("sta_name").TrimOrDefault()));
                }
                if (this.DataSet.Tables.CanRemove(table))
                {
                    this.DataSet.Tables.Remove(table);
                }

                if (this.DataSet.Tables.Count == 0)
                {
                    this.DataSet = null;
                }
            }

            return list;
        }

        /// <summary>
        /// Staff-to-skill rows mapped into StaffSkillView items. The "SkillView" table is removed
        /// after mapping.
        /// </summary>
        public List<StaffSkillView> GetStaffSkillViews()
        {
            this.FillDataSet(this.DataSet, "dbo.usp_staffGetStaffSkillViews", "SkillView", CommandType.StoredProcedure);

            var list = new List<StaffSkillView>();

            if (this.DataSet != null && this.DataSet.Tables.Contains("SkillView"))
            {
                var table = this.DataSet.Tables["SkillView"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateStaffSkillView(row)));
                this.RemoveDataTable(table);
            }

            return list;
        }

        /// <summary>
        /// Parameterised query for staff in one department, with no work-status filter and no ORDER
        /// BY. A null department is sent as an empty string, so it matches staff whose departmt is
        /// empty, the default HookSetDefaultValues gives new records.
        /// </summary>
        public IEnumerable<Pair<int, string>> GetForComboBoxByDepartment(string department)
        {
            var list = new List<Pair<int, string>>();

            var result = this.GetDataSet(
                "SELECT staid, sta_name FROM staff WHERE departmt = @Department",
                CommandType.Text,
                CreateParameter("@Department", department ?? string.Empty));

            if (result != null && result.Tables.Count > 0)
            {
                var table = result.Tables[0];
                list.AddRange(
                    table.Rows.Cast<DataRow>()
                         .Select(row => new Pair<int, string>(row.Field<int>("staid"), row.Field<string>("sta_name"))));
            }

            return list;
        }

        /// <summary>
        /// A null id returns null at once without touching the database. Otherwise one scalar query
        /// reads the staff name for that key.
        /// </summary>
        public string GetStaffNameById(int? staffId)
        {
            if (staffId == null)
            {
                return null;
            }

            return
                (string)
                this.ExecScalar(
                    "SELECT [sta_name] FROM [dbo].[staff] WHERE [staid] = @StaffPk",
                    CreateParameter("@StaffPk", staffId.Value));
        }

        /// <summary>
        /// Both the partial text and the startsWith flag go unchanged to the procedure. By default
        /// startsWith is false.
        /// </summary>
        public mmBindingList<StaffEntity> GetByPartialName(string partialName, bool startsWith = false)
        {
            return
                this.GetEntityList(
                    "dbo.usp_StaffSelectByPartialName",
                    CreateParameter("@PartialName", partialName),
                    CreateParameter("@StartsWith", startsWith));
        }

        /// <summary>
        /// Helpers already assigned to a route on one day, loaded into the "SelectedHelpers" table.
        /// The time part of tripDate is dropped, so any time on the same day gives the same list.
        /// </summary>
        public mmBindingList<StaffEntity> GetHelpersForTruck(int routePk, DateTime tripDate)
        {
            if ((this.DataSet != null) && this.DataSet.Tables["SelectedHelpers"] != null)
            {
                this.DataSet.Tables.Remove("SelectedHelpers");
            }

            return
                this.GetEntityList<StaffEntity>(
                    "dbo.usp_staffSelectHelpersForTruck",
                    "SelectedHelpers",
                    CreateParameter("@RoutePk", routePk),
                    CreateParameter("@Date", tripDate.Date));
        }

        /// <summary>
        /// Helpers not yet on the route for that day, loaded into "AvailableHelpers" after any
        /// older table of that name is removed.
        /// </summary>
        public mmBindingList<StaffEntity> GetHelpersNotForTruck(int routePk, DateTime tripDate)
        {
            if ((this.DataSet != null) && (this.DataSet.Tables["AvailableHelpers"] != null))
            {
                this.DataSet.Tables.Remove("AvailableHelpers");
            }

            return
                this.GetEntityList<StaffEntity>(
                    "dbo.usp_staffHelpersNotSelectedForTruck",
                    "AvailableHelpers",
                    CreateParameter("@RoutePk", routePk),
                    CreateParameter("@Date", tripDate.Date));
        }

        /// <summary>
        /// Adds a helper to a route for the day of tripDate. The time is stripped, so it matches
        /// the day-only values the helper queries send.
        /// </summary>
        public void AddHelperToTruck(int staffPk, int routePk, DateTime tripDate)
        {
            this.ExecSproc(
                "dbo.usp_staffAddTruckHelper",
                CreateParameter("@StaffPk", staffPk),
                CreateParameter("@RoutePk", routePk),
                CreateParameter("@Date", tripDate.Date));
        }

        /// <summary>
        /// Removes a helper from a route for the date part of tripDate. It has to send the same day
        /// AddHelperToTruck used.
        /// </summary>
        public void RemoveHelperFromTruck(int staffPk, int routePk, DateTime tripDate)
        {
            this.ExecSproc(
                "dbo.usp_staffRemoveTruckHelper",
                CreateParameter("@StaffPk", staffPk),
                CreateParameter("@RoutePk", routePk),
                CreateParameter("@Date", tripDate.Date));
        }

        /// <summary>
        /// Turns one assignment row into a view. Start and end times are parsed out of their text
        /// columns, and hours come from Utility.GetElapsedHours using the same trimmed strings. The
        /// assignment date and the separate asgn_time text column are combined into one timestamp.
        /// </summary>
        private static StaffAssignmentView PopulateNewStaffAssignmentView(DataRow row, int eventId)
        {
            DateTime date;
            // The parse result is ignored. On failure, date is left at DateTime.MinValue, so its
            // time of day is midnight when it is added to asgn_date below.
            DateTime.TryParse(row.Field<string>("asgn_time"), out date);

            TimeSpan? startTime = null;
            DateTime tempStart;
            // Only the time of day is kept. A blank or unparsable starttime leaves StartTime null
            // instead of failing the whole row.
            if (DateTime.TryParse(row.Field<string>("starttime").TrimOrDefault(), out tempStart))
            {
                startTime = tempStart.TimeOfDay;
            }
            TimeSpan? endTime = null;
            DateTime tempEnd;
            if (DateTime.TryParse(row.Field<string>("endtime").TrimOrDefault(), out tempEnd))
            {
                endTime = tempEnd.TimeOfDay;
            }

            // Rate falls back to 0 when the column is null. StartEndTime joins the raw trimmed
            // texts, for example "9:00 AM" and "5:00 PM" give "9:00 AM to 5:00 PM".
            var model = new StaffAssignmentView()
                            {
                                EventId = eventId,
                                StaffName = row.Field<string>("sta_lnam"),
                                StaffId = row.Field<int?>("staid"),
                                EventStaffPk = row.Field<int>("evs_pk"),
                                Hours =
                                    Utility.GetElapsedHours(
                                        row.Field<string>("starttime").TrimOrDefault(),
                                        row.Field<string>("endtime").TrimOrDefault()),
                                Rate = row.Field<decimal?>("rate") ?? 0,
                                StartTime = startTime,
                                EndTime = endTime,
                                StartEndTime =
                                    string.Format(
                                        "{0} to {1}",
                                        row.Field<string>("starttime").TrimOrDefault(),
                                        row.Field<string>("endtime").TrimOrDefault())
                            };

            // A null skill type becomes an empty string before trimming, so SkillType is never
            // null.
            model.SkillType = (row.Field<string>("sktype") ?? string.Empty).Trim();
            model.Dressed = row.Field<string>("dressed");
            model.DressCode = row.Field<string>("dress_code");
            model.Meals = row.Field<string>("meals");
            // Example: asgn_date holding a day with some time, plus asgn_time "2:30 PM", gives
            // that day at 14:30, because only the date part of asgn_date is kept. A null asgn_date
            // gives a null Assigned, whatever asgn_time holds.
            model.Assigned =
                row.Field<DateTime?>("asgn_date") == null
                ? (DateTime?)null
                : row.Field<DateTime>("asgn_date").Date.Add(date.TimeOfDay);
            model.AppUser = row.Field<string>("appuser");
            model.LastAction = row.Field<string>("last_actn");
            model.ChangeDate = row.Field<DateTime?>("chng_date");
            model.ChangeTime = row.Field<string>("chng_time");
            model.EventDate = row.Field<DateTime?>("eve_date");
            model.OfficeTime = row.Field<string>("OfficeTime");
            model.ProductionNotes = row.Field<string>("prod_notes");
            model.PreviousStart = row.Field<string>("prev_start");
            model.PreviousEnd = row.Field<string>("prev_end");
            model.HomePhone = row.Field<string>("evs_hphn");
            model.MobilePhone = row.Field<string>("evs_mphn");
            model.OfficePhone = row.Field<string>("evs_ophn");
            model.Fax = row.Field<string>("evs_fax");
            model.Email = row.Field<string>("evs_email");
            model.Response = row.Field<string>("response");
            model.BookDate = row.Field<DateTime?>("evs_bkdate");
            model.Carpool = row.Field<bool?>("evs_carpool");
            model.StaffMobileTextID = row.Field<string>("StaffMobileTextID");
            model.Location = row.Field<string>("location").TrimOrDefault();
            model.EventName = row.Field<string>("eve_text").TrimOrDefault();
            // The address is assembled from the event's location and customer columns, not from
            // the staff member's own address.
            model.Address = FormatAddress(row);
            model.Remarks = row.Field<string>("Remarks").TrimOrDefault();
            model.StaffCity = row.Field<string>("city");
            model.StaffState = row.Field<string>("state");

            return model;
        }

        /// <summary>
        /// Maps one unassigned-staff row. PhotoFk and the SKTStaid column (read into StaffId) use
        /// non-nullable reads, so the procedure must never return null in either of them.
        /// </summary>
        private static UnassignedStaffView PopulateNewUnassignedStaffView(DataRow row)
        {
            return new UnassignedStaffView()
            {
                AutoSched = row.Field<int?>("Auto_Sched"),
                Availability = row.Field<string>("sta_avai").TrimOrDefault(),
                City = row.Field<string>("city"),
                Clearance = row.Field<string>("sta_clea"),
                Email = row.Field<string>("e_mail"),
                EventId = row.Field<int?>("eventId"),
                HomePhone = row.Field<string>("sta_hphn"),
                IsEmployee = row.Field<string>("empl_flag"),
                MobilePhone = row.Field<string>("sta_mphn"),
                OfficePhone = row.Field<string>("sta_ophn"),
                PhotoFk = row.Field<int>("photoFk"),
                Rate = row.Field<decimal?>("skt_rate"),
                StaffMobileTextID = row.Field<string>("StaffMobileTextID"),
                SkillType = row.Field<string>("sktype"),
                StaffId = row.Field<int>("SKTStaid"),
                StaffName = row.Field<string>("sta_name"),
                State = row.Field<string>("state"),
                WorkingFromTo = row.Field<string>("WorkingFromTo")
            };
        }

        /// <summary>
        /// Null hour totals become 0, so views always carry numbers. The staid column is read as
        /// non-nullable.
        /// </summary>
        private static StaffActualAssignedView PopulateStaffActualAssignedView(DataRow row)
        {
            return new StaffActualAssignedView()
            {
                Actual = row.Field<decimal?>("Actual") ?? 0,
                Assigned = row.Field<decimal?>("Assigned") ?? 0,
                Name = row.Field<string>("sta_lnam").TrimOrDefault(),
                StaffId = row.Field<int>("staid")
            };
        }

        /// <summary>
        /// Builds one address line from whichever parts are filled in: parts are separated by a
        /// comma, the room gets a "Room:" label, and the zip follows the state after a plain space.
        /// Example: adres1 "A", blank adres2, loc_room "12", city "C", state "S", zip "Z" gives "A,
        /// Room: 12, C, S Z".
        /// </summary>
        private static string FormatAddress(DataRow row)
        {
            var temp = new StringBuilder(row.Field<string>("adres1").TrimOrDefault());
            var addr = row.Field<string>("adres2").TrimOrDefault();
            if (addr.IsNotEmpty())
            {
                temp.AppendFormat(", {0}", addr);
            }
            var room = row.Field<string>("loc_room").TrimOrDefault();
            if (room.IsNotEmpty())
            {
                temp.AppendFormat(", Room: {0}", room);
            }
            var city = row.Field<string>("cus_city").TrimOrDefault();
            if (city.IsNotEmpty())
            {
                temp.AppendFormat(", {0}", city);
            }
            var st = row.Field<string>("cus_st").TrimOrDefault();
            if (st.IsNotEmpty())
            {
                temp.AppendFormat(", {0}", st);
            }
            var zip = row.Field<string>("cus_zip").TrimOrDefault();
            if (zip.IsNotEmpty())
            {
                temp.AppendFormat(" {0}", zip);
            }

            return temp.ToString();
        }

        /// <summary>
        /// Maps a publish row, trimming most text columns. Times, state, status, zip and skill
        /// levels are kept exactly as stored. The eveid column must not be null.
        /// </summary>
        private StaffPublishView PopulateStaffPublishView(DataRow row)
        {
            return new StaffPublishView()
            {
                Address1 = row.Field<string>("adres1").TrimOrDefault(),
                Address2 = row.Field<string>("adres2").TrimOrDefault(),
                City = row.Field<string>("cus_city").TrimOrDefault(),
                CostCenter = row.Field<string>("costcenter").TrimOrDefault(),
                Customer = row.Field<string>("cus_name").TrimOrDefault(),
                EndTime = row.Field<string>("timeend"),
                EventCode = row.Field<string>("evt_text").TrimOrDefault(),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text").TrimOrDefault(),
                EventStatus = row.Field<string>("eve_stat").TrimOrDefault(),
                Location = row.Field<string>("location").TrimOrDefault(),
                PublishDate = row.Field<DateTime?>("PublishDate"),
                SalesPerson = row.Field<string>("cussper").TrimOrDefault(),
                SkillLevels = row.Field<string>("Levels"),
                StartTime = row.Field<string>("timestart"),
                State = row.Field<string>("cus_st"),
                Status = row.Field<string>("status"),
                ZipCode = row.Field<string>("cus_zip")
            };
        }

        /// <summary>
        /// Maps an availability row into an email view without trimming any column. eveid is read
        /// as non-nullable.
        /// </summary>
        private StaffEmailView PopulateStaffEmailView(DataRow row)
        {
            return new StaffEmailView()
            {
                Address1 = row.Field<string>("adres1"),
                Address2 = row.Field<string>("adres2"),
                City = row.Field<string>("cus_city"),
                Email = row.Field<string>("e_mail"),
                EndTime = row.Field<string>("timeend"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                Location = row.Field<string>("location"),
                Name = row.Field<string>("sta_name"),
                StartTime = row.Field<string>("timestart"),
                State = row.Field<string>("cus_st"),
                ZipCode = row.Field<string>("cus_zip")
            };
        }

        /// <summary>
        /// Joins first, middle and last names with single spaces. A blank middle name therefore
        /// leaves a double space, for example "A", "", "C" gives "A  C".
        /// </summary>
        private string FormatName(StaffEntity entity)
        {
            return string.Format(
                "{0} {1} {2}",
                entity.first.TrimOrDefault(),
                entity.middle.TrimOrDefault(),
                entity.last.TrimOrDefault());
        }

        /// <summary>
        /// Maps a display row. IsActive and staid use non-nullable reads, so the procedure must
        /// fill both. All other columns may be null.
        /// </summary>
        private static StaffDisplayView PopulateStaffDisplayView(DataRow row)
        {
            return new StaffDisplayView()
            {
                AutoSched = row.Field<int?>("Auto_Sched"),
                City = row.Field<string>("city"),
                DisplayColor = row.Field<string>("DisplayColor"),
                Email = row.Field<string>("e_mail"),
                EmployeeId = row.Field<string>("employeeid"),
                HomePhone = row.Field<string>("sta_hphn"),
                IsActive = row.Field<bool>("IsActive"),
                MobilePhone = row.Field<string>("sta_mphn"),
                Name = row.Field<string>("sta_name"),
                OfficePhone = row.Field<string>("sta_ophn"),
                Photograph = row.Field<byte[]>("Photograph"),
                SecurityClearance = row.Field<string>("sta_clea"),
                SkillLevel = row.Field<string>("skilllevel"),
                StaffPk = row.Field<int>("staid"),
                State = row.Field<string>("state"),
                Training = row.Field<string>("training"),
                TrainingDate = row.Field<DateTime?>("tra_date"),
                Vendor = row.Field<string>("Vendor"),
                WorkStatus = row.Field<string>("WorkStatus")
            }
            ;
        }

        /// <summary>
        /// A null staid becomes 0, so a StaffView always has an integer id. The name comes from the
        /// StaffName column, not sta_name.
        /// </summary>
        private static StaffView PopulateStaffView(DataRow row)
        {
            return new StaffView
                       {
                           StaffId = row.Field<int?>("staid") ?? 0,
                           StaffName = row.Field<string>("StaffName"),
                       };
        }

        /// <summary>
        /// Maps a skill row, trimming skill and staff name. StaffPk must not be null.
        /// </summary>
        private static StaffSkillView PopulateStaffSkillView(DataRow row)
        {
            return new StaffSkillView()
            {
                Skill = row.Field<string>("Skill").TrimOrDefault(),
                StaffName = row.Field<string>("StaffName").TrimOrDefault(),
                StaffPk = row.Field<int>("StaffPk")
            };
        }
    }
}
