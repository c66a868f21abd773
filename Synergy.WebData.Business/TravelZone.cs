using System.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Wizard generated code updated: 02/08/2021 10:39:11 AM
    /// </summary>
    public class TravelZone : ABusinessObjectGeneric<TravelZoneEntity>
    {
        #region private TravelZoneEntity _entity

        /// <summary>
        /// TravelZoneEntity private store, created in constructor; used as default entity.
        /// </summary>
        /// <key file="BusinessPreferences.xml">usedinmaincontext=TravelZone.Entity</key>
        /// <key file="BusinessPreferences.xml">getpublicindocument=TravelZone.Entity</key>
        /// <key file="BusinessPreferences.xml">createpublicindocument=TravelZone.Entity</key>
        /// <key file="BusinessPreferences.xml">updatepublicindocument=TravelZone.Entity</key>
        /// <key file="BusinessPreferences.xml">deletepublicindocument=TravelZone.Entity</key>
        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        private TravelZoneEntity _entity;
        /// <key file="BusinessPreferences.xml">privateentityname=_entity</key>
        #endregion
        #region public override TravelZoneEntity Entity

        /// <summary> TravelZoneEntity public property get/set default entity.
        /// <para /> On get - entity is bound to business object collection._dataRow.
        /// </summary>
        public override TravelZoneEntity Entity
        {
            // The getter rebinds the cached entity to the current DataRow on every read, so the
            // fields it returns follow whichever row is current at that moment.
            get
            {
                if (_entity == null) _entity = CreateEntityObject();
                // If the rebinding were skipped, a cached entity would keep returning an earlier
                // row after the current row moves.
                _entity.SetDataRow(DataRow); //!IMPORTANT: bind to business object collecton row, entity gets the fields from row.
                return _entity;
            }
            // Setting an entity also moves the business object's current DataRow to that entity's
            // row; setting null clears DataRow.
            set
            {
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }
        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        #endregion public override TravelZoneEntity SVTable
        #region public virtual TravelZoneRules Rules

        /// <summary>
        /// TravelZoneRule with proper casting.
        /// </summary>
        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public virtual TravelZoneRules Rules
        {
            // The cast fails if BusinessRuleObj holds a rule object of any other type.
            get { return (TravelZoneRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }
        #endregion public virtual TravelZoneRules Rules
        #region public virtual TravelZoneDataAccess DataAccessObject 

        /// <summary>
        /// TravelZoneDataAccess with proper casting.
        /// </summary>
        public virtual TravelZoneDataAccess DataAccessObject { get { return (TravelZoneDataAccess)GetDataAccessObject(); } }
        #endregion public virtual TravelZoneDataAccess DataAccessObject
        #region public TravelZone()

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <key file="BusinessPreferences.xml">primarykey=zon_id</key>
        /// <key file="BusinessPreferences.xml">physicalDbcObjectName=dbo.zones</key>
        /// <key file="BusinessPreferences.xml">tablename=Zones</key>
        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        public TravelZone()
        {
            // TableName, PhysicalDbcObjectName and PrimaryKey must match the zones table and the
            // zon_id key that the stored procedures use.
            TableName = "Zones";
            PhysicalDbcObjectName = "dbo.zones";
            PrimaryKey = "zon_id";

            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so hook
            // code must not depend on either of them.
            HookConstructor();
            EntityCentric = true;
            // This name is passed on to the factory when the data access mode is MtDns.
            RemoteDataAccessClass = "TravelZoneDataAccess";
        }
        #endregion Constructor  
        #region Abstracts

        /// <summary>
        /// Local, remote or through MtDns.
        /// </summary>
        /// <param name="dataAccessClassName"></param>
        /// <returns></returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the data access object comes from the factory by class name; in every
            // other mode a local TravelZoneDataAccess is built directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new TravelZoneDataAccess();
        }
        
        // All Constructors call this.
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Every TravelZone gets its own TravelZoneRules with itself as the host.
            return new TravelZoneRules(this);
        }
        
        /// <param name="entity">Entity to set the default values.</param>
        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        protected override void HookSetDefaultValues(TravelZoneEntity entity)
        {
            // zon_cuser, zone_code and zone_name default to empty strings and both amounts default
            // to 0, so a new zone fails those required-field checks until they are filled in.
            // Whether a zero rate or cost counts as empty depends on mmType.IsEmpty.
            entity.IsActive = true; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _isActive with no qoutes might be System cheating here
            entity.zon_create = Utility.Now; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _zon_create with no qoutes might be System cheating here
            entity.zon_cuser = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _zon_cuser with no qoutes might be System cheating here
            entity.zone_code = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _zone_code with no qoutes might be System cheating here
            entity.zone_cost = 0M; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _zone_cost with no qoutes might be System cheating here
            entity.zone_name = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _zone_name with no qoutes might be System cheating here
            entity.zone_rate = 0M; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _zone_rate with no qoutes might be System cheating here
            /*
             * Use Wizard generated code AddWebConfigMemberHookHook to add code to <userControls>, <memberhooking> section in web.config
             * Use General generated code HookSetDefaultValues to add more lines of code here, i.e. custom code
             */
        }
        
        /// <summary>
        /// Called by all Constructors, so construction for every constructor is here.
        /// Instantiate 
        /// </summary>
        /// <remarks>Wizard generated code updated: 02/08/2021 10:39:11 AM</remarks>
        protected override void HookConstructor()
        {
            /*
             * Use Wizard generated code AddWebConfigMemberHookHook to add code to <userControls>, <memberhooking> section in web.config
             * Use General generated code HookContructor to add more lines of code here, i.e. constructor custom code
             */
        } 
        #endregion Abstracts

        /// <returns>Entity for Primary Key(s)</returns>
        /// <param name="pk"></param>
        public TravelZoneEntity GetByPk(int pk)
        {
            // The key travels as an object, and the parameter name must match the one expected by
            // usp_zonesSelectByPK.
            return GetEntity(
                "dbo.usp_zonesSelectByPK",
                CreateParameter("@zon_id", (object) pk)
                );
        }
        /*
         * Use Wizard generated code AddExtendedMemberProcedureToPartialCs to add code to this partial class
         * Use General generated code AddExtendedMemberProcedureToPartialCs to add more code here, i.e. custom code
         */
    }
}
