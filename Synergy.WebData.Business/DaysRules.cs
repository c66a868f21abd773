using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;    
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represent custom validation rules for the object.
    /// </summary>
    /// <remarks>This class provides a host for custom entity, recordset validation methods.</remarks>
    public class DaysRules : ABusinessRule
    {
        /// <summary>
        /// Used for new entity architecture business rule objects.
        /// </summary>
        /// <param name="hostObject">Host business object.</param>
        public DaysRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // Entity-centric mode sends validation through CheckRulesHook with entity lists rather
            // than data rows.
            EntityCentric = true;
            // Runs after EntityCentric is set, unlike the business object constructor, which calls
            // its hook first.
            HookConstructor();
        }

        /// <summary>
        /// Cycles through all entities and applies the rule test methods.
        /// </summary>
        /// <typeparam name="EntityType"></typeparam>
        /// <param name="entityList"></param>
        /// <returns>True on sucess, false when one or more errors.</returns>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Cycle through all entities, cast each Entity to a DaysEntity object and
            // call entity based rule validation methods to test their validity.
            foreach(EntityType entity in entityList)
            {
                // The current entity being tested is stored in the "CurrentEntity"
                // to be used during error tracking and message reporting.
                CurrentEntity = entity as mmBusinessEntity;

                // Cast the business entity to a "DaysEntity" data entity
                DaysEntity rowObject = entity as DaysEntity;

                // day_edit, day_euser and daysId are not validated, so updates and unsaved keys
                // pass these checks.
                Validateday_create(rowObject.day_create);
                Validateday_cuser(rowObject.day_cuser);
                Validateday_day(rowObject.day_day);
                Validateday_text(rowObject.day_text);
                // A bool always holds a value, so this check fails only if IsEmpty treats false as
                // empty.
                ValidateisActive(rowObject.isActive);
                ValidateWebAction(rowObject.WebAction);
                ValidateWebMessage(rowObject.WebMessage);

                // Apply extended rule validation for the entity.
                CheckExtendedRulesHook<EntityType>(entity);
            }
            
            // Return true when no rule was broken.
            return ErrorProviderBrokenRuleCount == 0;
        }
        
        #region Field Rule Validators

        /// <param name="day_create"></param>
        public string Validateday_create(System.DateTime day_create)
        {
            // Returns null when the field passes, otherwise the same message that was added as a
            // broken rule.
            string errText = null;

            // Perfom Required Field check. 
            if(mmType.IsEmpty(day_create))
            {
                // Override the field title to report Required Field emessage on a title
                // other than the literal column name.
                EntityPropertyDisplayName = "daycreate";
                // The message is built as prefix, display name and suffix; with "daycreate" it
                // reads as the prefix, then "daycreate", then the suffix.
                errText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // Broken rules are counted, and CheckRulesHook passes only when the count is zero.
                AddErrorProviderBrokenRule("day_create", errText);
            }
            return errText;
        }
        /// <param name="day_cuser"></param>
        public string Validateday_cuser(string day_cuser)
        {
            string errText = null;

            // Perfom Required Field check. 
            if(mmType.IsEmpty(day_cuser,true))
            {
                // Override the field title to report Required Field emessage on a title
                // other than the literal column name.
                EntityPropertyDisplayName = "daycuser";
                errText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("day_cuser", errText);
            }
            return errText;
        }
        /// <param name="day_day"></param>
        public string Validateday_day(System.DateTime day_day)
        {
            string errText = null;

            // Perfom Required Field check. 
            if(mmType.IsEmpty(day_day))
            {
                // Override the field title to report Required Field emessage on a title
                // other than the literal column name.
                EntityPropertyDisplayName = "dayday";
                errText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("day_day", errText);
            }
            return errText;
        }
        /// <param name="day_text"></param>
        public string Validateday_text(string day_text)
        {
            string errText = null;

            // Perfom Required Field check. 
            if(mmType.IsEmpty(day_text))
            {
                // Override the field title to report Required Field emessage on a title
                // other than the literal column name.
                EntityPropertyDisplayName = "daytext";
                errText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("day_text", errText);
            }
            return errText;
        }
        /// <param name="isActive"></param>
        public string ValidateisActive(bool isActive)
        {
            string errText = null;

            // Perfom Required Field check. 
            if(mmType.IsEmpty(isActive))
            {
                // Override the field title to report Required Field emessage on a title
                // other than the literal column name.
                EntityPropertyDisplayName = "is Active";
                errText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("isActive", errText);
            }
            return errText;
        }
        /// <param name="webAction"></param>
        public string ValidateWebAction(string webAction)
        {
            string errText = null;

            // Perfom Required Field check. 
            if(mmType.IsEmpty(webAction,true))
            {
                // Override the field title to report Required Field emessage on a title
                // other than the literal column name.
                EntityPropertyDisplayName = "Web Action";
                errText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("WebAction", errText);
            }
            return errText;
        }
        /// <param name="webMessage"></param>
        public string ValidateWebMessage(string webMessage)
        {
            string errText = null;

            // Perfom Required Field check. 
            if(mmType.IsEmpty(webMessage,true))
            {
                // Override the field title to report Required Field emessage on a title
                // other than the literal column name.
                EntityPropertyDisplayName = "Web Message";
                errText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("WebMessage", errText);
            }
            return errText;
        }
        #endregion

        #region Extended Validators

        /// <summary>
        /// Performs extended record, entity validation for the subject entity object.
        /// Called by the CheckRulesHook method for each entity.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
        #endregion
    }
}
