/*
 * Wraps rows of dbo.smenus as EventFoodDepartmentEntity objects on top of the generic business
 * base class. The constructor records table, key and data access class names. The overrides supply
 * the data access object, the rules object and default field values. The Entity property keeps one
 * cached entity bound to whichever DataRow is current. Lookups fetch one row by primary key or by
 * menid through stored procedures, or read just the key with a scalar query.
 */
using MiraLix.MM.Main.Data;
using Synergy.WebData.DataAccess;
using System.Data;
using System.Data.SqlClient;
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for dbo.smenus table.
	/// </summary>
	public class EventFoodDepartment : ABusinessObjectGeneric<EventFoodDepartmentEntity>
	{
		#region	Constructors

		/// <summary>
		/// HookConstructor runs after the table metadata is set but before EntityCentric is
		/// switched on, so an overriding hook still sees EntityCentric at its earlier value.
		/// </summary>
		public EventFoodDepartment() : base()
		{
			TableName = "Smenus";
			PhysicalDbcObjectName = "dbo.smenus";
			PrimaryKey = "sme_pk";
			HookConstructor();
			EntityCentric = true;
			// The name given here matches the class that CreateDataAccessObject builds locally
			// outside web service mode.
			RemoteDataAccessClass = "EventFoodDepartmentDataAccess";
		}  // End of default ( empty ) class constructor

		#endregion  // Constructors

		#region	HookXyz methods

		#region	CreateDataAccessObject

		/// <summary>
		/// In WebService mode the framework factory builds the object from the class name. In every
		/// other mode the name is ignored and a local EventFoodDepartmentDataAccess is created
		/// directly.
		/// </summary>
		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject( string dataAccessClassName )
		{
			if( MiraLix.MM.Main.mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WebService )
			{
				return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject( dataAccessClassName );
			}
			else
			{
				return new EventFoodDepartmentDataAccess( );
			}
		}  // End of HookCreateDataAccessObject ( string dataAccessClassName ) method

		#endregion  // CreateDataAccessObject

		#region	GetProperties

		#endregion  // GetProperties

		#region	CreateBusinessRuleObject

		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject( )
		{
			// The rules object receives this business object, and the Rules property later casts
			// BusinessRuleObj back to this type.
			return new EventFoodDepartmentRules( this );
		}  // End of HookCreateBusinessRuleObject( ) method

		#endregion  // CreateBusinessRuleObject

		#region	SetDefaultValues

		/// <summary>
		/// Every listed field starts as an empty string, zero or false, so a new entity carries no
		/// unset values in these columns.
		/// </summary>
		protected override void HookSetDefaultValues( EventFoodDepartmentEntity entity )
		{
			entity.bud_prob = false;
			entity.closed = false;
			entity.csi_code = 0;
			entity.cusid = 0;
			entity.diet_prob = false;
			entity.evt_code = "";
			entity.markup = 0;
			entity.men_bap = "";
			entity.men_bhr = "";
			entity.men_bmin = "";
			entity.men_desc = "";
			entity.men_eap = "";
			entity.men_ehr = "";
			entity.men_emin = "";
			entity.men_fixed = 0;
			entity.men_gcos = 0;
			entity.men_ggrs = 0;
			entity.men_gpct = 0;
			entity.men_gsel = 0;
			entity.men_note = "";
			entity.men_serv = 0;
			entity.men_tcos = 0;
			entity.men_tgrs = 0;
			entity.men_tpct = 0;
			entity.men_tsel = 0;
			entity.mendesc = "";
			entity.menid = 0;
			entity.mlt_code = "";
			entity.nut_prob = false;
			entity.port_size = "";
			entity.req_guests = 0;
			entity.warning = "";
			entity.weekday = 0;
		}  // End of HookSetDefaultValues( EntityBase entity ) method

		#endregion  // SetDefaultValues

		#region	ConstructorHook

		protected override void HookConstructor()
		{
		}  // End of HookConstructor( ) method

		#endregion  // ConstructorHook

		#endregion	// HookXyz methods

		#region EntityObject

		/// <summary>
		/// One entity instance is created lazily and reused for the life of this business object.
		/// </summary>
		private EventFoodDepartmentEntity _entity = null;

		public override EventFoodDepartmentEntity Entity
		{
			get 
			{ 
				if( _entity == null )
				{
					_entity = CreateEntityObject();
				}

				// Each get rebinds the cached instance to the current DataRow, so a reference kept
				// by a caller starts reflecting a different row after the business object moves
				// on.
				_entity.SetDataRow( DataRow );
				return _entity; 

			}

			// Setting an entity makes its row the current DataRow, and setting null clears
			// DataRow.
			set 
			{
				_entity = value;
				if( _entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}

		}

        #endregion

        #region	Rule Object Reference

        public virtual new EventFoodDepartmentRules Rules
		{
			// The cast throws InvalidCastException if BusinessRuleObj has been assigned an object
			// of another rules type.
			get { return ( EventFoodDepartmentRules ) BusinessRuleObj;; }
			set { BusinessRuleObj = value; }
		}  // End of Rules( ) property

		#endregion	// Rule Object Reference

		#region	Data Access Object Reference

		public virtual new EventFoodDepartmentDataAccess DataAccessObject
		{
			get { return ( EventFoodDepartmentDataAccess ) GetDataAccessObject();; }
		}  // End of DataAccessObject( ) property

		#endregion	// Data Access Object Reference
        public EventFoodDepartmentEntity GetByPk(int foodDepartmentPk)
        {
            return GetEntity("dbo.usp_smenusSelectByPK",
                CreateParameter("@sme_pk", foodDepartmentPk));
        }

        public EventFoodDepartmentEntity GetByEvent(int eventId)
        {
            // The event id is passed through the stored procedure parameter named @menid.
            return GetEntity("dbo.usp_smenusSelectByEventId",
                CreateParameter("@menid", eventId));
        }

        public int? GetPkByEvent(int eventId)
        {
            // TOP 1 without ORDER BY returns an arbitrary key when several rows share the same
            // menid, and the nullable result allows for an event that has no row.
            return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue(ExecScalar(
                   "SELECT TOP 1 sme_pk FROM dbo.smenus WHERE menid = @EventId",
                   CreateParameter("@EventId", eventId)));
        }

    }  // End of EventFoodDepartment class
}  // End of namespace
