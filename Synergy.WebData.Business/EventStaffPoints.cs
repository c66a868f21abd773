using System.Data;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represenstation of an EventStaffPoints that is implemented as a business object.
    /// </summary>
    public class EventStaffPoints : ABusinessObjectGeneric<EventStaffPointsEntity>
    {
        #region Fields

        private EventStaffPointsEntity _entity = null;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Each read re-binds the cached entity to the current DataRow. Callers therefore always
        /// see the row the business object points at now, not the row it held when first read.
        /// </summary>
        public override EventStaffPointsEntity Entity
        {
            get
            {
                if (_entity == null)
                    _entity = this.CreateEntityObject();

                _entity.SetDataRow(this.DataRow);

                return _entity;
            }
            set
            {
                // Assigning null also clears the DataRow, so the object no longer refers to any
                // record.
                this._entity = value;
                if (_entity != null)
                    base.DataRow = _entity.GetDataRow();
                else
                    this.DataRow = null;
            }
        }

        /// <summary>
        /// Allows access to the business rules specification.
        /// </summary>
        public virtual EventStaffPointsRules Rules
        {
            get { return (EventStaffPointsRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        /// <summary>
        /// Allows access to the data access object.
        /// </summary>
        public virtual EventStaffPointsDataAccess DataAccessObject
        {
            get { return (EventStaffPointsDataAccess)this.GetDataAccessObject(); }
        }

        #endregion Properties

        #region Constructors

        public EventStaffPoints()
            : base()
        {
            // Set explicitly in case HookConstructor removed by developer.
            this.TableName = "EventStaffPoints";
            // These are set before HookConstructor so a hook can still override them. The two
            // settings after the hook are applied last and cannot be changed by it.
            this.PhysicalDbcObjectName = "dbo.EventStaffPoints";
            this.PrimaryKey = "EventStaffPointsPk";

            HookConstructor();

            this.EntityCentric = true;
            this.RemoteDataAccessClass = "EventStaffPointsDataAccess";
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Creates the MM2008 object responsible for data access.
        /// </summary>
        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In remote mode the factory builds the data access object from the class name. This
            // is why RemoteDataAccessClass must match EventStaffPointsDataAccess.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new EventStaffPointsDataAccess();
        }

        /// <summary>
        /// Creates the business rules for this business object.
        /// </summary>
        protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
        {
            return new EventStaffPointsRules(this);
        }

        /// <summary>
        /// Sets the default values of a new entity.
        /// </summary>
        protected override void HookSetDefaultValues(EventStaffPointsEntity entity)
        {
            // New records start active with zero points, stamped with the current user's LAN ID
            // and time.
            entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
            entity.Created = Utility.Now;
            entity.IsActive = true;
            entity.Points = 0;

        }

        /// <summary>
        /// Called at the end of the constructor.
        /// </summary>
        protected override void HookConstructor()
        {
        }

        /// <summary>
        /// Returns whatever GetEntity yields for the stored procedure; callers should check the
        /// result for a found record.
        /// </summary>
        public EventStaffPointsEntity GetByPk(int eventStaffPointsPk)
        {
            IDbDataParameter[] cpara = { base.CreateParameter("@EventStaffPointsPk", eventStaffPointsPk) };
            return GetEntity("dbo.usp_EventStaffPointsSelectByPk", cpara);
        }

        /// <summary>
        /// Uses a separate procedure keyed on the event ID. Which row is returned when several
        /// match is decided by that procedure.
        /// </summary>
        public EventStaffPointsEntity GetByEventId(int eventId)
        {
            IDbDataParameter[] cpara = { base.CreateParameter("@EventId", eventId) };
            return GetEntity("dbo.usp_EventStaffPointsSelectByEventId", cpara);
        }

        #endregion Methods
    }
}
