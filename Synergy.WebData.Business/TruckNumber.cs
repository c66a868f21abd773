using System.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Wizard generated code updated: 10/25/2023 9:45:43 AM
    /// </summary>
    public class TruckNumber : ABusinessObjectGeneric<TruckNumberEntity>
    {
        #region private TruckNumberEntity _entity

        /// <summary>
        /// TruckNumberEntity private store, created in constructor; used as default entity.
        /// </summary>
        /// <key file="BusinessPreferences.xml">usedinmaincontext=TruckNumber.Entity</key>
        /// <key file="BusinessPreferences.xml">getpublicindocument=TruckNumber.Entity</key>
        /// <key file="BusinessPreferences.xml">createpublicindocument=TruckNumber.Entity</key>
        /// <key file="BusinessPreferences.xml">updatepublicindocument=TruckNumber.Entity</key>
        /// <key file="BusinessPreferences.xml">deletepublicindocument=TruckNumber.Entity</key>
        /// <remarks>Wizard generated code updated: 10/25/2023 9:45:43 AM</remarks>
        private TruckNumberEntity _entity;
        /// <key file="BusinessPreferences.xml">privateentityname=_entity</key>
        #endregion
        #region public override TruckNumberEntity Entity

        /// <summary> TruckNumberEntity public property get/set default entity.
        /// <para /> On get - entity is bound to business object collection._dataRow.
        /// </summary>
        public override TruckNumberEntity Entity
        {
            // Just like TravelZone.Entity, each read rebinds the cached entity to the current
            // DataRow.
            get
            {
                if (_entity == null) _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow); //!IMPORTANT: bind to business object collecton row, entity gets the fields from row.
                return _entity;
            }
            set
            {
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }
        /// <remarks>Wizard generated code updated: 10/25/2023 9:45:43 AM</remarks>
        #endregion public override TruckNumberEntity SVTable
        #region public virtual TruckNumberRules Rules

        /// <summary>
        /// TruckNumberRule with proper casting.
        /// </summary>
        /// <remarks>Wizard generated code updated: 10/25/2023 9:45:43 AM</remarks>
        public virtual TruckNumberRules Rules
        {
            get { return (TruckNumberRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }
        #endregion public virtual TruckNumberRules Rules
        #region public virtual TruckNumberDataAccess DataAccessObject 

        /// <summary>
        /// TruckNumberDataAccess with proper casting.
        /// </summary>
        public virtual TruckNumberDataAccess DataAccessObject { get { return (TruckNumberDataAccess)GetDataAccessObject(); } }
        #endregion public virtual TruckNumberDataAccess DataAccessObject
        #region public TruckNumber()

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <key file="BusinessPreferences.xml">primarykey=trk_pk</key>
        /// <key file="BusinessPreferences.xml">physicalDbcObjectName=dbo.TruckNumbers</key>
        /// <key file="BusinessPreferences.xml">tablename=TruckNumbers</key>
        /// <remarks>Wizard generated code updated: 10/25/2023 9:45:43 AM</remarks>
        public TruckNumber()
        {
            // These values must match the TruckNumbers table and its trk_pk key used by the
            // procedures.
            TableName = "TruckNumbers";
            PhysicalDbcObjectName = "dbo.TruckNumbers";
            PrimaryKey = "trk_pk";

            // The same order as in TravelZone applies here: HookConstructor runs before
            // EntityCentric is set.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "TruckNumberDataAccess";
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
            // In WCF mode the data access object comes from the factory; otherwise a
            // TruckNumberDataAccess is built locally.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new TruckNumberDataAccess();
        }
        
        // All Constructors call this.
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new TruckNumberRules(this);
        }
        
        /// <param name="entity">Entity to set the default values.</param>
        /// <remarks>Wizard generated code updated: 10/25/2023 9:45:43 AM</remarks>
        protected override void HookSetDefaultValues(TruckNumberEntity entity)
        {
            // New trucks start active with every equipment flag off. Size, weight and year are
            // kept as strings and default to empty.
            entity.active = true; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _active with no qoutes might be System cheating here
            entity.Color = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _Color with no qoutes might be System cheating here
            entity.GrossWeight = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _GrossWeight with no qoutes might be System cheating here
            entity.HasGPS = false; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _HasGPS with no qoutes might be System cheating here
            entity.HasLiftGate = false; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _HasLiftGate with no qoutes might be System cheating here
            entity.HasLogo = false; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _HasLogo with no qoutes might be System cheating here
            entity.Height = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _Height with no qoutes might be System cheating here
            entity.InsuranceCo = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _InsuranceCo with no qoutes might be System cheating here
            entity.InsurancePolicyNo = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _InsurancePolicyNo with no qoutes might be System cheating here
            entity.LicenseNo = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _LicenseNo with no qoutes might be System cheating here
            entity.LicenseState = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _LicenseState with no qoutes might be System cheating here
            entity.Make = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _Make with no qoutes might be System cheating here
            entity.Model = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _Model with no qoutes might be System cheating here
            entity.ModelYear = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _ModelYear with no qoutes might be System cheating here
            entity.OverallLength = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _OverallLength with no qoutes might be System cheating here
            entity.trk_create = Utility.Now; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _trk_create with no qoutes might be System cheating here
            entity.trk_cuser = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _trk_cuser with no qoutes might be System cheating here
            entity.trk_truckno = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _trk_truckno with no qoutes might be System cheating here
            entity.VIN = ""; // Wizard generated code . Wizard generated 10/30/2011 14:03:38 - _VIN with no qoutes might be System cheating here
            /*
             * Use Wizard generated code AddWebConfigMemberHookHook to add code to <userControls>, <memberhooking> section in web.config
             * Use General generated code HookSetDefaultValues to add more lines of code here, i.e. custom code
             */
        }
        
        /// <summary>
        /// Called by all Constructors, so construction for every constructor is here.
        /// Instantiate 
        /// </summary>
        /// <remarks>Wizard generated code updated: 10/25/2023 9:45:43 AM</remarks>
        protected override void HookConstructor()
        {
            /*
             * Use Wizard generated code AddWebConfigMemberHookHook to add code to <userControls>, <memberhooking> section in web.config
             * Use General generated code HookContructor to add more lines of code here, i.e. constructor custom code
             */
        } 
        #endregion Abstracts

        /// <returns>Entity for Primary Key(s)</returns>
        /// <param name="truckNumberPk"></param>
        public TruckNumberEntity GetByPk(int truckNumberPk)
        {
            // The parameter name @trk_pk must match the one in usp_TruckNumbersSelectByPK.
            return GetEntity(
                "dbo.usp_TruckNumbersSelectByPK",
                CreateParameter("@trk_pk", (object) truckNumberPk)
                );
        }
        
        /// <returns>Active TruckNumbers.</returns>
        public mmBindingList<TruckNumberEntity> GetActive()
        {
            // Which trucks count as active is decided inside the stored procedure.
            return GetEntityList("dbo.usp_TruckNumbersSelectActive");
        }
        
        /// <returns>TruckNumbers based on EventId and that are assigned to event security.</returns>
        public mmBindingList<TruckNumberEntity> GetTrucksForEventSecurityList(int eventId)
        {
            // This is needed to force the new stuff into this table.
            if (DataSet != null && DataSet.Tables["SelectedTrucks"] != null)
            {
                // A SelectedTrucks table left from an earlier call is removed first, so the rows
                // for the new event are loaded fresh instead of mixing with the old list.
                DataSet.Tables.Remove("SelectedTrucks");
            }

            // The results are loaded into the named table SelectedTrucks, which keeps them apart
            // from AvailableTrucks within the same DataSet.
            return GetEntityList<TruckNumberEntity>(
                "dbo.usp_TruckNumbersSelectTrucksForEventSecurityList",
                "SelectedTrucks",
                CreateParameter("@EventId", eventId)
                );
        }
        
        /// <returns>TruckNumbers based on EventId and that are not assigned to event security.</returns>
        public mmBindingList<TruckNumberEntity> GetTrucksNotForEventSecurityList(int eventId)
        {
            // This is needed to force the new stuff into this table.
            if (DataSet != null && DataSet.Tables["AvailableTrucks"] != null)
            {
                // The AvailableTrucks table is dropped for the same reason, so each event ID gets
                // a fresh list.
                DataSet.Tables.Remove("AvailableTrucks");
            }

            return GetEntityList<TruckNumberEntity>(
                "dbo.usp_TruckNumbersTrucksNotSelectedForEventSecurityList",
                "AvailableTrucks",
                CreateParameter("@EventId", eventId)
                );
        }
        /*
         * Use Wizard generated code AddExtendedMemberProcedureToPartialCs to add code to this partial class
         * Use General generated code AddExtendedMemberProcedureToPartialCs to add more code here, i.e. custom code
         */
    }
}
