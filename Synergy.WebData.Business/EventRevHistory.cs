/*
 * Business object for the EventRevHistory table. It binds an EventRevHistoryEntity to the current
 * DataRow, supplies default values, and hands persistence to EventRevHistoryDataAccess, either
 * locally or through the application factory when data access runs over WCF. CopyEventRevenue
 * copies an EventRevenueEntity into a new history row and saves it, returning the new key, or 0
 * with an error message. HistoryExists counts saved rows for an event id, and reads by key go
 * through the stored procedure usp_EventRevHistorySelectByPK.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System;
using System.Data;

namespace Synergy.WebData.Business
{
    public class EventRevHistory : ABusinessObjectGeneric<EventRevHistoryEntity>
    {
        /// <summary>
        /// Cached entity wrapper, created lazily by the Entity getter and replaced by its setter.
        /// </summary>
        private EventRevHistoryEntity _entity;
        
        #region Properties & Methods
        
        #region Entity
        public override EventRevHistoryEntity Entity
        {
            get
            {
                if (_entity == null) _entity = CreateEntityObject();
				// Rebinding on every read keeps the cached entity pointing at whatever DataRow the
				// object currently holds, so after the row changes the same entity object reflects
				// the new row rather than the old one.
				_entity.SetDataRow(this.DataRow); 
                return _entity;
            }
            set
            {
                _entity = value;
                // Keeps DataRow in step with the assigned entity; assigning null clears the row as
                // well.
                if (_entity != null) DataRow = _entity.GetDataRow();
                else DataRow = null;
            }
        }
        #endregion
        #region Rules
        public virtual EventRevHistoryRules Rules
        {
            get
            {
				
                // A plain cast: a null rule object comes back as null, while a rule object of
                // another type throws InvalidCastException.
                return (EventRevHistoryRules)BusinessRuleObj;
            }
            set
            {
				
                BusinessRuleObj = value;
            }
        }
        #endregion
        #region DataAccessObject
        public virtual EventRevHistoryDataAccess DataAccessObject
        {
            get { return (EventRevHistoryDataAccess)GetDataAccessObject(); }
        }
        #endregion
        
        #region Constructor

        /// <summary>
        /// This object contains no business properties or methods.  It is generally for holding static (primary key) data.
        /// </summary>
        public EventRevHistory()
        {
            // These names tie the object to the dbo.EventRevHistory table keyed by
            // EventRevHistoryPk; they are set before HookConstructor runs, so an override can see
            // them.
            TableName = "EventRevHistory";
            PhysicalDbcObjectName = "dbo.EventRevHistory";
            PrimaryKey = "EventRevHistoryPk";
            HookConstructor();
            
            EntityCentric = true;
            // Class name used for remote data access; it matches the local type that
            // CreateDataAccessObject builds outside WCF mode.
            RemoteDataAccessClass = "EventRevHistoryDataAccess";
        }

        #endregion
        #region Create Objects

        /// <summary>
        /// Outside WCF mode the local SQL data access class is built directly; in WCF mode the
        /// class name passed in is resolved by the application factory.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // return default data access object
            if (mmAppBase.DefaultDataAccessMode != mmDataAccessMode.WCF) return new EventRevHistoryDataAccess();
            
            // return remote data access object
            return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EventRevHistoryRules(this);
        }
        /// <summary>
        /// Fills the listed columns, such as the second tax fields, locked and RewardsFactor, so a
        /// new row starts with values for them; a null entity is left untouched.
        /// </summary>
        protected override void HookSetDefaultValues(EventRevHistoryEntity entity)
        {
            if (entity != null)
            {
                // Initialize Entity fields (non-nullable fields or AddDateColumns)
                entity.act_stax2 = 0M;
                entity.bll_stax2 = 0M;
                entity.bud_stax2 = 0M;
                // Creation time comes from Utility.Now, while CreatedBy and rev_code start as
                // empty strings.
                entity.Created = Utility.Now;
                entity.CreatedBy = "";
                entity.erv_pk = 0;
                entity.locked = false;
                entity.RewardsFactor = 0M;
                entity.rev_code = String.Empty;
                entity.tax_pct2 = 0M;
                
            }
        }
        /// <summary>
        /// Empty here; a derived class can override it to run setup after the table names are set.
        /// </summary>
        protected override void HookConstructor()
        {
        }
        #endregion

        #region Entity Services

        #region GetByPk Entity Service (SelectByPk)
        /// <summary>
        /// This entity service retrieves a single entity based on its primary key.
        /// </summary>
        /// <returns></returns>
        public EventRevHistoryEntity GetByPk(int eventRevHistoryPk)
        {
            // Passes the key to usp_EventRevHistorySelectByPK as @EventRevHistoryPk; the same
            // procedure backs CreateSelectByPkCommand in the data access class.
            EventRevHistoryEntity entity = GetEntity("dbo.usp_EventRevHistorySelectByPK", CreateParameter("@EventRevHistoryPk", eventRevHistoryPk));
			
			return entity;
		}
        #endregion
        
        #endregion //Entity Services

        #region Business Methods

        /// <summary>
        /// Copies every listed field of the source revenue entity into a new history entity, then
        /// saves it. When no user id is given, the current user's id from UserMgr is stored as
        /// CreatedBy. A null source throws on the first field read.
        /// </summary>
        public int CopyEventRevenue(EventRevenueEntity eventRevenueEntity, out string error, string userLanId = null)
        {
            if (userLanId == null) userLanId = mmAppBase.UserMgr.GetUserLanId();
            EventRevHistoryEntity erhe = NewEntity();
            erhe.act_amt = eventRevenueEntity.act_amt;
            erhe.act_stax = eventRevenueEntity.act_stax;
            erhe.act_stax2 = eventRevenueEntity.act_stax2;
            erhe.actbud = eventRevenueEntity.actbud;
            erhe.bll_amt = eventRevenueEntity.bll_amt;
            erhe.bll_stax = eventRevenueEntity.bll_stax;
            erhe.bll_stax2 = eventRevenueEntity.bll_stax2;
            erhe.bud_amt = eventRevenueEntity.bud_amt;
            erhe.bud_stax = eventRevenueEntity.bud_stax;
            erhe.bud_stax2 = eventRevenueEntity.bud_stax2;
            erhe.comm_amt = eventRevenueEntity.comm_amt;
            erhe.CommissionableAmt = eventRevenueEntity.CommissionableAmt;
            erhe.cost_goods = eventRevenueEntity.cost_goods;
            // Created marks the time of the copy, while editdate and edituser keep the source's
            // values; the history row's own key is not taken from the source.
            erhe.Created = Utility.Now;
            erhe.CreatedBy = userLanId;
            erhe.def_pkg = eventRevenueEntity.def_pkg;
            erhe.destinationBll_stax = eventRevenueEntity.destinationBll_stax;
            erhe.destinationTaxPct = eventRevenueEntity.destinationTaxPct;
            erhe.editdate = eventRevenueEntity.editdate;
            erhe.edituser = eventRevenueEntity.edituser;
            erhe.ElligibleCommPct = eventRevenueEntity.ElligibleCommPct;
            erhe.EmployeeCommissionAmt = eventRevenueEntity.EmployeeCommissionAmt;
            erhe.erv_pk = eventRevenueEntity.erv_pk;
            erhe.eveid = eventRevenueEntity.eveid;
            erhe.evr_cnt = eventRevenueEntity.evr_cnt;
            erhe.evr_damt = eventRevenueEntity.evr_damt;
            erhe.evr_dpct = eventRevenueEntity.evr_dpct;
            erhe.fuel_amt = eventRevenueEntity.fuel_amt;
            erhe.gl_rollup = eventRevenueEntity.gl_rollup;
            erhe.grat_amt = eventRevenueEntity.grat_amt;
            erhe.jurisdict = eventRevenueEntity.jurisdict;
            erhe.locked = eventRevenueEntity.locked;
            erhe.NonCommissionableAmt = eventRevenueEntity.NonCommissionableAmt;
            erhe.Notes = eventRevenueEntity.Notes;
            erhe.originBll_stax = eventRevenueEntity.originBll_stax;
            erhe.originJurisdict = eventRevenueEntity.originJurisdict;
            erhe.originMealsTaxPct = eventRevenueEntity.originMealsTaxPct;
            erhe.originMealsTaxPctCollected = eventRevenueEntity.originMealsTaxPctCollected;
            erhe.originState = eventRevenueEntity.originState;
            erhe.originTaxPct = eventRevenueEntity.originTaxPct;
            erhe.OverrideCommissionPct = eventRevenueEntity.OverrideCommissionPct;
            erhe.rev_code = eventRevenueEntity.rev_code;
            erhe.RewardsFactor = eventRevenueEntity.RewardsFactor;
            erhe.serv_amt = eventRevenueEntity.serv_amt;
            erhe.serv_empl = eventRevenueEntity.serv_empl;
            erhe.serv_hous = eventRevenueEntity.serv_hous;
            erhe.serv_tot = eventRevenueEntity.serv_tot;
            erhe.StandardCommPct = eventRevenueEntity.StandardCommPct;
            erhe.state = eventRevenueEntity.state;
            erhe.tax_pct = eventRevenueEntity.tax_pct;
            erhe.tax_pct2 = eventRevenueEntity.tax_pct2;
            erhe.waiv_amt = eventRevenueEntity.waiv_amt;

          
            // Only RulesPassed counts as success: the key is read from the saved entity and error
            // is null. Any other result returns 0 with SaveErrorMessage in error, so callers
            // should test for 0.
            var saved = SaveEntity(erhe);
            if (saved == mmSaveDataResult.RulesPassed)
            {
                error = null;
                return erhe.EventRevHistoryPk;
            }

            error = SaveErrorMessage;
            return 0;
        }

        /// <summary>
        /// Counts history rows whose eveid matches: 3 saved copies give 3 and so true, none gives 0
        /// and so false.
        /// </summary>
        public bool HistoryExists(int eventId)
        {
            var result = ExecScalar("SELECT COUNT(eveid) FROM EventRevHistory WHERE eveid = @EventId",
                 CreateParameter("@EventId", eventId));
            // The COUNT result is unwrapped from its database value and cast to int before it is
            // compared with zero.
            return (int)mmType.GetNullableDbValue(result) != 0;
        }
        #endregion //Business Methods

        #endregion //Properties & Methods
    }
}
