/*
 * Maps rows of the dbo.spstaff table, keyed by sps_pk, to a typed entity that is kept in step with
 * the business object's current data row. The object builds its own data access object: the
 * factory creates it by class name in WCF mode, and the local class is built directly in every
 * other mode. It also creates a rules object bound to itself and fills defaults for new entities.
 * Lookups fetch one record through a stored procedure by primary key or by event id, or fetch only
 * the key through a scalar query on pstaid.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class EventStaffDepartment : ABusinessObjectGeneric<EventStaffDepartmentEntity>
    {
        #region Properties

        private EventStaffDepartmentEntity _entity;
        /// <summary>
        /// The getter creates the entity once and then rebinds it to the current DataRow on every
        /// read, so the result follows whatever row the base object holds at that moment. The
        /// setter pushes the entity's row back into DataRow, and a null entity clears DataRow.
        /// </summary>
        public override EventStaffDepartmentEntity Entity
        {
            get
            {
                if (_entity == null) _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        public virtual EventStaffDepartmentRules Rules
        {
            // The explicit cast throws if BusinessRuleObj holds anything other than an
            // EventStaffDepartmentRules, such as a different rule type assigned through this
            // setter's base property.
            get { return (EventStaffDepartmentRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual EventStaffDepartmentDataAccess DataAccessObject
        {
            get { return (EventStaffDepartmentDataAccess)GetDataAccessObject(); }
        }
        #endregion

        #region Constructors

        /// <summary>Initializes a new instance of the EventStaffDepartment class</summary>
        public EventStaffDepartment()
        {
            TableName = "Spstaff";
            PhysicalDbcObjectName = "dbo.spstaff";
            PrimaryKey = "sps_pk";

            // HookConstructor is empty in this class and runs after the table, object and key
            // names are set but before EntityCentric and RemoteDataAccessClass.
            HookConstructor();

            EntityCentric = true;
            RemoteDataAccessClass = "EventStaffDepartmentDataAccess";
        }
        #endregion

        #region Public Methods
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory creates the object by class name; in every other mode the
            // local class is built directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            return new EventStaffDepartmentDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EventStaffDepartmentRules(this);
        }

        /// <summary>
        /// New entities get an empty string, zero or false in each listed field, so pstaid starts
        /// at 0 and must be set before the row can be found by GetSpstaffPkByEvent.
        /// </summary>
        protected override void HookSetDefaultValues(EventStaffDepartmentEntity entity)
        {
            entity.def_actbud = false;
            entity.evt_code = "";
            entity.pst_bap = "";
            entity.pst_bmin = "";
            entity.pst_desc = "";
            entity.pst_eap = "";
            entity.pst_ehr = "";
            entity.pst_emin = "";
            entity.pst_fixed = 0;
            entity.pst_gcos = 0;
            entity.pst_ggrs = 0;
            entity.pst_gpct = 0;
            entity.pst_gsel = 0;
            entity.pst_length = "";
            entity.pst_note = "";
            entity.pst_serv = 0;
            entity.pst_tcos = 0;
            entity.pst_tgrs = 0;
            entity.pst_tpct = 0;
            entity.pst_tsel = 0;
            entity.pstaid = 0;
            entity.pstdesc = "";
            entity.unitid = 0;
        }


        protected override void HookConstructor()
        {

        }
        #endregion

        public EventStaffDepartmentEntity GetByPk(int staffDepartmentPk)
        {
            return GetEntity("dbo.usp_spstaffSelectByPK", CreateParameter("@sps_pk", staffDepartmentPk));
        }

        public EventStaffDepartmentEntity GetByEvent(int eventId)
        {
            return GetEntity("dbo.usp_spstaffSelectByEventPK", CreateParameter("@EventPK", eventId));
        }

        public int? GetSpstaffPkByEvent(int eventId)
        {
            // Returns the lowest matching sps_pk, or null when the query yields no value. For
            // example, rows with sps_pk 7 and 12 both having pstaid 40 give 7 for eventId 40.
            var spstaffPk = (int?)mmType.GetNullableDbValue(ExecScalar("SELECT TOP 1 sps_pk FROM dbo.spstaff WHERE pstaid = @EventId ORDER BY sps_pk", CreateParameter("@EventId", eventId)));

            return spstaffPk;
        }
    }
}
