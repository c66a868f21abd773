/*
 * Business object for the DelightedSentLog table, which records events whose survey has been sent.
 * On the framework's generic base, the entity wraps the current DataRow, validation comes from
 * DelightedSentLogRules, and data access is created locally or through the factory in WCF mode.
 * DelightedService.SendSurvey calls NewEntity and SaveEntity here to log each sent survey.
 * SurveySent reports whether an event already has a log row, and GetSurveysToSend loads candidate
 * events from a stored procedure into a temporary DataSet table and maps them to views.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class DelightedSentLog : ABusinessObjectGeneric<DelightedSentLogEntity>
    {
        private DelightedSentLogEntity _entity;
        public override DelightedSentLogEntity Entity
        {
            get
            {
                // The entity object is created once and reused, and each get rebinds it to the
                // current DataRow, so it always reflects the row the business object now points
                // at.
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
                // Setting the entity also moves DataRow to the entity's row, and setting null
                // clears DataRow, which keeps the two in step.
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

        public virtual DelightedSentLogRules Rules
        {
            get { return (DelightedSentLogRules)this.BusinessRuleObj;}
            set{this.BusinessRuleObj = value;}
        }

        public virtual DelightedSentLogDataAccess DataAccessObject
        {
            get
            {
                return (DelightedSentLogDataAccess)this.GetDataAccessObject();
            }
        }

        public DelightedSentLog()
        {
            // Set primary table for this business object
            TableName = "DelightedSentLog";
            PhysicalDbcObjectName = "dbo.DelightedSentLog";

            PrimaryKey = "DelightedSentLogPk";

            HookConstructor();
            
            // Set to true for most objects when property value changes 
            // and rules are being tracked by the entity.
            EntityCentric = true;  

            
            // Set classnames for any remote clients
            RemoteDataAccessClass = "DelightedSentLogDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // Use the Factory to create remote data access objects for multi-tier.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new DelightedSentLogDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new DelightedSentLogRules(this);
        }

        protected override void HookConstructor()
        {
        }

        protected override void HookSetDefaultValues(DelightedSentLogEntity entity)
        {
            // SendSurvey overwrites each of these defaults before it saves; Sent and SentBy start
            // as the current time and the current user's LAN id.
            entity.CustomerPk = 0;
            entity.EventId = 0;
            entity.Id = 0;
            entity.Sent = Utility.Now;
            entity.SentBy = mmAppBase.UserMgr.GetUserLanId();
        }

        public DelightedSentLogEntity GetByPk(int delightedSentLogPk)
        {
            return GetEntity(
                "dbo.usp_DelightedSentLogSelectByPk",
                CreateParameter("@DelightedSentLogPk", delightedSentLogPk)
                );
        }

        public bool SurveySent(int eventId)
        {
            // The cast to int? yields a value only when a log row with this event id exists, so
            // HasValue means a survey was already logged for the event.
            return ((int?) mmType.GetNullableDbValue(ExecScalar(
                "SELECT TOP 1 DelightedSentLogPk FROM DelightedSentLog WHERE EventId = @EventId",
                CreateParameter("@EventId", eventId)))).HasValue;
        }

        /// <summary>
        /// returns the events since the given date whose surveys are to be sent
        /// </summary>
        public List<DelightedSendView> GetSurveysToSend(DateTime fromDate)
        {
            // Results go into a table named Surveys in the shared DataSet; after mapping, the
            // table is removed, and the DataSet itself is dropped if no tables remain.
            FillDataSet(DataSet, "dbo.usp_DelightedSentLogSurveysToSend", "Surveys", CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate));

            var views = new List<DelightedSendView>();
            // When no Surveys table was produced, the method returns an empty list.
            if (DataSet.Tables.Contains("Surveys"))
            {
                var table = DataSet.Tables["Surveys"];
                foreach (DataRow row in table.Rows)
                {
                    views.Add(PopulateDelightedSendView(row));
                }
                
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return views;
        }

        private DelightedSendView PopulateDelightedSendView(DataRow row)
        {
            // Column names come from the procedure's result set; eve_date is read as nullable,
            // while Field<int> on cusid or eveid throws if the column holds a database null.
            return new DelightedSendView
            {
                Customer = row.Field<string>("cus_name"),
                CustomerPk = row.Field<int>("cusid"),
                EventName = row.Field<string>("eve_text"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EmailAddress = row.Field<string>("e_mail")
            };
        }
    }
}
