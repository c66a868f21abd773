/*
 * Business object for rows of the dbo.spbev table, keyed by spb_pk. The Entity property wraps the
 * current DataRow and re-syncs it on every read. The factory methods supply the data-access object
 * and an EventBeverageDepartmentRules instance. Defaults fill new entities so no field starts
 * unset. Lookup helpers fetch a row or a single column by primary key or by event id.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Beverage department business object:
	/// </summary>
	/// <generated CodeIDE="Visual Studio" Date="05/22/2006" Time="2:29:31 PM" />
	///
	public class EventBeverageDepartment : ABusinessObjectGeneric<EventBeverageDepartmentEntity>
	{
		#region Entity Handling
		private EventBeverageDepartmentEntity _entity = null;
		/// <summary>
		/// The entity is created lazily once and then rebound to the current DataRow on every get,
		/// so callers always see the row that is current now.
		/// </summary>
		public override EventBeverageDepartmentEntity Entity {
			get {
				if( _entity == null ) {
					_entity = CreateEntityObject();
				}

				_entity.SetDataRow( DataRow );
				return _entity;
			}
			set {
				// Assigning null also clears DataRow. Otherwise DataRow takes the entity's own
				// row, keeping both in step.
				_entity = value;
				if( _entity == null ) {
					DataRow = null;
				}
				else {
					DataRow = _entity.GetDataRow();
				}
			}
		}
		#endregion

		#region Convenience Properties and Methods
		public virtual EventBeverageDepartmentRules Rules {
			// The cast holds because CreateBusinessRuleObject and this setter only supply
			// EventBeverageDepartmentRules.
			get { return (EventBeverageDepartmentRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual EventBeverageDepartmentDataAccess DataAccessObject {
			get { return (EventBeverageDepartmentDataAccess)GetDataAccessObject(); }
		}
		#endregion

		#region Initialization
		public EventBeverageDepartment( ) {
			TableName = "Spbev";
			PhysicalDbcObjectName = "dbo.spbev";
			PrimaryKey = "spb_pk";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are assigned, so
			// the hook sees neither value.
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "EventBeverageDepartmentDataAccess";
		}
		#endregion

		#region Factory Methods
		protected override mmDataAccessBase CreateDataAccessObject( string dataAccessClassName ) {
			// In WCF mode the object comes from the application factory by class name. In any
			// other mode a local EventBeverageDepartmentDataAccess is created and the name is
			// ignored.
			if( mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF ) {
				return mmAppBase.Factory.CreateDataAccessObject( dataAccessClassName );
			}
			else {
				return new EventBeverageDepartmentDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject( ) {
			return new EventBeverageDepartmentRules( this );
		}
		#endregion

		#region Default Values and Constructors
		/// <summary>
		/// Strings start empty, amounts start at 0M, flags start false and pbevid starts at 0.
		/// </summary>
		protected override void HookSetDefaultValues( EventBeverageDepartmentEntity entity ) {
			entity.evt_code = "";
			entity.pbe_bap = "";
			entity.pbe_bmin = "";
			entity.pbe_cbars = 0M;
			entity.pbe_consum = false;
			entity.pbe_dbars = 0M;
			entity.pbe_desc = "";
			entity.pbe_eap = "";
			entity.pbe_ehr = "";
			entity.pbe_emin = "";
			entity.pbe_fixed = 0M;
			entity.pbe_gcos = 0M;
			entity.pbe_ggrs = 0M;
			entity.pbe_gpct = 0M;
			entity.pbe_gsel = 0M;
			entity.pbe_inv = false;
			entity.pbe_note = "";
			entity.pbe_sertyp = false;
			entity.pbe_serv = 0M;
			entity.pbe_tcos = 0M;
			entity.pbe_tgrs = 0M;
			entity.pbe_tpct = 0M;
			entity.pbe_tsel = 0M;
			entity.pbedesc = "";
			entity.pbevid = 0;
			entity.unitid = 0M;
			entity.use_rental = "";
		}

		protected override void HookConstructor( ) {}
		#endregion

        #region Convenience Methods
        public EventBeverageDepartmentEntity GetByPk(int beverageDepartmentPk)
        {
            return GetEntity("dbo.usp_spbevSelectByPK",
                             CreateParameter("@spb_pk", beverageDepartmentPk));
        }

        public EventBeverageDepartmentEntity GetByEvent(int eventId)
        {
            return GetEntity("dbo.usp_spbevSelectByEventId",
                             CreateParameter("@EventId", eventId));
        }

        public int? GetSpbevPkByEvent(int eventId)
        {
            // pbevid holds the event id here. TOP 1 with ORDER BY spb_pk picks the lowest key, so
            // if rows 7 and 3 share event 12 the result is 3.
            return (int?)mmType.GetNullableDbValue(ExecScalar("SELECT TOP 1 spb_pk FROM dbo.spbev WHERE pbevid = @EventId ORDER BY spb_pk",
                                                        CreateParameter("@EventId", eventId)));
        }

        public bool? GetPbeConsumedByPk(int spbevPk)
        {
            // The scalar is passed through GetNullableDbValue before the cast to bool?.
            return (bool?)mmType.GetNullableDbValue(ExecScalar("SELECT pbe_consum FROM spbev WHERE spb_pk = @SPBevPk",
                                                        CreateParameter("@SPBevPk", spbevPk)));
        }

        #endregion
    }

}
