/*
 * Loads, defaults and exposes rows of the EventLeadDetails table, each tied to a parent event
 * through EventFk. The constructor sets the table, key and parent-link settings. Data access comes
 * from a remote factory in WCF mode and is otherwise built locally. Whenever the parent event is
 * retrieved or navigated, the parent's key is passed to GetByEventPk so the details follow the
 * current event. The Entity property shares one cached wrapper and binds it to whatever DataRow
 * the object holds at the moment of each read.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Entity-centric business object; its rule object and data access object come from the
    /// overrides below.
    /// </summary>
    public class EventLeadDetail : ABusinessObjectGeneric<EventLeadDetailEntity>
    {
    	/// <summary>
    	/// Cached wrapper, created on the first read of Entity and reused by every later read.
    	/// </summary>
    	private EventLeadDetailEntity _entity = null;        
    	public override EventLeadDetailEntity Entity
    	{
    		get
    		{
    			// Each read binds the cached wrapper to this.DataRow again, so the same instance
    			// shows the values of the current row after a reload or a move to another row.
    			if(_entity == null) _entity = CreateEntityObject();             
    			_entity.SetDataRow(this.DataRow);
    			return _entity;
    		}
    		set
    		{        
    			_entity = value;
    			// Assigning null clears both the cached wrapper and DataRow.
    			this.DataRow = (_entity != null ? _entity.GetDataRow() : null); 
    		}
    	}

        #region Public Properties
        #region public virtual EventLeadDetailRules Rules { get; set; }
		/// <summary>
		/// Returns or sets the business rule object.
		/// </summary>
		public virtual EventLeadDetailRules Rules
		{
		    get { return (EventLeadDetailRules)BusinessRuleObj; }
		    set { BusinessRuleObj = value; }
		}
        #endregion
        #region public virtual EventLeadDetailDataAccess DataAccessObject { get; set; }
		/// <summary>
		/// Returns the data access object.
		/// </summary>
		public virtual EventLeadDetailDataAccess DataAccessObject
		{
		    // The cast holds only if the base accessor returns an EventLeadDetailDataAccess; in
		    // WCF mode that object comes from the factory.
		    get { return (EventLeadDetailDataAccess)GetDataAccessObject(); }
		}
		#endregion
		#endregion

        #region Constructors
        /// <summary>
        /// Creates a new <see cref="EventLeadDetail"/> object.
        /// </summary>
        public EventLeadDetail()
		{
			TableName            = "EventLeadDetails";
			PhysicalDbcObjectName = "dbo.EventLeadDetails";
			PrimaryKey           = "EventLeadDetailsPk";

			// Runs after the table and key names are set, so an override can already see them.
			HookConstructor();
            
			EntityCentric              = true;
			RemoteDataAccessClass      = "EventLeadDetailDataAccess";
		}
		#endregion

		#region Business Methods
		#region protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		/// <summary>
		/// Creates the data access object, through the remote factory when that
		/// data access mode is configured.
		/// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
 			// Only WCF mode goes through the factory with the given class name; every other mode
 			// builds a local EventLeadDetailDataAccess and ignores the name.
 			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
			    return(mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName));
			}
			else
			{
				return (new EventLeadDetailDataAccess());
			}
		}
		#endregion

        #region  protected override mmBusinessRule CreateBusinessRuleObject()
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EventLeadDetailRules(this);
        }
        #endregion

        #region protected override void HookSetDefaultValues(EventLeadDetailEntity entity)
        /// <summary>
        /// Sets the default values of a new entity.
        /// </summary>
        protected override void HookSetDefaultValues(EventLeadDetailEntity entity)
        {
            // A null entity is skipped. Only the fields listed here get defaults; CustomerFk,
            // RoomFk, the dates and every remark and note field keep whatever the entity already
            // holds.
            if(entity != null)
            {
				entity.Created = Utility.Now;
				entity.CreatedBy = "";
				entity.EventFk = 0;
				entity.EventTime = "";
				entity.GuestCount = 0;
				entity.Option1 = false;
				entity.Option10 = false;
				entity.Option2 = false;
				entity.Option3 = false;
				entity.Option4 = false;
				entity.Option5 = false;
				entity.Option6 = false;
				entity.Option7 = false;
				entity.Option8 = false;
				entity.Option9 = false;
            }
        }
        #endregion

        #region protected override void HookConstructor()
        /// <summary>
        /// Called by the object constructor to set the parent key field.
        /// </summary>
        protected override void HookConstructor()
        {
			// EventFk is the column that ties each detail row to its parent event.
			ForeignParentKeyField = "EventFk";
			AutoNewOnParentAdded = true;
		}
		#endregion
		#endregion

        #region Parent Event Handlers
        #region protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        /// <summary>
        /// Loads the details of the retrieved parent event.
        /// </summary>
        protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
		{
			base.HookParentRetrieved(bizObj, e);
			// A null parent key becomes 0, so the load still runs, with key 0. A non-null key must
			// be a boxed int, or the cast throws InvalidCastException.
			int primaryKeyValue = (e.PrimaryKeyValue != null)? (int)e.PrimaryKeyValue: 0;
			// The returned entity is not used here.
			this.GetByEventPk(primaryKeyValue);
		}
		#endregion
        #region protected override void HookParentNavigated(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        /// <summary>
        /// Loads the details of the parent event navigated to.
        /// </summary>
        protected override void HookParentNavigated(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
		{
			base.HookParentNavigated(bizObj, e);
			// Same key handling as HookParentRetrieved, applied when the parent moves to another
			// event.
			int primaryKeyValue = (e.PrimaryKeyValue != null)? (int)e.PrimaryKeyValue: 0;
			this.GetByEventPk(primaryKeyValue);
		}
		#endregion
		#endregion

        #region Table Specific Methods
        #region public EventLeadDetailEntity GetByPk(int eventLeadDetailPk)
        public EventLeadDetailEntity GetByPk(int eventLeadDetailPk)
        {
            // Uses the same stored procedure and parameter name as the data access object's
            // select-by-key command.
            IDbDataParameter[] spParms = {CreateParameter("@EventLeadDetailsPk", eventLeadDetailPk)};
            return GetEntity("dbo.usp_EventLeadDetailsSelectByPK", spParms);
        }
        #endregion

        #region public EventLeadDetailEntity GetByEventPk(int eventPk)
        public EventLeadDetailEntity GetByEventPk(int eventPk)
        {
            // The procedure takes the event key as @EventId, so this name must match the
            // procedure, not the column name EventFk.
            IDbDataParameter[] spParms = {CreateParameter("@EventId", eventPk)};
            return GetEntity("dbo.usp_EventLeadDetailsSelectByEventPK", spParms);
        }
        #endregion
        #endregion
    }
}
