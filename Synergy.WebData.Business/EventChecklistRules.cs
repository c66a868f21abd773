/*
 * Validates event checklist entities by checking that required fields are filled in.
 * CheckRulesHook walks the list, points CurrentEntity at each entity, runs a fixed set of
 * required-field checks and then the extended hook. Each failing check records a broken rule keyed
 * by the property name. The pass returns true only when the broken rule count is zero afterwards.
 * Each Validate method also returns its message, or null when the value passes, so it can be
 * called on its own for a single field.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class EventChecklistRules : ABusinessRule
    {
        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so any setup placed in the hook
        /// already sees entity-centric mode.
        /// </summary>
        public EventChecklistRules(ImmBusinessRuleHost hostObject)
        : base(hostObject)
        {
            this.EntityCentric = true;
            HookConstructor();
        } // EventChecklistRules()

        //-------------------------------------------------------------
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Every item must be an EventChecklistEntity. The as cast yields null for any other
            // type, and the first field read then throws NullReferenceException.
            foreach (EntityType entity in entityList)
            {
                // Reassigned for each entity, so after the loop it refers to the last entity in
                // the list. An empty list leaves it unchanged, and the result then rests on the
                // count alone.
                CurrentEntity = entity as mmBusinessEntity;
                EventChecklistEntity _Entity = entity as EventChecklistEntity;


                // Ten checks run for each entity. The validators for appdatetim, chk_grp and
                // descriptn are not among them. The checks do not stop at the first failure, so
                // one entity can add several broken rules.
                Validateapp_user(_Entity.app_user);
                Validatechk_eveid(_Entity.chk_eveid);
                Validatechk_qty(_Entity.chk_qty);
                Validatechkbox(_Entity.chkbox);
                Validatechklsttime(_Entity.chklsttime);
                Validatechklstnote(_Entity.chklstnote);
                Validateeck_create(_Entity.eck_create);
                Validateeck_cuser(_Entity.eck_cuser);
                ValidateIsActive(_Entity.IsActive);
                Validateprnt_ordr(_Entity.prnt_ordr);

                // Runs after the field checks, for the same entity.
                CheckExtendedRulesHook(entity);
            }

            // A single failing field on any entity in the list makes the whole call return false.
            return ErrorProviderBrokenRuleCount == 0;
        }


        //-------------------------------------------------------------
        public string Validateapp_user(string app_user)
        {
            // The pattern shared by every validator: null is returned on success. On an empty
            // value the message is RequiredFieldMessagePrefix + display name +
            // RequiredFieldMessageSuffix, and it is both returned and recorded.
            string retValue = null;

            if (mmType.IsEmpty(app_user))
            {
                EntityPropertyDisplayName = "appuser";
                // EntityPropertyDisplayName is assigned before the message is built, so after a
                // pass it holds the display name of the last failing field.
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The rule key is the property name app_user, while the message text uses the
                // display name appuser.
                AddErrorProviderBrokenRule("app_user", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validateappdatetim(DateTime? appdatetim)
        {
            // CheckRulesHook does not call this validator.
            string retValue = null;

            if (mmType.IsEmpty(appdatetim))
            {
                EntityPropertyDisplayName = "appdatetim";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("appdatetim", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validatechk_eveid(int chk_eveid)
        {
            string retValue = null;

            // chk_eveid is a non-nullable int, so whether a given number counts as empty rests on
            // mmType.IsEmpty.
            if (mmType.IsEmpty(chk_eveid))
            {
                EntityPropertyDisplayName = "chkeveid";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chk_eveid", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validatechk_grp(string chk_grp)
        {
            // CheckRulesHook does not call this validator either.
            string retValue = null;

            if (mmType.IsEmpty(chk_grp))
            {
                EntityPropertyDisplayName = "chkgrp";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chk_grp", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validatechk_qty(decimal? chk_qty)
        {
            string retValue = null;

            if (mmType.IsEmpty(chk_qty))
            {
                // As elsewhere, the display name drops the underscore (chkqty), but the rule key
                // keeps it (chk_qty).
                EntityPropertyDisplayName = "chkqty";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chk_qty", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validatechkbox(bool? chkbox)
        {
            string retValue = null;

            if (mmType.IsEmpty(chkbox))
            {
                EntityPropertyDisplayName = "chkbox";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chkbox", retValue);
            }

            return retValue;
        }


        public string Validatechklsttime(DateTime? chklsttime)
        {
            string retValue = null;

            if (mmType.IsEmpty(chklsttime))
            {
                EntityPropertyDisplayName = "chklsttime";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chklsttime", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validatechklstnote(string chklstnote)
        {
            string retValue = null;

            if (mmType.IsEmpty(chklstnote))
            {
                EntityPropertyDisplayName = "chklstnote";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("chklstnote", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validatedescriptn(string descriptn)
        {
            // The third validator that CheckRulesHook leaves out.
            string retValue = null;

            if (mmType.IsEmpty(descriptn))
            {
                EntityPropertyDisplayName = "descriptn";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("descriptn", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validateeck_create(DateTime eck_create)
        {
            string retValue = null;

            // eck_create is a non-nullable DateTime, so which value counts as empty is decided by
            // mmType.IsEmpty.
            if (mmType.IsEmpty(eck_create))
            {
                EntityPropertyDisplayName = "eckcreate";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eck_create", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validateeck_cuser(string eck_cuser)
        {
            string retValue = null;

            if (mmType.IsEmpty(eck_cuser))
            {
                EntityPropertyDisplayName = "eckcuser";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eck_cuser", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string ValidateIsActive(bool isActive)
        {
            string retValue = null;

            if (mmType.IsEmpty(isActive))
            {
                // The only display name containing a space. The rule key stays IsActive.
                EntityPropertyDisplayName = "Is Active";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", retValue);
            }

            return retValue;
        }
        //-------------------------------------------------------------
        public string Validateprnt_ordr(decimal? prnt_ordr)
        {
            string retValue = null;

            if (mmType.IsEmpty(prnt_ordr))
            {
                EntityPropertyDisplayName = "prntordr";
                retValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("prnt_ordr", retValue);
            }
            // Null means the print order passed.
            return retValue;
        }

        #region Extended Logic

        //-------------------------------------------------------------
        public override void CheckExtendedRulesHook<EntityType>
            (EntityType currentEntity
            )
        {
        }

        #endregion
    }
}
