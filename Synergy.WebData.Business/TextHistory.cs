/*
 * Reads and writes text-message history rows and pulls received messages from an external log into
 * the same table. The Entity property binds a cached entity to the object's current DataRow, so
 * entity fields and the row stay in step. LogText records an outgoing text. UpdateTextHistory
 * fetches the log, skips entries whose Sid is already stored, and copies company and contact from
 * the last text sent to the same cleaned number before saving. The query methods call stored
 * procedures or inline SQL and either return entities or fill the shared DataSet. Save failures
 * are published through ExceptionManager and do not propagate to callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using log4net;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class TextHistory : ABusinessObjectGeneric<TextHistoryEntity>
    {
        #region protected member vars

        /// <summary>
        /// Holds one entity object that is reused across gets and is re-bound to the current row
        /// each time.
        /// </summary>
        TextHistoryEntity _entity;

        #endregion protected member vars

        #region public properties

        public override TextHistoryEntity Entity
        {
            get
            {
                // Created lazily on first read.
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }

                // Re-bound on every get, so the returned entity always reflects whichever DataRow
                // the object points at now, not the row from an earlier read.
                _entity.SetDataRow(DataRow);

                return _entity;
            }
            set
            {
                // Setting null also clears DataRow, so the object and the entity never point at
                // different rows.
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

        public virtual TextHistoryRules Rules
        {
            get
            {
                // Cast is valid because CreateBusinessRuleObject always supplies a
                // TextHistoryRules instance.
                return (TextHistoryRules)BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = (mmBusinessRule)value;
            }
        }

        public virtual TextHistoryDataAccess DataAccessObject
        {
            get
            {
                return (TextHistoryDataAccess)GetDataAccessObject();
            }
        }
        #endregion public properties

        #region constructors

        /// <summary>
        /// Table name, physical name and primary key column name configure the base class's generic
        /// load and save for this table.
        /// </summary>
        public TextHistory() : base()
        {
            TableName = "TextHistory";
            PhysicalDbcObjectName = "dbo.TextHistory";

            ((mmAbstractBusinessObject)this).PrimaryKey = "TextHistoryPk";

            // Called before EntityCentric and RemoteDataAccessClass are set; the override below is
            // empty.
            HookConstructor();

            EntityCentric = true;
            RemoteDataAccessClass = "TextHistoryDataAccess";
        }

        #endregion constructors


        #region protected methods
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the class named by RemoteDataAccessClass
            // ("TextHistoryDataAccess"). In any other mode a local instance is returned and the
            // name is ignored.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            return new TextHistoryDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new TextHistoryRules(this);
        }

        protected override void HookSetDefaultValues(TextHistoryEntity entity)
        {
            // Company, Contact and Sid get no default here; every other field starts empty, false
            // or at the current time.
            if (entity != null)
            {
                entity.Created = Utility.Now;
                entity.CreatedBy = "";
                entity.Message = "";
                entity.MessageSent = false;
                entity.PhoneNumber = "";
                entity.Type = "";
            }
        }

        protected override void HookConstructor()
        {
         
        }

        #endregion protected methods

        #region public methods

        public TextHistoryEntity GetByPk(int textHistoryPk)
        {
            TextHistoryEntity entity = base.GetEntity(@"dbo.usp_TextHistorySelectByPK", 
                CreateParameter("@TextHistoryPk", textHistoryPk));

            return entity;
        }

        /// <summary>
        /// UpdateTextHistory calls this with a cleaned number, so the lookup matches only rows
        /// stored in that same cleaned form.
        /// </summary>
        public TextHistoryEntity GetLastSentToThisNumber(string phoneNumber)
        {
            TextHistoryEntity entity = base.GetEntity(@"dbo.usp_TextHistorySelectLastSentToNumber",
                                                      CreateParameter("@PhoneNumber", phoneNumber));

            return entity;
        }

        public bool LogText(string type, TextContactInfo info, string textMessage, bool textSent, string sid)
        {
            // Fields are filled explicitly, so the defaults from HookSetDefaultValues for Created,
            // CreatedBy and the others are overwritten.
            TextHistoryEntity entity = NewEntity();

            entity.Company = info.Company;
            entity.Contact = info.Contact;
            entity.Created = Utility.Now;
            entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
            entity.Message = textMessage;
            entity.MessageSent = textSent;
            entity.PhoneNumber = info.PhoneNumber;
            entity.Sid = sid;
            entity.Type = type;

            // Returns true only when the save result is RulesPassed. Any other result is published
            // with the type and phone as extra details and reported as false, with no exception
            // reaching the caller.
            mmSaveDataResult result = SaveEntity(entity);

            if (result == mmSaveDataResult.RulesPassed)
            {
                return true;
            }
            
            ExceptionManager.Publish(
                                     new ApplicationException(SaveErrorMessage),
                                     ExceptionCommon.AdditionalInfomation(
                                                                          "TextHistory",
                                                                          "LogText",
                                                                          "Type",
                                                                          type,
                                                                          "Phone",
                                                                          info.PhoneNumber));
            return false;
        }

        public async Task UpdateTextHistory()
        {
            var list = await TwilioLogService.GetLogHistoryAsync();

            // Clears any DataSet loaded by an earlier query before the loop starts creating and
            // saving entities.
            DataSet = null;

            foreach (var historyLogModel in list)
            {
                // A null Sid also counts as existing, so log entries without a Sid are never
                // stored.
                if (SidExistsInTextHistory(historyLogModel.Sid) == false)
                {
                    // Company and contact are copied from the last text sent to the same cleaned
                    // number. When the number has no sent text on record they are left unset.
                    var lastMessage = await Task.Run(() => GetLastSentToThisNumber(CleanPhoneNumber(historyLogModel.PhoneNumber)));

                    TextHistoryEntity entity = NewEntity();
                    if (lastMessage != null)
                    {
                        entity.Company = lastMessage.Company;
                        entity.Contact = lastMessage.Contact;
                    }
                    // The log date is treated as UTC and converted to local time. When it is
                    // missing, DateTime.MinValue is used as the base.
                    entity.Created = DateTime.SpecifyKind((DateTime) (historyLogModel.MessageDate ?? DateTime.MinValue), DateTimeKind.Utc).ToLocalTime();
                    entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
                    entity.Message = historyLogModel.Message;
                    // Marked as not sent, so these rows later show as "Received" in
                    // PopulateDisplayView.
                    entity.MessageSent = false;
                    entity.PhoneNumber = CleanPhoneNumber(historyLogModel.PhoneNumber);
                    entity.Sid = historyLogModel.Sid;
                    entity.Type = historyLogModel.Type;

                    // The synchronous save runs on the thread pool. A failed save is published and
                    // the loop moves on to the next log entry.
                    var result = await Task.Run(() => SaveEntity(entity));

                    if (result != mmSaveDataResult.RulesPassed)
                    {
                        ExceptionManager.Publish(
                                                 new ApplicationException("Error saving history: " + SaveErrorMessage),
                                                 ExceptionCommon.AdditionalInfomation(
                                                                                      "TextHistory",
                                                                                      "UpdateTextHistory",
                                                                                      "Phone",
                                                                                      historyLogModel.PhoneNumber));
                    }
                }
            }
        }

        private static string CleanPhoneNumber(string number)
        {
            // Strips leading '+' characters and then every leading '1'. For example,
            // "+15551234567" becomes "15551234567" and then "5551234567".
            return number.TrimStart('+').TrimStart('1');
        }

        public List<TextHistoryDisplayView> GetByDateRange(DateTime fromDate, DateTime toDate)
        {
            // Results land in the shared DataSet under the table name "DisplayViews", which the
            // lines below read back.
            FillDataSet(DataSet, @"dbo.usp_TextHistoryGetDisplayViews", "DisplayViews",
                        CreateParameter("@FromDate", fromDate),
                        CreateParameter("@ToDate", toDate));

            List<TextHistoryDisplayView> list = new List<TextHistoryDisplayView>();

            // Returns an empty list, not null, when no DataSet or table is present.
            if (DataSet != null && DataSet.Tables.Contains("DisplayViews"))
            {
                var table = DataSet.Tables["DisplayViews"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateDisplayView(row)));
            }

            return list;
        }

        private static TextHistoryDisplayView PopulateDisplayView(DataRow row)
        {
            return new TextHistoryDisplayView
            {
                Company = row.Field<string>("Company").TrimOrDefault(),
                Contact = row.Field<string>("Contact").TrimOrDefault(),
                Direction = row.Field<bool>("MessageSent") ? "Sent" : "Received",
                Message = row.Field<string>("Message"),
                PhoneNumber = row.Field<string>("PhoneNumber"),
                Date = row.Field<DateTime?>("Created"),
                Type = row.Field<string>("Type"),
                TextHistoryPk = row.Field<int>("TextHistoryPk")
            };
        }

        public mmBindingList<TextHistoryEntity> GetTextHistoryByPhoneNumber(string phoneNumber)
        {
            var entityList = GetEntityList("dbo.usp_TextHistorySelectByPhoneNumber",
                                           CreateParameter("@PhoneNumber", phoneNumber));

            return entityList;
        }

        public bool SidExistsInTextHistory(string sid)
        {
            // A null Sid returns true, which makes UpdateTextHistory skip the entry rather than
            // look it up.
            if (sid == null)
            {
                return true;
            }

            // Parameterized lookup; any row with this Sid gives a non-null key, and duplicates
            // still count as existing.
            var pk = (int?)ExecScalar("SELECT TextHistoryPk FROM TextHistory WHERE Sid = @Sid",
                CreateParameter("@Sid", sid)).GetNullableDbValue();

            return pk != null;
        }

        public mmBindingList<TextHistoryEntity> GetTextHistoryByTypeAndPhoneNumber(SmsTextType type, string phoneNumber)
        {
            var entityList = GetEntityList("dbo.usp_TextHistorySelectByTypeAndPhoneNumber",
                                           CreateParameter("@TextType", type.ToString()),
                                           CreateParameter("@PhoneNumber", phoneNumber));

            return entityList;
        }

        public mmBindingList<TextHistoryEntity> GetLastTextByNumberAndType(SmsTextType type)
        {
            var entityList = GetEntityList("dbo.usp_TextHistorySelectLastByType",
                                           CreateParameter("@TextType", type.ToString()));

            return entityList;
        }

        #endregion public methods
    }
}
