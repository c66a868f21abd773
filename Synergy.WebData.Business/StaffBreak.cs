using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Breaks a staff member takes during one event staff assignment (table StaffBreaks). A break's
    /// CheckOut is when it started and its CheckIn is when the person came back.
    /// </summary>
    public class StaffBreak : ABusinessObjectGeneric<StaffBreakEntity>
    {
        private StaffBreakEntity _entity;

        /// <summary>
        /// Default entity, bound to the business object's current DataRow on every read.
        /// </summary>
        public override StaffBreakEntity Entity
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
                DataRow = (_entity != null) ? _entity.GetDataRow() : null;
            }
        }

        public virtual StaffBreakRules Rules
        {
            get { return (StaffBreakRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual StaffBreakDataAccess DataAccessObject { get { return (StaffBreakDataAccess)GetDataAccessObject(); } }

        public StaffBreak()
        {
            TableName = "StaffBreaks";
            PhysicalDbcObjectName = "dbo.StaffBreaks";
            PrimaryKey = "StaffBreaksPK";

            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "StaffBreakDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new StaffBreakDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new StaffBreakRules(this);
        }

        protected override void HookConstructor()
        {
        }

        /// <returns>Entity for the primary key.</returns>
        public StaffBreakEntity GetByPk(int pk)
        {
            return GetEntity("dbo.usp_StaffBreaksSelectByPK", CreateParameter("@StaffBreaksPK", pk));
        }

        /// <summary>
        /// Loads the breaks of one event staff assignment into EntityList.
        /// </summary>
        public mmBindingList<StaffBreakEntity> GetByEventStaffPk(int eventStaffPk)
        {
            return GetEntityList("dbo.usp_StaffBreaksSelectByEventStaffFk", CreateParameter("@EventStaffFk", eventStaffPk));
        }
    }
}
