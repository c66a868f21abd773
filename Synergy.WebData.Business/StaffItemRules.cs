/*
 * Checks lists of StaffItemEntity objects field by field and records a broken rule for each field
 * that the mmType emptiness test flags. CheckRulesHook walks the list, skips rows that are neither
 * added nor modified, and calls one validator per checked property in a fixed order, then the
 * extended-rules hook. Each validator builds a required-field message from the shared prefix, a
 * display name and the shared suffix. It records that message under the property's key and returns
 * it, or returns null when the value passes. The overall result is true only when the broken-rule
 * count is zero.
 */
using System;
using System.Data;
using Synergy.WebData.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Rules for StaffItemEntity
    /// </summary>
    public class StaffItemRules : ABusinessRule
    {

        /// <summary>
        /// The host goes to the base constructor. EntityCentric is set before HookConstructor runs,
        /// so that hook already sees the entity-centric setting.
        /// </summary>
        public StaffItemRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            this.EntityCentric = true;
            this.HookConstructor();
        }

        /// <summary>
        /// Check Rules
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // A null list skips the loop entirely, and the result then depends only on rules
            // already counted.
            if (entityList != null)
            {
                foreach (EntityType entityItem in entityList)
                {
                    // CurrentEntity is base-class state and is replaced for each item. Every item
                    // must be an mmBusinessEntity, because the next line dereferences the result
                    // of this as cast.
                    this.CurrentEntity = entityItem as mmBusinessEntity;

                    // Only Added or Modified rows are checked; Unchanged, Deleted and Detached
                    // rows add no rule. GetDataRow is called once for each state test.
                    if ((this.CurrentEntity.GetDataRow().RowState == DataRowState.Added 
                            || this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
                    {
                        // The item must also be a StaffItemEntity, since item is dereferenced
                        // below without a null test.
                        StaffItemEntity item = entityItem as StaffItemEntity;
                        // All validators run even after one fails, so a single pass reports every
                        // flagged field. Their returned messages are dropped here because each
                        // failure is already recorded. psi_edit, psi_euser, psi_pk and psi_subpkg
                        // have no validator in this list.
                        this.ValidateIsActive(item.IsActive);
                        this.Validatemaster_id(item.master_id);
                        this.Validatepsi_crat(item.psi_crat);
                        this.Validatepsi_create(item.psi_create);
                        this.Validatepsi_cuser(item.psi_cuser);
                        this.Validatepsi_lcos(item.psi_lcos);
                        this.Validatepsi_qy(item.psi_qy);
                        this.Validatepsi_scale(item.psi_scale);
                        this.Validatepsi_ucos(item.psi_ucos);
                        this.Validatepsi_unit(item.psi_unit);
                        this.Validatepsicode(item.psicode);
                        this.Validatepstaid(item.pstaid);
                        this.Validatesequence(item.sequence);
                        this.Validateset_up(item.set_up);
                        this.Validatesktype(item.sktype);
                        this.Validatessn(item.ssn);
                        this.Validatetake_down(item.take_down);
                        // Runs after the field checks for each added or modified item. The
                        // override in this class has an empty body, so as written only the field
                        // validators add rules.
                        this.CheckExtendedRulesHook<EntityType>(entityItem);
                    }
                }
            }

            // Any rule recorded by the validators or the extended hook makes this false. For
            // example, one added row whose psicode and ssn are flagged as empty adds two rules,
            // and the method returns false.
            return (this.ErrorProviderBrokenRuleCount == 0);
        }
	
        /// <summary>
        /// Validate IsActive
        /// </summary>
        public string ValidateIsActive(bool isActive)
        {
            // null means the value passed, so a caller can test the return value instead of
            // reading the broken-rule list.
            string retVal = null;
            
            // Uses the one-argument IsEmpty overload, as do the psi_create, psi_qy, psi_scale,
            // pstaid and sktype validators. All other validators pass true as a second argument.
            if (mmType.IsEmpty(isActive))
            {
                // EntityPropertyDisplayName is shared state that each failing validator
                // overwrites. After a pass it holds the name of the last validator that failed.
                this.EntityPropertyDisplayName = "Is Active";
                // The message is the prefix, display name and suffix joined with no added spaces,
                // so any spacing must come from the prefix and suffix themselves.
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                // The rule key is the property name, the same text the entity uses in
                // PropertyChanged, while the display text shown to users can differ.
                this.AddErrorProviderBrokenRule("IsActive",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate master_id
        /// </summary>
        public string Validatemaster_id(int? master_id)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(master_id, true))
            {
                // Display names drop the underscore of the key: master_id is shown as masterid,
                // and psi_crat as psicrat.
                this.EntityPropertyDisplayName = "masterid";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("master_id",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate psi_crat
        /// </summary>
        public string Validatepsi_crat(decimal? psi_crat)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(psi_crat, true))
            {
                this.EntityPropertyDisplayName = "psicrat";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("psi_crat",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate psi_create
        /// </summary>
        public string Validatepsi_create(DateTime psi_create)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(psi_create))
            {
                this.EntityPropertyDisplayName = "psicreate";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("psi_create",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate psi_cuser
        /// </summary>
        public string Validatepsi_cuser(string psi_cuser)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(psi_cuser, true))
            {
                this.EntityPropertyDisplayName = "psicuser";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("psi_cuser",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate psi_lcos
        /// </summary>
        public string Validatepsi_lcos(decimal? psi_lcos)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(psi_lcos, true))
            {
                this.EntityPropertyDisplayName = "psilcos";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("psi_lcos",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate psi_qy
        /// </summary>
        public string Validatepsi_qy(decimal? psi_qy)
        {
            string retVal = null;
            
            // Unlike psi_crat, psi_lcos and psi_ucos, this decimal? check calls IsEmpty without
            // the second argument.
            if (mmType.IsEmpty(psi_qy))
            {
                this.EntityPropertyDisplayName = "psiqy";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("psi_qy",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate psi_scale
        /// </summary>
        public string Validatepsi_scale(bool? psi_scale)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(psi_scale))
            {
                this.EntityPropertyDisplayName = "psiscale";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("psi_scale",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate psi_ucos
        /// </summary>
        public string Validatepsi_ucos(decimal? psi_ucos)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(psi_ucos, true))
            {
                this.EntityPropertyDisplayName = "psiucos";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("psi_ucos",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate psi_unit
        /// </summary>
        public string Validatepsi_unit(string psi_unit)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(psi_unit, true))
            {
                this.EntityPropertyDisplayName = "psiunit";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("psi_unit",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate psicode
        /// </summary>
        public string Validatepsicode(string psicode)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(psicode, true))
            {
                // Here the display name equals the key, as it does for pstaid, sequence, sktype
                // and ssn, because those names have no underscore.
                this.EntityPropertyDisplayName = "psicode";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("psicode",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate pstaid
        /// </summary>
        public string Validatepstaid(int pstaid)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(pstaid))
            {
                this.EntityPropertyDisplayName = "pstaid";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("pstaid",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate sequence
        /// </summary>
        public string Validatesequence(decimal sequence)
        {
            string retVal = null;
            
            // sequence is a non-nullable decimal but takes the two-argument overload, unlike
            // pstaid, the other non-nullable number.
            if (mmType.IsEmpty(sequence, true))
            {
                this.EntityPropertyDisplayName = "sequence";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("sequence",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate set_up
        /// </summary>
        public string Validateset_up(string set_up)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(set_up, true))
            {
                this.EntityPropertyDisplayName = "setup";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("set_up",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate sktype
        /// </summary>
        public string Validatesktype(string sktype)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(sktype))
            {
                this.EntityPropertyDisplayName = "sktype";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("sktype",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate ssn
        /// </summary>
        public string Validatessn(string ssn)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(ssn, true))
            {
                this.EntityPropertyDisplayName = "ssn";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("ssn",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Validate take_down
        /// </summary>
        public string Validatetake_down(string take_down)
        {
            string retVal = null;
            
            if (mmType.IsEmpty(take_down, true))
            {
                // This is the last validator CheckRulesHook calls. Its display name, takedown,
                // drops the underscore like the other keys that contain one.
                this.EntityPropertyDisplayName = "takedown";
                retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
                this.AddErrorProviderBrokenRule("take_down",retVal);
            }
            return retVal;
        }
	
        /// <summary>
        /// Extended Validation
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }
        
    }
}
