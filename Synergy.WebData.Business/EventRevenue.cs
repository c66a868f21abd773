/*
 * Business object for the dbo.eventrev table, keyed by erv_pk, that exposes event revenue rows as
 * EventRevenueEntity objects. It also offers queries and commands built on stored procedures and
 * inline SQL. The Entity property binds one cached entity to the current DataRow. Data access
 * comes from a factory in WCF mode and from a local EventRevenueDataAccess otherwise. Report
 * methods fill a named table in the shared DataSet, map its rows into view objects and then remove
 * that table again. UpdatePrice retries itself after SQL exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    ///<summary>Class representing business object EventRevenue.</summary>
    public class EventRevenue : ABusinessObjectGeneric<EventRevenueEntity>
    {
        #region Instance Variables
		/// <summary>
		/// Cached entity wrapper that is reused across Entity reads instead of being rebuilt each
		/// time.
		/// </summary>
		private EventRevenueEntity _entity;
        #endregion
        #region Properties
        public override EventRevenueEntity Entity
        {
            // Creates the entity lazily on first read. Every read then rebinds it to the current
            // DataRow, so the same instance always reflects the row in use.
            get 
            {
                if (_entity == null) _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);
                return _entity;
            }
			// Setting null clears DataRow as well, so the object has no current row afterwards.
			set
            {
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }

        #endregion
        #region Typed Business Rules Object
        /// <summary>
        /// Typed view of BusinessRuleObj. If a rule object of another type were assigned, the
        /// explicit cast would throw InvalidCastException on read.
        /// </summary>
        public virtual EventRevenueRules Rules
        {
            get { return (EventRevenueRules)BusinessRuleObj; }
            set 
            {
                BusinessRuleObj = value;
            } 
        }
        #endregion
        #region Typed Data Access Object
        public virtual EventRevenueDataAccess DataAccessObject
        {
            // Casts whatever data access object the base class holds, which CreateDataAccessObject
            // supplies.
            get { return (EventRevenueDataAccess)GetDataAccessObject(); }
        }
        #endregion
        #region Constructors

        /// <summary> Default constructor. </summary>
        public EventRevenue() : base()
        {
            // Logical table name, physical database object and primary key column used by the base
            // class for this object.
            this.TableName = "Eventrev";
            this.PhysicalDbcObjectName = "dbo.eventrev";
            PrimaryKey = "erv_pk";
            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so an
            // overriding hook would not yet see those two values.
            HookConstructor();
            this.EntityCentric = true;
            // Class name that is passed to the factory when data access goes through WCF.
            this.RemoteDataAccessClass = "EventRevenueDataAccess";
        }
        #endregion
        #region Abstract Methods Implementation
        /// <summary>
        /// In WCF mode the factory builds the object from the class name. In any other mode the
        /// name is ignored and a local EventRevenueDataAccess is created directly.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if (mmAppBase.DefaultDataAccessMode ==  mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName); 
            }
            else
            { return new EventRevenueDataAccess(); }
        }

        /// <summary>
        /// Hands this object to the rules as their host, which links broken rules back to this
        /// business object.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EventRevenueRules(this);
        }
        #endregion //Abstract Methods Implementation
        #region Other Methods
        /// <summary>
        /// New rows start with every amount, tax and percent at 0, every string at "", locked false
        /// and actbud "B".
        /// </summary>
        protected override void HookSetDefaultValues(EventRevenueEntity entity)
        {
            entity.act_amt = (decimal) (0M);
            entity.act_stax = (decimal) (0M);
            entity.act_stax2 = (decimal) (0M);
            entity.actbud = "B";
            entity.bll_amt = (decimal) (0M);
            entity.bll_stax = (decimal) (0M);
            entity.bll_stax2 = (decimal) (0M);
            entity.bud_amt = (decimal) (0M);
            entity.bud_stax = (decimal) (0M);
            entity.bud_stax2 = (decimal) (0M);
            entity.comm_amt = (decimal) (0M);
            entity.cost_goods = (decimal) (0M);
            entity.def_pkg = "";
            entity.destinationBll_stax = (decimal) (0M);
            entity.destinationTaxPct = (decimal) (0M);
            entity.eveid = (int) (0);
            entity.evr_cnt = (decimal) (0M);
            entity.evr_damt = (decimal) (0M);
            entity.evr_dpct = (decimal) (0M);
            entity.fuel_amt = (decimal) (0M);
            entity.gl_rollup = "";
            entity.grat_amt = (decimal) (0M);
            entity.jurisdict = "";
            entity.locked = (bool) (false);
            entity.Notes = "";
            entity.originBll_stax = (decimal) (0M);
            entity.originJurisdict = "";
            entity.originMealsTaxPct = (decimal) (0M);
            entity.originMealsTaxPctCollected = (decimal) (0M);
            entity.originState = "";
            entity.originTaxPct = (decimal) (0M);
            entity.rev_code = "";
            entity.RewardsFactor = (decimal) (0M);
            entity.serv_amt = (decimal) (0M);
            entity.serv_empl = (decimal) (0M);
            entity.serv_hous = (decimal) (0M);
            entity.serv_tot = (decimal) (0M);
            entity.state = "";
            entity.tax_pct = (decimal) (0M);
            entity.tax_pct2 = (decimal) (0M);
            entity.waiv_amt = (decimal) (0M);
        }

        /// <summary>
        /// Empty, so the constructor call to it has no effect here.
        /// </summary>
        protected override void HookConstructor()
        {
        }

        #endregion //Other Methods

        #region Get By PK
        public EventRevenueEntity GetByPk(int eventRevenuePk)
        {
            // Returns the single entity whose erv_pk matches, through the select-by-PK stored
            // procedure.
            return GetEntity("dbo.usp_eventrevSelectByPK"
                , CreateParameter("@erv_pk", eventRevenuePk)
                );
        }
        #endregion

        #region Get By EventId
        public mmBindingList<EventRevenueEntity> GetByEventId(int eventId)
        {
            // Returns all revenue rows for the event, in whatever order the procedure produces.
            return GetEntityList("dbo.usp_eventrevSelectByEventId"
                , CreateParameter("@EventId", eventId)
                );
        }
        /// <summary>
        /// Same as GetByEventId but calls the sorted procedure; the sort order is defined in the
        /// database.
        /// </summary>
        public mmBindingList<EventRevenueEntity> GetByEventIdSorted(int eventId)
        {
            return GetEntityList("dbo.usp_eventrevSelectByEventIdSorted"
                , CreateParameter("@EventId", eventId)
                );
        }
        #endregion

        #region Get Lock Status for Event
        [Obsolete("This method is obsolete. Use xxx instead.")]    
        public string GetLockStatusForEvent(int eventId)
        {
            // TOP 1 without ORDER BY means that, when an event has several rows, the query does
            // not fix which row's actbud is returned.
            string query = "SELECT TOP 1 actbud FROM eventrev WHERE eveid = @EventId";
            var dbValue = ExecScalar(query, CreateParameter("@EventId", eventId));
            return (string)dbValue;
        }

        public bool EventIsLocked(int eventId)
        {
            // The as bool? cast turns any non-bool scalar into null. A null, DBNull or an int 1
            // therefore all give false here.
            bool result = ExecSprocScalar("usp_eventrevIsLocked",
                CreateParameter("@EventId", eventId)
                ) as bool? ?? false;
            return result;
        }
        #endregion

        #region Get Damage Waiver amount for event
        public decimal GetDamageWaiverAmountForEvent(int eventId)
        {
            // The scalar goes through GetNullableDbValue before the cast, and a null result
            // becomes 0.
            var value = (decimal?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_eventrevGetDamageWaiverByEventId",
                                 CreateParameter("@EventId", eventId)));
            return value ?? 0;
        }

        #endregion

        #region Financial Info

        public List<EventRevenueFinancialInfoView> GetFinancialInformation(int eventId)
        {
            // Loads the result into a "FinancialInfo" table in the shared DataSet, which is reused
            // by other report methods.
            FillDataSet(DataSet, "dbo.usp_eventrevSelectFinancialInfo", "FinancialInfo",
                CommandType.StoredProcedure, CreateParameter("@EventId", eventId));
            List<EventRevenueFinancialInfoView> views = new List<EventRevenueFinancialInfoView>();
            if (DataSet != null &&  DataSet.Tables["FinancialInfo"] != null)
            {
                // Each numeric column that is null maps to 0. eveid is read as a non-nullable int,
                // so a DBNull there would throw InvalidCastException.
                foreach (var row in DataSet.Tables["FinancialInfo"].Rows.Cast<DataRow>())
                {
                    views.Add(new EventRevenueFinancialInfoView
                    {
                        EventId = row.Field<int>("eveid"),
                        NumberOfGuests = row.Field<decimal?>("numguests") ?? 0,
                        PerGuestCost = row.Field<decimal?>("Per Guest Cost") ?? 0,
                        PerGuestCostPercent = row.Field<decimal?>("Per Guest Cost Percent") ?? 0,
                        PerGuestGrossProfit = row.Field<decimal?>("Per Guest Gross Profit") ?? 0,
                        PerGuestSellPrice = row.Field<decimal?>("Per Guest Sell Price") ?? 0,
                        RevenueCode = row.Field<string>("rev_code"),
                        RevenueName = row.Field<string>("Revenue Name"),
                        TotalCost = row.Field<decimal?>("Total Cost") ?? 0,
                        TotalCostPercent = row.Field<decimal?>("Total Cost Percent") ?? 0,
                        TotalGrossProfit = row.Field<decimal?>("Total Gross Profit") ?? 0,
                        TotalSellPrice = row.Field<decimal?>("Total Sell Price") ?? 0
                    });
                }
            }
            // Removes the temporary table so later fills start without it. If the table is
            // missing, the indexer gives null and CanRemove returns false, so nothing is removed.
            if(DataSet != null && DataSet.Tables.CanRemove(DataSet.Tables["FinancialInfo"]))
            {
                DataSet.Tables.Remove("FinancialInfo");
            }
            return views;
        }
        #endregion

        #region Update Price
        /// <summary>
        /// Applies a new actual price to one revenue code through a stored procedure and returns
        /// the procedure's scalar result as a string. tryCounter tracks retries and callers
        /// normally leave it at 0.
        /// </summary>
        public string UpdatePrice(int eventId, string revenueCode, decimal newAmount, string userLanId = null,
            int tryCounter = 0)
        {
            try
            {
                if (userLanId == null)
                {
                    // The user id is resolved once and then passed into each retry, so later
                    // attempts reuse it.
                    userLanId = mmAppBase.UserMgr.GetUserLanId();
                }
                return (string)mmType.GetNullableDbValue(ExecSprocScalar(
                    "dbo.usp_eventrevUpdatePriceAdjustment",
                    CreateParameter("@EventId", eventId),
                    CreateParameter("@RevenueCodeToAdjust", revenueCode),
                    CreateParameter("@NewActualPrice", newAmount),
                    CreateParameter("@UserID", userLanId)));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                //try to redo it, maybe we have a lot of events that are updating and we have a deadlock
                tryCounter++;
                // The counter is incremented before this test, so attempts run with counters 0 to
                // 4. The failure that raises it to 5 throws, for five attempts in total. Only
                // SqlException is caught; other exceptions propagate.
                if (tryCounter > 4)
                {
                    throw new System.InvalidOperationException("Too many SqlExceptions", ex);
                }
                var random = new Random();
                // Waits a random 250 to 999 ms before retrying, so that concurrent callers do not
                // retry in step.
                Thread.Sleep(random.Next(250, 1000));
                return UpdatePrice(eventId, revenueCode, newAmount, userLanId, tryCounter);
            }
        }
        #endregion

        #region Apply Accounting Adjustment

        /// <summary>
        /// Inserts an accounting adjustment record for one revenue code. Unlike the lock methods,
        /// the user is always the current application user.
        /// </summary>
        public void ApplyAccountingAdjustment(int eventId, string revenueCode, decimal amountOfAdjustment, string adjustmentDescription, bool includeAddons)
        {
            ExecSproc("usp_AccountingAdjustmentInsertRecord",
                CreateParameter("@EventId", eventId),
                CreateParameter("@rev_code", revenueCode),
                CreateParameter("@UnitPrice", amountOfAdjustment),
                CreateParameter("@note ", adjustmentDescription),
                CreateParameter("@IncludeAddons", includeAddons),
                CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()));
        }
        #endregion

        #region Lock Records

        public void LockRecords(int eventId)
        {
            // Always records the current user, with no override parameter.
            ExecSproc("usp_eventRevLockRecords", CreateParameter("@EventId", eventId),
                CreateParameter("@AppUser", mmAppBase.UserMgr.GetUserLanId()));
        }

        public void LockNonStaffRecords(int eventId, string userLanId = null)
        {
            // A null userLanId falls back to the current user's id.
            if (userLanId == null)
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            ExecSproc("usp_eventRevLockNonStaffRecords", CreateParameter("@EventId", eventId),
                CreateParameter("@AppUser", userLanId));
        }

        public void UnLockRecords(int eventId, string userLanId = null)
        {
            // Same fallback as LockNonStaffRecords.
            if (userLanId == null)
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            ExecSproc("usp_eventRevUnLockRecords", CreateParameter("@EventId", eventId),
                CreateParameter("@AppUser", userLanId));
        }
        #endregion

        #region IsSpecialMarylandAlcoholTax

        public bool IsSpecialMarylandAlcoholTax(int eventId)
        {
            // True when the event has at least one row with state 'MD' and rev_code 'ALC', so a
            // count of 2 gives true and 0 gives false. A null count also gives false, because the
            // lifted comparison null > 0 is false.
            return (int?)mmType.GetNullableDbValue(ExecScalar(@"SELECT COUNT('x')
FROM dbo.eventrev
WHERE eveid = @EventID
	AND [state] = 'MD'
	AND rev_code = 'ALC'",
                CreateParameter("@EventId", eventId))) > 0;
        }
        #endregion

        #region Display Views
        public List<EventRevenueDisplayView> GetDisplayViewsByEventId(int eventId)
        {
            // Fills a "DisplayView" table in the shared DataSet.
            FillDataSet(DataSet, "dbo.usp_eventrevSelectDisplayViewByEventId", "DisplayView", CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));
            List<EventRevenueDisplayView> views = new List<EventRevenueDisplayView>();
            if (DataSet != null && DataSet.Tables.Contains("DisplayView"))
            {
                DataTable table = DataSet.Tables["DisplayView"];
                foreach (DataRow row in table.Rows)
                {
                    views.Add(PopulateEventRevenueDisplayView(row));
                }
                // Removes the temporary table after mapping. If that leaves the DataSet empty,
                // DataSet is set to null, which the FinancialInfo method does not do.
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return views;
        }

        /// <summary>
        /// Maps one row to a display view. act_stax2, bll_stax2, tax_pct2 and erv_pk are read as
        /// non-nullable, so a DBNull in any of them throws InvalidCastException, while the other
        /// numeric columns stay null.
        /// </summary>
        private static EventRevenueDisplayView PopulateEventRevenueDisplayView(DataRow row)
        {
            return new EventRevenueDisplayView()
            {
                act_amt = row.Field<decimal?>("act_amt"),
                act_stax2 = row.Field<decimal>("act_stax2"),
                bll_amt = row.Field<decimal?>("bll_amt"),
                bll_stax = row.Field<decimal?>("bll_stax"),
                bll_stax2 = row.Field<decimal>("bll_stax2"),
                bud_amt = row.Field<decimal?>("bud_amt"),
                comm_amt = row.Field<decimal?>("comm_amt"),
                def_pkg = row.Field<string>("def_pkg"),
                editdate = row.Field<DateTime?>("editdate"),
                edituser = row.Field<string>("edituser"),
                erv_pk = row.Field<int>("erv_pk"),
                evr_damt = row.Field<decimal?>("evr_damt"),
                evr_dpct = row.Field<decimal?>("evr_dpct"),
                fuel_amt = row.Field<decimal?>("fuel_amt"),
                grat_amt = row.Field<decimal?>("grat_amt"),
                jurisdict = row.Field<string>("jurisdict"),
                RevenueName = row.Field<string>("RevenueName"),
                state = row.Field<string>("state"),
                serv_amt = row.Field<decimal?>("serv_amt"),
                tax_pct = row.Field<decimal?>("tax_pct"),
                tax_pct2 = row.Field<decimal>("tax_pct2"),
                waiv_amt = row.Field<decimal?>("waiv_amt")
            };
        }
        #endregion

        #region Utility 
        public bool RoundRevCode(string revCode)
        {
            // Looks up the AllowRounding flag on the extension row for the revenue code's revenuct
            // record.
            const string query = @"SELECT x.AllowRounding 
FROM RevenuctXt x 
        INNER JOIN revenuct r ON r.rev_pk = x.RevenuctFk 
WHERE r.rev_code = @RevCode";
            // No match or a null flag both give false.
            bool result = (bool?)mmType.GetNullableDbValue(ExecScalar(query,
                                                  CreateParameter("@RevCode", revCode))) ?? false;

            return result;
        }

        public int ResetPriceChange(int eventId, string department, string revCode)
        {
            // Returns the procedure's integer scalar, or 0 when that scalar is null.
            return (int?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_eventrevResetPriceChange",
                                      CreateParameter("@EventId", eventId),
                                      CreateParameter("@Department", department),
                                      CreateParameter("RevCode", revCode)
                                      )) ?? 0;
        }

        /// <summary>
        /// Maps a def_pkg code to a department after upper-casing it, so "bev" and "BEV" both give
        /// Beverage.
        /// </summary>
        public static DepartmentType GetDepartmentFromDefPkg(string defPkg)
        {
            // A null defPkg throws NullReferenceException at ToUpper, before the switch.
            switch(defPkg.ToUpper())
            {
                case "BEV":
                return DepartmentType.Beverage;
                case "EQU":
                return DepartmentType.Equipment;
                case "MEN":
                return DepartmentType.Recipe;
                case "MIS":
                return DepartmentType.Miscellaneous;
                case "STA":
                return DepartmentType.Staff;
                default:
                    // Any code other than the five listed throws ArgumentException naming defPkg.
                    throw new ArgumentException("Invalid def_pkg", "defPkg");
            }
        }
        #endregion
    }//end of class
}//end of namespace
