using System;
using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main.Collections;

namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// Collects the broken rules and warnings of a business object. Rules are plain messages or
    /// error provider rules tied to an entity (or DataSet row) and a property, so the UI can mark
    /// the field. Required fields are checked before the CheckRulesHook methods run.
    /// </summary>
    public class mmBusinessRule
    {
        protected List<string> BrokenRules = new List<string>();
        protected List<string> Warnings = new List<string>();
        protected List<mmErrorProviderArgs> ErrorProviderBrokenRules = new List<mmErrorProviderArgs>();
        protected List<mmErrorProviderArgs> ErrorProviderWarnings = new List<mmErrorProviderArgs>();
        protected List<string> RequiredFields = new List<string>();

        public ImmBusinessRuleHost HostObject { get; set; }

        /// <summary>Rules check the entity list rather than DataSet rows.</summary>
        public bool EntityCentric { get; set; }

        /// <summary>The business object clears the rules before each check when true.</summary>
        public bool AutoClearRules { get; set; } = true;

        public string RequiredFieldMessagePrefix { get; set; } = "Must specify a value for ";
        public string RequiredFieldMessageSuffix { get; set; } = ".";

        /// <summary>Name of the property being checked, as shown to the user.</summary>
        public string EntityPropertyDisplayName { get; set; }

        /// <summary>Entity the next rules are added for.</summary>
        public mmBusinessEntity CurrentEntity { get; set; }

        public int CurrentRow { get; set; }
        public DataRow DataRow { get; set; }
        public DataSet DataSet { get; set; }
        public string TableName { get; set; }

        public mmBusinessRule(ImmBusinessRuleHost hostObject)
        {
            HostObject = hostObject;
        }

        /// <summary>Called by derived rule constructors for their own set-up.</summary>
        protected virtual void HookConstructor()
        {
        }

        #region Counts
        public int BrokenRuleCount { get { return BrokenRules.Count; } }
        public int WarningCount { get { return Warnings.Count; } }
        public int ErrorProviderBrokenRuleCount { get { return ErrorProviderBrokenRules.Count; } }
        public int ErrorProviderWarningCount { get { return ErrorProviderWarnings.Count; } }

        public bool HasBrokenRules { get { return BrokenRuleCount + ErrorProviderBrokenRuleCount > 0; } }
        public bool HasWarnings { get { return WarningCount + ErrorProviderWarningCount > 0; } }
        #endregion

        #region Adding and reading rules
        public virtual void AddBrokenRule(string brokenRule)
        {
            BrokenRules.Add(brokenRule);
            if (HostObject != null) HostObject.OnBrokenRuleAdd(brokenRule);
        }

        public virtual void AddErrorProviderBrokenRule(string propertyName, string errorText)
        {
            AddErrorProviderBrokenRule(propertyName, propertyName, errorText);
        }

        /// <summary>
        /// Ties the rule to the current entity, or to the current DataSet row when the entity has
        /// no row to point at, and marks the entity's property as invalid.
        /// </summary>
        public virtual void AddErrorProviderBrokenRule(string propertyName, string columnName, string errorText)
        {
            mmBusinessEntity entity = CurrentEntity;
            mmErrorProviderArgs args;
            if (entity != null && (entity.EntityFramework || entity.GetDataRow() != null))
            {
                args = new mmErrorProviderArgs(entity, propertyName, columnName, null, null, errorText, false);
                entity.AddError(propertyName, errorText, null);
            }
            else
            {
                args = new mmErrorProviderArgs(DataSet, TableName, CurrentRow, columnName, errorText, false);
                args.EntityPropertyName = propertyName;
            }
            ErrorProviderBrokenRules.Add(args);
            if (HostObject != null) HostObject.OnErrorProviderBrokenRuleAdd(args);
        }

        public virtual string GetBrokenRule(int index)
        {
            return BrokenRules[index];
        }

        public virtual mmErrorProviderArgs GetErrorProviderRule(int index)
        {
            return ErrorProviderBrokenRules[index];
        }

        public virtual mmErrorProviderArgs GetErrorProviderWarning(int index)
        {
            return ErrorProviderWarnings[index];
        }

        /// <summary>
        /// All broken rule messages, the plain ones first, one per line.
        /// </summary>
        public virtual string GetAllBrokenRules()
        {
            List<string> messages = new List<string>(BrokenRules);
            foreach (mmErrorProviderArgs args in ErrorProviderBrokenRules)
            {
                messages.Add(args.ErrorText);
            }
            return string.Join(Environment.NewLine, messages);
        }

        /// <summary>
        /// Empties every list and the error marks left on entities.
        /// </summary>
        public virtual void ClearAll()
        {
            foreach (mmErrorProviderArgs args in ErrorProviderBrokenRules)
            {
                if (args.Entity != null) args.Entity.ClearErrors();
            }
            BrokenRules.Clear();
            Warnings.Clear();
            ErrorProviderBrokenRules.Clear();
            ErrorProviderWarnings.Clear();
        }
        #endregion

        #region Required fields
        public virtual void AddRequiredField(string fieldName)
        {
            if (!RequiredFields.Contains(fieldName)) RequiredFields.Add(fieldName);
        }

        /// <summary>
        /// Adds a broken rule for each required field of the row that holds no value.
        /// </summary>
        protected virtual void CheckRequiredFields(DataRow row)
        {
            foreach (string field in RequiredFields)
            {
                if (!row.Table.Columns.Contains(field)) continue;
                object value = row[field];
                if (value == DBNull.Value || mmType.IsEmpty(value))
                {
                    EntityPropertyDisplayName = mmString.InsertSpacesInPascalCasedString(field);
                    AddErrorProviderBrokenRule(field, RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
                }
            }
        }
        #endregion

        #region Checking rules
        public virtual mmSaveDataResult CheckRules<EntityType>(mmBindingList<EntityType> entityList)
        {
            return CheckRules<EntityType>(entityList, mmRulesType.Save);
        }

        /// <summary>
        /// Save rules check the required fields of each entity's row and then run CheckRulesHook;
        /// delete rules run CheckExtendedDeleteRulesHook for each entity.
        /// </summary>
        public virtual mmSaveDataResult CheckRules<EntityType>(mmBindingList<EntityType> entityList, mmRulesType rulesType)
        {
            bool passed = true;
            if (entityList != null)
            {
                if (rulesType == mmRulesType.Save)
                {
                    foreach (EntityType item in entityList)
                    {
                        CurrentEntity = item as mmBusinessEntity;
                        DataRow row = CurrentEntity == null ? null : CurrentEntity.GetDataRow();
                        if (row != null && row.RowState != DataRowState.Deleted) CheckRequiredFields(row);
                    }
                    passed = CheckRulesHook<EntityType>(entityList);
                }
                else
                {
                    foreach (EntityType item in entityList)
                    {
                        CurrentEntity = item as mmBusinessEntity;
                        CheckExtendedDeleteRulesHook<EntityType>(item);
                    }
                }
            }
            return GetResult(passed);
        }

        /// <summary>
        /// Checks the rows of a DataSet table that are not deleted.
        /// </summary>
        public virtual mmSaveDataResult CheckRules(DataSet ds, string tableName)
        {
            DataSet = ds;
            TableName = tableName;
            bool passed = true;
            if (ds != null && ds.Tables.Contains(tableName))
            {
                DataRowCollection rows = ds.Tables[tableName].Rows;
                for (int i = 0; i < rows.Count; i++)
                {
                    if (rows[i].RowState == DataRowState.Deleted) continue;
                    CurrentRow = i;
                    DataRow = rows[i];
                    CurrentEntity = null;
                    CheckRequiredFields(rows[i]);
                }
                passed = CheckRulesHook(ds, tableName);
            }
            return GetResult(passed);
        }

        protected virtual mmSaveDataResult GetResult(bool hookPassed)
        {
            if (!hookPassed || HasBrokenRules) return mmSaveDataResult.RulesBroken;
            if (HasWarnings) return mmSaveDataResult.RuleWarnings;
            return mmSaveDataResult.RulesPassed;
        }

        /// <summary>
        /// Checks each entity of the list; returns false when a rule is broken.
        /// </summary>
        public virtual bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType item in entityList)
            {
                CurrentEntity = item as mmBusinessEntity;
                CheckExtendedRulesHook<EntityType>(item);
            }
            return ErrorProviderBrokenRuleCount == 0;
        }

        public virtual bool CheckRulesHook(DataSet ds, string tableName)
        {
            return true;
        }

        public virtual void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }

        public virtual void CheckExtendedDeleteRulesHook<EntityType>(EntityType currentEntity)
        {
        }
        #endregion
    }
}
