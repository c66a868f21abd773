/*
 * Business object for pickup tracking records that ties an entity to its DataRow, to the
 * PickupTrackingRules class and to a data access class. The constructor names the table, physical
 * object and primary key. The factory overrides decide whether data access comes from the
 * application factory or is built directly. New entities get default values, and GetByPk loads one
 * record through a select-by-primary-key stored procedure.
 */
namespace Synergy.WebData.Business
{
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Data;


    public class PickupTracking : ABusinessObjectGeneric<PickupTrackingEntity>
    {
        private PickupTrackingEntity _entity;
        public override PickupTrackingEntity Entity
        {
            get
            {
                // Created lazily once, but rebound to the current DataRow on every read, so the
                // same entity object always reflects whatever DataRow holds at that moment.
                if (this._entity == null)
                {
                    this._entity = CreateEntityObject();
                }
                this._entity.SetDataRow(this.DataRow);
                return this._entity;
            }
            set
            {
                this._entity = value;
                // Assigning null clears DataRow too, keeping entity and row in step.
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


        public virtual PickupTrackingRules Rules
        {
            get
            {
                // An explicit cast, so it throws InvalidCastException if BusinessRuleObj holds a
                // different rule type.
                return (PickupTrackingRules)this.BusinessRuleObj;
            }
            set
            {
                this.BusinessRuleObj = value;
            }
        }

        public virtual new PickupTrackingDataAccess DataAccessObject
        {
            get
            {
                return (PickupTrackingDataAccess)this.GetDataAccessObject();
            }
        }

        public PickupTracking() 
            : base()
        {
            this.TableName = "PickupTracking";
            this.PhysicalDbcObjectName = "dbo.PickupTracking";
            this.PrimaryKey = "PickupTrackingPk";
            // HookConstructor runs before EntityCentric is set to true, so code placed in that
            // hook sees the earlier value.
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "PickupTrackingDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WebService mode the class name is resolved through the application factory; in
            // any other mode a local PickupTrackingDataAccess is built directly.
            if ((mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService))
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new PickupTrackingDataAccess();
            }
        }
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new PickupTrackingRules(this);
        }
    
        protected override void HookSetDefaultValues(PickupTrackingEntity entity)
        {
            if ((entity != null))
            {
                entity.Created = Utility.Now;
                // CreatedBy starts as an empty string and EventID as 0; both are checked by
                // ValidateCreatedBy and ValidateEventID in PickupTrackingRules.
                entity.CreatedBy = string.Empty;
                entity.EventID = 0;
            }
        }
        protected override void HookConstructor()
        {
        }
        
        
        public PickupTrackingEntity GetByPk(int pickupTrackingPk)
        {
            // Passes the key as @PickupTrackingPk to the select-by-PK procedure and returns the
            // entity GetEntity builds from the result.
            return this.GetEntity("dbo.usp_PickupTrackingSelectByPK", new System.Data.IDbDataParameter[] { this.CreateParameter("@PickupTrackingPk", pickupTrackingPk) });
        }
    }
}
