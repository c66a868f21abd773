/*
 * Checks check-list entities before they are saved and records a broken rule for each required
 * field found empty. CheckRulesHook walks the entity list. For each entity it sets CurrentEntity,
 * runs the per-field Validate methods, then runs the extended-rules hook. At the end it reports
 * success only if no broken rule has been recorded. Each Validate method builds a required-field
 * message from the shared prefix, a display name and the shared suffix, and records it under the
 * property's name. chk_edit, chk_euser, chk_id and timestamp_column have no check here.
 */
namespace Synergy.WebData.Business
{
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using System;
    
    
    /// <summary>
    /// Business rule class
    /// </summary>
    public class CheckListRules : ABusinessRule
    {
        
        public CheckListRules(ImmBusinessRuleHost hostObject) : 
                base(hostObject)
        {
            // Set before HookConstructor, so the hook runs with EntityCentric already true.
            this.EntityCentric = true;
            this.HookConstructor();
        }
        
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                // Set before this entity's checks so that it refers to this entity while they run.
                // It becomes null if the entity is not an mmBusinessEntity.
                this.CurrentEntity = (entity as mmBusinessEntity);
                // The as cast yields null for any other entity type, and the first property read
                // on the next line then throws NullReferenceException.
                CheckListEntity currentEntity = (entity as CheckListEntity);
                // Each check runs whatever earlier checks found, so one pass collects every empty
                // required field. Removing a call here disables that rule.
                Validateapp_user(currentEntity.app_user);
                Validateappdatetim(currentEntity.appdatetim);
                Validatechk_create(currentEntity.chk_create);
                Validatechk_cuser(currentEntity.chk_cuser);
                Validatechk_eveid(currentEntity.chk_eveid);
                Validatechk_grp(currentEntity.chk_grp);
                Validatechk_qty(currentEntity.chk_qty);
                Validatechkbox(currentEntity.chkbox);
                Validatechklstdate(currentEntity.chklstdate);
                Validatechklstnote(currentEntity.chklstnote);
                Validatechklsttime(currentEntity.chklsttime);
                Validatedescriptn(currentEntity.descriptn);
                ValidateIsActive(currentEntity.IsActive);
                Validateprnt_ordr(currentEntity.prnt_ordr);
                // Runs once per entity, after that entity's field checks.
                this.CheckExtendedRulesHook<EntityType>(entity);
            }
            // Decided once, after all entities: a broken rule from any entity makes the result
            // false. An empty list skips the loop, and the result then rests on the count alone.
            return (this.ErrorProviderBrokenRuleCount == 0);
        }
        
        //	You can disable individual validation rules by commenting them out in the 
        //	CheckRulesHook method.
        
        #region Data Entry Validation Rules
        public string Validateapp_user(string app_user)
        {
            // ruleMessage stays null when the value passes. The method is public and can check a
            // single value on its own, but it still records a broken rule when the value is empty.
            string ruleMessage = null;
            if (mmType.IsEmpty(app_user, true))
            {
                // EntityPropertyDisplayName is shared state. After a pass, it holds the display
                // name of the last field that failed.
                this.EntityPropertyDisplayName = "appuser";
                // The display name drops the underscore while the rule is recorded under the real
                // property name. For example, "appuser" sits between RequiredFieldMessagePrefix
                // and RequiredFieldMessageSuffix, keyed to app_user.
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("app_user", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validateappdatetim(System.Nullable<System.DateTime> appdatetim)
        {
            string ruleMessage = null;
            // The nullable date checks call IsEmpty without the second argument, unlike the string
            // and numeric checks.
            if (mmType.IsEmpty(appdatetim))
            {
                this.EntityPropertyDisplayName = "appdatetim";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("appdatetim", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatechk_create(System.DateTime chk_create)
        {
            string ruleMessage = null;
            // chk_create is a plain DateTime and can never be null, so what counts as empty is
            // left entirely to mmType.IsEmpty.
            if (mmType.IsEmpty(chk_create))
            {
                this.EntityPropertyDisplayName = "chkcreate";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("chk_create", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatechk_cuser(string chk_cuser)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(chk_cuser, true))
            {
                this.EntityPropertyDisplayName = "chkcuser";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("chk_cuser", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatechk_eveid(System.Nullable<int> chk_eveid)
        {
            string ruleMessage = null;
            // chk_eveid and chk_qty are nullable numbers checked with the second argument true,
            // like most of the strings.
            if (mmType.IsEmpty(chk_eveid, true))
            {
                this.EntityPropertyDisplayName = "chkeveid";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("chk_eveid", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatechk_grp(string chk_grp)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(chk_grp, true))
            {
                this.EntityPropertyDisplayName = "chkgrp";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("chk_grp", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatechk_qty(System.Nullable<decimal> chk_qty)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(chk_qty, true))
            {
                this.EntityPropertyDisplayName = "chkqty";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("chk_qty", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatechkbox(System.Nullable<bool> chkbox)
        {
            string ruleMessage = null;
            // chkbox is checked without the second argument, like the dates.
            if (mmType.IsEmpty(chkbox))
            {
                this.EntityPropertyDisplayName = "chkbox";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("chkbox", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatechklstdate(System.Nullable<System.DateTime> chklstdate)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(chklstdate))
            {
                this.EntityPropertyDisplayName = "chklstdate";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("chklstdate", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatechklstnote(string chklstnote)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(chklstnote, true))
            {
                this.EntityPropertyDisplayName = "chklstnote";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("chklstnote", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatechklsttime(System.Nullable<System.DateTime> chklsttime)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(chklsttime))
            {
                this.EntityPropertyDisplayName = "chklsttime";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("chklsttime", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validatedescriptn(string descriptn)
        {
            string ruleMessage = null;
            // descriptn is the only string checked without the second argument true.
            if (mmType.IsEmpty(descriptn))
            {
                this.EntityPropertyDisplayName = "descriptn";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("descriptn", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string ValidateIsActive(bool isActive)
        {
            string ruleMessage = null;
            // isActive is a plain bool and cannot be null, so whether false counts as empty is
            // decided by mmType.IsEmpty.
            if (mmType.IsEmpty(isActive))
            {
                // This display name keeps a space, unlike the other fields, so its message reads
                // "Is Active".
                this.EntityPropertyDisplayName = "Is Active";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("IsActive", ruleMessage);
            }
            return ruleMessage;
        }
        
        public string Validateprnt_ordr(System.Nullable<decimal> prnt_ordr)
        {
            string ruleMessage = null;
            // prnt_ordr is a nullable decimal checked without the second argument, unlike chk_qty.
            if (mmType.IsEmpty(prnt_ordr))
            {
                this.EntityPropertyDisplayName = "prntordr";
                ruleMessage = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
                AddErrorProviderBrokenRule("prnt_ordr", ruleMessage);
            }
            return ruleMessage;
        }
        #endregion
        
        /// <summary>
        /// The body is empty, so no extra rules apply. CheckRulesHook calls it once per entity, and
        /// any broken rule added here counts toward that method's result.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
    }
}
