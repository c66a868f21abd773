/*
 * Validates EquipmentPriceTypeEntity items. CheckRulesHook walks a list and, for each entity whose
 * DataRow is Added or Modified, runs one required-value check per validated property, then the
 * extension hook. Each Validate method returns null when its IsEmpty call reports no problem.
 * Otherwise it builds a message from RequiredFieldMessagePrefix, a display name and
 * RequiredFieldMessageSuffix. It records that message under the property name with
 * AddErrorProviderBrokenRule and returns it. The overall result depends only on
 * ErrorProviderBrokenRuleCount being zero after the loop.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
namespace Synergy.WebData.Business
{
    public class EquipmentPriceTypeRules : ABusinessRule
    {
        #region Constructor
        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so code in that hook already sees the
        /// flag set.
        /// </summary>
        public EquipmentPriceTypeRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            this.EntityCentric = true;
            HookConstructor();
        }
        #endregion
        #region Check Rule Hooks
        /// <summary>
        /// Rows in any state other than Added or Modified (Unchanged, Deleted, Detached) are
        /// skipped entirely. For a row that is checked, every validated field is re-checked, not
        /// just the edited ones. Thirteen properties are checked. edit_date, edit_user, ept_edit,
        /// ept_euser and ept_pk are not.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType currEntity in entityList)
            {
            // CurrentEntity is assigned before each row state is read. It therefore refers to the
            // entity being checked while its validators and the extension hook run.
            this.CurrentEntity = currEntity as mmBusinessEntity;
            if ( (this.CurrentEntity.GetDataRow().RowState == DataRowState.Added) || (this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified) ) 
                {
                    // The validators do not stop at the first failure. A row with three empty
                    // values records three broken rules.
                    EquipmentPriceTypeEntity entity = currEntity as EquipmentPriceTypeEntity; 
                    Validatebiweekly(entity.biweekly);
                    Validateday1(entity.day1);
                    Validateday2(entity.day2);
                    Validateday3(entity.day3);
                    Validateday4(entity.day4);
                    Validateept_create(entity.ept_create);
                    Validateept_cuser(entity.ept_cuser);
                    Validateequid(entity.equid);
                    ValidateIsActive(entity.IsActive);
                    Validatemonthly(entity.monthly);
                    Validateprice_type(entity.price_type);
                    Validateprt_fk(entity.prt_fk);
                    Validateweekly(entity.weekly);
                    // Runs only for Added or Modified rows, after all built-in checks for that
                    // entity.
                    CheckExtendedRulesHook(currEntity);
                } 
            }
            // Return the result of the rule check process       
            return (this.ErrorProviderBrokenRuleCount == 0);
        }
        #endregion
        #region Validation
        /// <summary>
        /// Example: when IsEmpty reports biweekly empty, the message is RequiredFieldMessagePrefix
        /// + "biweekly" + RequiredFieldMessageSuffix. It is recorded under key "biweekly" and
        /// returned. Otherwise the method returns null and records nothing.
        /// </summary>
        public string Validatebiweekly(decimal? biweekly)
        {
            string tmpError =null;
            if (mmType.IsEmpty(biweekly, true))
            {
                // EntityPropertyDisplayName is shared state on the rule object. Each failing
                // validator overwrites it, so after a run it holds the name from the last failure.
                EntityPropertyDisplayName = "biweekly" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("biweekly", tmpError);
            }
            return tmpError;
        }

        /// <summary>
        /// All the decimal checks call IsEmpty with true as the second argument. Their messages
        /// follow the biweekly example.
        /// </summary>
        public string Validateday1(decimal? day1)
        {
            string tmpError =null;
            if (mmType.IsEmpty(day1, true))
            {
                EntityPropertyDisplayName = "day1" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("day1", tmpError);
            }
            return tmpError;
        }

        public string Validateday2(decimal? day2)
        {
            string tmpError =null;
            if (mmType.IsEmpty(day2, true))
            {
                EntityPropertyDisplayName = "day2" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("day2", tmpError);
            }
            return tmpError;
        }

        public string Validateday3(decimal? day3)
        {
            string tmpError =null;
            if (mmType.IsEmpty(day3, true))
            {
                EntityPropertyDisplayName = "day3" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("day3", tmpError);
            }
            return tmpError;
        }

        public string Validateday4(decimal? day4)
        {
            string tmpError =null;
            if (mmType.IsEmpty(day4, true))
            {
                EntityPropertyDisplayName = "day4" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("day4", tmpError);
            }
            return tmpError;
        }

        /// <summary>
        /// The display name "eptcreate" goes into the message, while the broken rule is keyed
        /// "ept_create". Code that maps rules back to properties must use the key.
        /// </summary>
        public string Validateept_create(DateTime ept_create)
        {
            string tmpError =null;
            if (mmType.IsEmpty(ept_create))
            {
                EntityPropertyDisplayName = "eptcreate" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ept_create", tmpError);
            }
            return tmpError;
        }

        /// <summary>
        /// Uses the two-argument IsEmpty with true, while the other string check, on price_type,
        /// uses the single-argument form.
        /// </summary>
        public string Validateept_cuser(string ept_cuser)
        {
            string tmpError =null;
            if (mmType.IsEmpty(ept_cuser, true))
            {
                EntityPropertyDisplayName = "eptcuser" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ept_cuser", tmpError);
            }
            return tmpError;
        }

        /// <summary>
        /// The nullable int is checked with the single-argument IsEmpty, unlike the nullable
        /// decimals.
        /// </summary>
        public string Validateequid(int? equid)
        {
            string tmpError =null;
            if (mmType.IsEmpty(equid))
            {
                EntityPropertyDisplayName = "equid" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equid", tmpError);
            }
            return tmpError;
        }

        /// <summary>
        /// The display name "Is Active" contains a space, so the message text differs from the key
        /// "IsActive".
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            string tmpError =null;
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", tmpError);
            }
            return tmpError;
        }

        public string Validatemonthly(decimal? monthly)
        {
            string tmpError =null;
            if (mmType.IsEmpty(monthly, true))
            {
                EntityPropertyDisplayName = "monthly" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("monthly", tmpError);
            }
            return tmpError;
        }

        /// <summary>
        /// Display name "pricetype", key "price_type". Uses the single-argument IsEmpty.
        /// </summary>
        public string Validateprice_type(string price_type)
        {
            string tmpError =null;
            if (mmType.IsEmpty(price_type))
            {
                EntityPropertyDisplayName = "pricetype" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("price_type", tmpError);
            }
            return tmpError;
        }

        /// <summary>
        /// Display name "prtfk", key "prt_fk". This is the one integer key the rules validate.
        /// </summary>
        public string Validateprt_fk(int prt_fk)
        {
            string tmpError =null;
            if (mmType.IsEmpty(prt_fk))
            {
                EntityPropertyDisplayName = "prtfk" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("prt_fk", tmpError);
            }
            return tmpError;
        }

        /// <summary>
        /// The last validator that CheckRulesHook calls. It follows the biweekly example with key
        /// "weekly".
        /// </summary>
        public string Validateweekly(decimal? weekly)
        {
            string tmpError =null;
            if (mmType.IsEmpty(weekly, true))
            {
                EntityPropertyDisplayName = "weekly" ;
                tmpError = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("weekly", tmpError);
            }
            return tmpError;
        }
        #endregion
        #region Extended Rules Hooks
        /// <summary>
        /// Empty. CheckRulesHook computes its result only from ErrorProviderBrokenRuleCount, so a
        /// check added here changes that result only through that count.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {       
            // Implement any customized rule logic before leaving this method
        }
        #endregion
    }
}
