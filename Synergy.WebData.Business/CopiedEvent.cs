using System;
using System.Data;


using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;


// Busines Object Classes

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Records that an event was copied from another database, with the source database, source
    /// event, who copied it and when.
    /// </summary>
    public class CopiedEvent : ABusinessObjectGeneric<CopiedEventEntity>
    {
        #region members

        /// <summary>
        /// Internal instance of the Entity object. 
        /// Always exists whether or not the object is currently in use.
        /// </summary>
        private CopiedEventEntity _entity = null;

        /// <summary>
        /// Entity object
        /// </summary>
        public override CopiedEventEntity Entity
        {
            get 
            { 
                // The entity is created lazily once and then reused, but it is rebound to the
                // current DataRow on every read so it always reflects the present row.
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }

                _entity.SetDataRow(this.DataRow);

                return _entity; 
            }
            set { 
                
                _entity = value;
                if (_entity != null)
                {
                    this.DataRow = _entity.GetDataRow();
                }
                else
                {
                    // Clearing the entity also detaches the business object from its row.
                    this.DataRow = null;
                }
            }
        }

        /// <summary>
        /// Business Logic and Validation Rule methods for the
        /// CopiedEvent class.
        /// </summary>
        public virtual CopiedEventRules Rules
        {
            get { return (CopiedEventRules)this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value; }
        }

        /// <summary>
        /// Intance of the business specific Data Access
        /// object.
        /// </summary>
        public virtual CopiedEventDataAccess DataAccessObject
        {
            get { return (CopiedEventDataAccess)this.GetDataAccessObject(); }
        }

        #endregion
        
        #region constructors

        public CopiedEvent() : base()
        {
            //
            // Physicla Database table name. 
            // Used for data access operations for this object.
            //
            TableName = "CopiedEvents";   
            PhysicalDbcObjectName = "dbo.CopiedEvents";

            PrimaryKey = "CopiedEventsID";

            HookConstructor();

            EntityCentric = true;

            this.RemoteDataAccessClass = "CopiedEventDataAccess";
        
        }
        #endregion
        
        #region class methods

		// new DALC instance to use for data access - CALLED ONLY IF LOCALLY CREATED
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) 
		{
            // In remote mode the factory supplies the data access object by class name, which is
            // why RemoteDataAccessClass is set in the constructor.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

			return new CopiedEventDataAccess(); 
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CopiedEventRules(this);
		}
        /// <summary>
        /// Hook to Set defaults from new action
        /// </summary>
        /// <param name="entity"></param>
        protected override void HookSetDefaultValues(CopiedEventEntity entity)
        {
            // New rows are stamped with the copy time and the current user's LAN id, so callers
            // need not set them.
            entity.DateCopied = Utility.Now;
            entity.WhoCopied = mmAppBase.UserMgr.GetUserLanId();
        }

        #endregion

        #region extended methods

        protected override void HookConstructor()
        {
            return;
        }

        public CopiedEventEntity GetByPk(int copiedEventsPk)
        {
            return GetEntity("dbo.usp_CopiedEventsSelectByPK",
                CreateParameter("@CopiedEventsID", copiedEventsPk));
        }

        /// <summary>
        /// The source database name and event key together identify the original event; one event
        /// may have been copied several times, hence a list.
        /// </summary>
        public mmBindingList<CopiedEventEntity> GetByEvent(string sourceDataBase,int eventId)
        {
            var pSourceDatabase = CreateParameter("@SourceDatabase", sourceDataBase);
            var pEvent = CreateParameter("@SourceEventPk", eventId);
            return GetEntityList("dbo.usp_CopiedEventsSelectBySourceEvent", pSourceDatabase, pEvent);
        }

        #endregion
    }
}
