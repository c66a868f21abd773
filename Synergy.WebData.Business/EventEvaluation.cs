/*
 * Business object for event evaluation rows, serving them as typed entities tied to the current
 * DataRow. The constructor names the table, the physical object, the key and the remote access
 * class, and the overrides supply the data access object, the rules object and the default values
 * for new entities. The Get methods run stored procedures that look rows up by key, by event, or
 * by a range of event dates.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class EventEvaluation : ABusinessObjectGeneric<EventEvaluationEntity>
    {
        private EventEvaluationEntity _entity;

        /// <summary>
        /// The getter creates the entity once, then rebinds it to the current DataRow on every
        /// read, so the same object always shows the current row. The setter goes the other way: it
        /// takes the entity's row as current, or clears the row when given null.
        /// </summary>
        public override EventEvaluationEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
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

        /// <summary>
        /// The Business rule object, i.e., Rules, for EventEvaluation
        /// </summary>
        public virtual EventEvaluationRules Rules
        {
            get { return (EventEvaluationRules) this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value; }
        }

        /// <summary>
        /// The DataAccessObject for EventEvaluation
        /// </summary>
        public virtual EventEvaluationDataAccess DataAccessObject
        {
            get { return (EventEvaluationDataAccess) this.GetDataAccessObject(); }
        }


        /// <summary>
        /// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so it must
        /// not rely on either.
        /// </summary>
        public EventEvaluation()
        {
            this.TableName = "Eveeval";
            this.PhysicalDbcObjectName = "dbo.eveeval";
            this.PrimaryKey = "eva_pk";
            HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "EventEvaluationDataAccess";
        }

        /// <summary>
        /// In WCF mode the factory builds the object from the class name it is given; in any other
        /// mode the local SQL access class is created directly and the name is ignored.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new EventEvaluationDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EventEvaluationRules(this);
        }

        /// <summary>
        /// New entities start with zeros, empty strings and false flags, with IsActive true and the
        /// creation time taken from Utility.Now.
        /// </summary>
        protected override void HookSetDefaultValues(EventEvaluationEntity entity)
        {
            entity.amount1 = 0;
            entity.amount2 = 0;
            entity.app_user = "";
            entity.chkbox1 = false;
            entity.chkbox2 = false;
            entity.chkbox3 = false;
            entity.chkbox4 = false;
            entity.chkbox5 = false;
            entity.completed = false;
            entity.eva_create = Utility.Now;
            entity.eva_cuser = "";
            entity.eval_grp = "";
            entity.eval_notes = "";
            entity.eveid = 0;
            entity.IsActive = true;
            entity.isgrouptitle = false;
            entity.no = false;
            entity.prnt_ordr = 0;
            entity.qty1 = 0;
            entity.qty2 = 0;
            entity.question = "";
            entity.web_grp = "";
            entity.web_ordr = 0;
            entity.yes = false;
        }

        protected override void HookConstructor()
        {
        
        }

        public EventEvaluationEntity GetByPk(int eventEvaluationPk)
        {
            return GetEntity("dbo.usp_eveevalSelectByPK", CreateParameter("@eva_pk", eventEvaluationPk));
        }
        public mmBindingList<EventEvaluationEntity> GetByEventDateRange(DateTime startDate,DateTime endDate)
        {
            // Date strips the time of day, so a start of 14:30 on a given day is sent as midnight
            // of that day, and the same goes for the end date.
            return GetEntityList("dbo.usp_eveevalSelectByEventDateRange",  CreateParameter("@StartDate", startDate.Date), CreateParameter("@EndDate", endDate.Date));
        }
        public mmBindingList<EventEvaluationEntity> GetByEventId(int eventId)
        {
            return GetEntityList("dbo.usp_eveevalSelectByEventId", CreateParameter("@EventId", eventId));
        }
    }
}
