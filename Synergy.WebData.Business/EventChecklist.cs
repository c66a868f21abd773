/*
 * Loads, creates and queries event checklist rows in the Evechk table through a typed entity. The
 * constructor sets the table, key and data access class names, and the Entity property keeps the
 * cached entity bound to the object's current DataRow. Lookups use stored procedures or inline
 * SQL. InsertRecordsForEvent seeds an event's checklist from active CheckList entries. The two
 * distinct-value queries borrow the shared DataSet for a temporary table, which they remove
 * afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;


using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using Microsoft.ApplicationBlocks.ExceptionManagement;


namespace Synergy.WebData.Business
{
	/// <summary>
	/// This is the generated business class for the Evechk Table.
	/// </summary>
	public class EventChecklist : ABusinessObjectGeneric<EventChecklistEntity>
	{
		#region Constructors
		public EventChecklist() : base()
		{
			
			TableName = "Evechk";
			PhysicalDbcObjectName = "dbo.evechk";
			// Primary key property name
			PrimaryKey = "eck_pk";  // This is the primary key property.

			// Called after the table and key names are set and before EntityCentric is turned on;
			// the override below is empty.
			HookConstructor();

			EntityCentric = true;

			RemoteDataAccessClass = "EventChecklistDataAccess";
		}
		#endregion

		#region Base Class Overloads
	  #region Entity
		private EventChecklistEntity _entity;
		public override EventChecklistEntity Entity
		{
			// Creates the entity once, then rebinds it to the current DataRow on every read, so it
			// reflects whichever row is loaded now.
			get 
			{ 
				if ( _entity == null ) _entity = CreateEntityObject();
				_entity.SetDataRow( DataRow );
				return _entity;
			}
			set 
			{ 
				// Assigning null clears DataRow; otherwise DataRow takes the entity's own row.
				_entity = value;
				if ( _entity != null )
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}
	  #endregion

	  #region Rules
		public virtual EventChecklistRules Rules
		{
			get { return (EventChecklistRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}
		#endregion

		#region Data Access
		public virtual EventChecklistDataAccess DataAccessObject
		{
			get { return (EventChecklistDataAccess)GetDataAccessObject(); }
		}

		/// <summary>
		/// In WCF mode the factory builds the object from the class name given. In every other mode
		/// the local EventChecklistDataAccess is returned and the name is ignored.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject( string dataAccessClassName )
		{
			// Dynamic version:
			if ( mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF ) 
				return mmAppBase.Factory.CreateDataAccessObject( dataAccessClassName );

			return new EventChecklistDataAccess();
		}
		#endregion

		#region Rules
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			// The override for this method should always return the business rule instance.
			return new EventChecklistRules( this );
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		/// Fills new entities with defaults: strings empty, numbers zero, flags false except
		/// IsActive, and chklstdate null. Both chklsttime and eck_create are set to Utility.Now.
		/// </summary>
		protected override void HookSetDefaultValues( EventChecklistEntity entity )
		{

			// begin setting default values
			entity.app_user = "";//nvarchar
			entity.chk_eveid = 0;
			entity.chk_grp = "";//char
			entity.chk_qty = 0;//decimal
			entity.chk_vendor = "";//char
			entity.chk_venphn = "";//char
			entity.chkbox = false;//bit
			entity.chklstdate = null;
			entity.chklstnote = "";//nvarchar
			entity.chklsttime = Utility.Now;//datetime
			entity.descriptn = "";//char
			entity.eck_create = Utility.Now;//datetime
			entity.eck_cuser = "";//char
			entity.IsActive = true;//bit
			entity.prnt_ordr = 0;//decimal
			// end setting default values
		}
		#endregion
	  #endregion
  
	 #region HookConstructor
		/// <summary>
		/// This MultiMethod is used to setup the first initial information like RegisterProperty to
		/// keep the constructor simple.
		/// </summary>
		protected override void HookConstructor()
		{
		}
		#endregion

		#region Business Methods
		public EventChecklistEntity GetByPk( int eventChecklistPk )
		{
			return GetEntity( "dbo.usp_evechkSelectByPK", CreateParameter( "@eck_pk", eventChecklistPk ) );
		}

		public mmBindingList<EventChecklistEntity> GetByEventDateRange( DateTime startDate, DateTime endDate )
		{
			// .Date drops the time part, so an end argument of 17:30 is sent as midnight of that
			// same day.
			return GetEntityList( "dbo.usp_evechkSelectByEventDateRange", CreateParameter( "@StartDate", startDate.Date ), CreateParameter( "@EndDate", endDate.Date ) );
		}

		public mmBindingList<EventChecklistEntity> GetByEvent( int eventId )
		{
			return GetEntityList( "dbo.usp_evechkSelectActiveByEvent", CreateParameter( "@EventID", eventId ) );
		}

		/// <summary>
		/// Returns true without inserting when the event already has active rows. It works on a
		/// separate EventChecklist, so this object's DataSet is not touched. It stops at the first
		/// save that does not report RulesPassed and returns false; rows saved before that point
		/// are not undone here.
		/// </summary>
		public bool InsertRecordsForEvent( int eventId )
		{
			var e = new EventChecklist();

			if ( e.GetByEvent( eventId ).Count > 0 ) return true;

			var lookup = new CheckList();

			// Only active CheckList entries are copied, in ascending prnt_ordr, so the new rows
			// keep the template's print order.
			foreach ( var c in lookup.GetAllEntities().Where( c => c.IsActive ).OrderBy( c => c.prnt_ordr ) )
			{
				var newEntity = e.NewEntity();

				newEntity.descriptn = c.descriptn;
				newEntity.chk_eveid = eventId;
				newEntity.chkbox = false;
				newEntity.chk_grp = c.chk_grp;
				newEntity.prnt_ordr = c.prnt_ordr;
				newEntity.eck_cuser = SynergyExtensions.GetUserLanId( mmAppBase.UserMgr );
				newEntity.eck_create = Utility.Now;
				newEntity.IsActive = true;

				if ( e.SaveEntity( newEntity ) != mmSaveDataResult.RulesPassed ) return false;
			}

			return true;
		}

		public SortableObservableCollection<string> GetChecklistDescriptions( int eventId )
		{
			// Results land in a Descriptions table inside the object's shared DataSet. The table
			// is removed after reading so it does not remain there for the next call.
			FillDataSet( DataSet, @"SELECT DISTINCT descriptn FROM evechk WHERE chk_eveid = @EventId ORDER BY descriptn", "Descriptions", CommandType.Text, CreateParameter( "@EventId", eventId ) );

			var descriptions = new List<string>();

			// If no table was produced, an empty collection is returned.
			if ( DataSet.Tables.Contains( "Descriptions" ) )
			{
				var descriptionTable = DataSet.Tables[ "Descriptions" ];
				descriptions.AddRange( from DataRow row in descriptionTable.Rows select row.Field<string>( "descriptn" ) );
				RemoveDataTable( descriptionTable );
			}

			return new SortableObservableCollection<string>( descriptions );
		}

		public SortableObservableCollection<string> GetChecklistGroups( int eventId )
		{
			// Same approach as the descriptions query, using a Groups table.
			FillDataSet( DataSet, @"SELECT DISTINCT chk_grp FROM evechk WHERE chk_eveid = @EventId ORDER BY chk_grp", "Groups", CommandType.Text, CreateParameter( "@EventId", eventId ) );

			var groups = new List<string>();

			if ( DataSet.Tables.Contains( "Groups" ) )
			{
				var groupTable = DataSet.Tables[ "Groups" ];
				groups.AddRange( from DataRow row in groupTable.Rows select row.Field<string>( "chk_grp" ) );
				RemoveDataTable( groupTable );
			}

			return new SortableObservableCollection<string>( groups );
		}

		public DateTime GetLatest( int eventId )
		{
			// A null scalar falls back to today's date, so callers always get a value.
			var r = (DateTime?)ExecSprocScalar( "dbo.usp_evechkGetLastRequested", CreateParameter( "@EventId", eventId ) );

			return r ?? DateTime.Today;
		}
		#endregion
	}
}
