/*
 * Business object for the TwilioFlowLog table. The constructor names the table, its database
 * object and its key, and the overrides here supply the data access and rule objects. Entity
 * exposes one reusable entity that is rebound to the object's current DataRow each time it is
 * read. Setting Entity moves DataRow to that entity's row.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Log of the Twilio Studio flow requests; each row's key goes to the flow as the message id.
    /// </summary>
    public class TwilioFlowLog : ABusinessObjectGeneric<TwilioFlowLogEntity>
    {
        private TwilioFlowLogEntity _entity;

        /// <summary>
        /// Default entity, bound to the business object's current DataRow on every read.
        /// </summary>
        public override TwilioFlowLogEntity Entity
        {
            get
            {
                // The entity is created once and reused; SetDataRow on every read keeps it
                // pointing at whichever row is current, not at the row it first saw.
                if (_entity == null) _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                // Assigning null clears DataRow as well, so the object is left with no current
                // row.
                DataRow = (_entity != null) ? _entity.GetDataRow() : null;
            }
        }

        public virtual TwilioFlowLogRules Rules
        {
            // The cast holds for the rule object made by CreateBusinessRuleObject, and the setter
            // only accepts a TwilioFlowLogRules.
            get { return (TwilioFlowLogRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual TwilioFlowLogDataAccess DataAccessObject { get { return (TwilioFlowLogDataAccess)GetDataAccessObject(); } }

        public TwilioFlowLog()
        {
            TableName = "TwilioFlowLog";
            PhysicalDbcObjectName = "dbo.TwilioFlowLog";
            PrimaryKey = "TwilioFlowLogPk";

            // The HookConstructor override below is empty, so this call adds nothing for this
            // class.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "TwilioFlowLogDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from the class name; in any other mode a
            // local TwilioFlowLogDataAccess is made directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new TwilioFlowLogDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new TwilioFlowLogRules(this);
        }

        protected override void HookConstructor()
        {
        }
    }
}
