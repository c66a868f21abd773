/*
 * Validates beverage package entities before they are saved. CheckRulesHook walks a binding list
 * and, for each added or modified row, runs one required-field check per property, then the
 * per-entity extension hook. Each check that finds its value empty builds a message and records a
 * broken rule keyed by the property name. The checks share inherited state (CurrentEntity,
 * EntityPropertyDisplayName and the broken rule count), and the pass succeeds only if that count
 * is zero once every row has been visited.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using System.Windows.Forms;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rule object for beverage package entities; the host passed in is handed straight to the
	/// ABusinessRule base, and all message text, rule storage and the broken rule count come from
	/// that base.
	/// </summary>
	public class BeveragePackageRules : ABusinessRule
	{

        /// <summary>
        /// EntityCentric is set before HookConstructor runs, so the flag is already in place when
        /// the hook executes; keep that order if more setup is added.
        /// </summary>
        public BeveragePackageRules(ImmBusinessRuleHost hostObject): base(hostObject) 
        {
            EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Returns true only when ErrorProviderBrokenRuleCount is zero after the loop. A null list
        /// skips all checks, so the result then depends only on the existing count. This method
        /// does not reset the count, so broken rules recorded before the call also make it return
        /// false.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            if (entityList != null)
            {
                foreach (EntityType currentEntity in entityList)
                {

                    // CurrentEntity is inherited state and is overwritten for each element, so it
                    // refers to the last entity visited. The row-state test below dereferences it
                    // directly, so every element must be an mmBusinessEntity or the call throws.
                    CurrentEntity = currentEntity as mmBusinessEntity;
                    // Only Added and Modified rows are checked. Unchanged, Deleted and Detached
                    // rows are skipped, so a deleted row with empty fields never adds a broken
                    // rule.
                    if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                    {
                        // A second cast of the same element, to the concrete entity type; its
                        // properties are read without a null check, so each element must also be a
                        // BeveragePackageEntity.
                        BeveragePackageEntity BeveragePackageEntityObject = currentEntity as BeveragePackageEntity;
                        // Every check runs even when an earlier one fails, so a single pass
                        // records a separate broken rule for each empty field rather than stopping
                        // at the first one.
                        Validateevt_code(BeveragePackageEntityObject.evt_code);
                        ValidateIsActive(BeveragePackageEntityObject.IsActive);
                        Validatepbe_bap(BeveragePackageEntityObject.pbe_bap);
                        Validatepbe_bmin(BeveragePackageEntityObject.pbe_bmin);
                        Validatepbe_cuser(BeveragePackageEntityObject.pbe_cuser);
                        Validatepbe_desc(BeveragePackageEntityObject.pbe_desc);
                        Validatepbe_eap(BeveragePackageEntityObject.pbe_eap);
                        Validatepbe_ehr(BeveragePackageEntityObject.pbe_ehr);
                        Validatepbe_emin(BeveragePackageEntityObject.pbe_emin);
                        Validatepbe_fixed(BeveragePackageEntityObject.pbe_fixed);
                        Validatepbe_gcos(BeveragePackageEntityObject.pbe_gcos);
                        Validatepbe_ggrs(BeveragePackageEntityObject.pbe_ggrs);
                        Validatepbe_gpct(BeveragePackageEntityObject.pbe_gpct);
                        Validatepbe_gsel(BeveragePackageEntityObject.pbe_gsel);
                        Validatepbe_note(BeveragePackageEntityObject.pbe_note);
                        Validatepbe_serv(BeveragePackageEntityObject.pbe_serv);
                        Validatepbe_tcos(BeveragePackageEntityObject.pbe_tcos);
                        Validatepbe_tgrs(BeveragePackageEntityObject.pbe_tgrs);
                        Validatepbe_tpct(BeveragePackageEntityObject.pbe_tpct);
                        Validatepbe_tsel(BeveragePackageEntityObject.pbe_tsel);
                        Validatepbedesc(BeveragePackageEntityObject.pbedesc);
                        Validatepberevcode(BeveragePackageEntityObject.pberevcode);
                        Validateuse_rental(BeveragePackageEntityObject.use_rental);
                        // Runs after the field checks for the same entity, so any rule it adds is
                        // counted in the return value below.
                        CheckExtendedRulesHook(currentEntity);
                    }
                }
            }
            return ErrorProviderBrokenRuleCount == 0;
        }

        /// <summary>
        /// Returns null when the value is present; otherwise it returns the same message it
        /// records. For an empty evt_code the message is RequiredFieldMessagePrefix + "evtcode" +
        /// RequiredFieldMessageSuffix, and the rule key is "evt_code". The key must match the
        /// property name, while the display name is only text.
        /// </summary>
        public String Validateevt_code(String evt_code)
        {
            String returnStr = null;
        
            
            // Uses the one-argument IsEmpty overload, unlike most string fields below, which pass
            // true as a second argument; the emptiness test is decided inside mmType.
            if (mmType.IsEmpty(evt_code))
            {
                // EntityPropertyDisplayName is shared inherited state that every failing check
                // overwrites. After a full pass it holds the display name of the last field that
                // failed.
                EntityPropertyDisplayName = "evtcode";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("evt_code", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// The parameter is a non-nullable bool, so it can never be null; whether false counts as
        /// empty is decided by mmType.IsEmpty, and that decides whether an inactive package fails
        /// this check.
        /// </summary>
        public String ValidateIsActive(bool isActive)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// Same pattern with the two-argument IsEmpty overload, recording its rule under the key
        /// "master".
        /// </summary>
        public String Validatemaster(String master)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(master, true))
            {
                EntityPropertyDisplayName = "master";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("master", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// The string checks from here through pbe_emin all use IsEmpty(value, true) and differ
        /// only in the display name and rule key.
        /// </summary>
        public String Validatepbe_bap(String pbe_bap)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_bap, true))
            {
                EntityPropertyDisplayName = "pbebap";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_bap", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_bmin(String pbe_bmin)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_bmin, true))
            {
                EntityPropertyDisplayName = "pbebmin";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_bmin", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_cuser(String pbe_cuser)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_cuser, true))
            {
                EntityPropertyDisplayName = "pbecuser";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_cuser", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_desc(String pbe_desc)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_desc, true))
            {
                // The display name "pbedesc" is also used by Validatepbedesc, but the rule keys
                // differ ("pbe_desc" here, "pbedesc" there). Two failures therefore produce
                // identical message text attached to different properties.
                EntityPropertyDisplayName = "pbedesc";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_desc", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_eap(String pbe_eap)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_eap, true))
            {
                EntityPropertyDisplayName = "pbeeap";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_eap", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_ehr(String pbe_ehr)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_ehr, true))
            {
                EntityPropertyDisplayName = "pbeehr";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_ehr", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_emin(String pbe_emin)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_emin, true))
            {
                EntityPropertyDisplayName = "pbeemin";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_emin", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// The parameter is a nullable decimal checked with the two-argument overload, whereas
        /// pbe_serv, also decimal?, uses the one-argument form; the two nullable amounts may
        /// therefore be judged empty under different rules.
        /// </summary>
        public String Validatepbe_fixed(decimal? pbe_fixed)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_fixed, true))
            {
                EntityPropertyDisplayName = "pbefixed";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_fixed", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// A non-nullable decimal can never be null, so this check can fail only if mmType.IsEmpty
        /// treats some value, such as zero, as empty; the same holds for the other plain decimal
        /// fields below.
        /// </summary>
        public String Validatepbe_gcos(decimal pbe_gcos)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_gcos, true))
            {
                EntityPropertyDisplayName = "pbegcos";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_gcos", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_ggrs(decimal pbe_ggrs)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_ggrs, true))
            {
                EntityPropertyDisplayName = "pbeggrs";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_ggrs", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_gpct(decimal pbe_gpct)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_gpct, true))
            {
                EntityPropertyDisplayName = "pbegpct";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_gpct", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_gsel(decimal pbe_gsel)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_gsel, true))
            {
                EntityPropertyDisplayName = "pbegsel";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_gsel", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_master(String pbe_master)
        {
            String returnStr = null;
        
            
            // Uses the one-argument IsEmpty overload, while Validatemaster above uses the
            // two-argument form for a similarly named field.
            if (mmType.IsEmpty(pbe_master))
            {
                EntityPropertyDisplayName = "pbemaster";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_master", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// Same two-argument string check, keyed "pbe_note".
        /// </summary>
        public String Validatepbe_note(String pbe_note)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_note, true))
            {
                EntityPropertyDisplayName = "pbenote";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_note", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_serv(decimal? pbe_serv)
        {
            String returnStr = null;
        
            
            // One-argument overload on a nullable decimal; compare Validatepbe_fixed before
            // changing either.
            if (mmType.IsEmpty(pbe_serv))
            {
                EntityPropertyDisplayName = "pbeserv";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_serv", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// The plain-decimal checks pbe_tcos through pbe_tsel repeat the pbe_gcos pattern; only the
        /// display name and key change.
        /// </summary>
        public String Validatepbe_tcos(decimal pbe_tcos)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_tcos, true))
            {
                EntityPropertyDisplayName = "pbetcos";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_tcos", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_tgrs(decimal pbe_tgrs)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_tgrs, true))
            {
                EntityPropertyDisplayName = "pbetgrs";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_tgrs", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_tpct(decimal pbe_tpct)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_tpct, true))
            {
                EntityPropertyDisplayName = "pbetpct";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_tpct", returnStr);
            }
            
        
            
            return returnStr;
        }


        public String Validatepbe_tsel(decimal pbe_tsel)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbe_tsel, true))
            {
                EntityPropertyDisplayName = "pbetsel";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_tsel", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// One-argument overload, keyed "pbedesc"; see Validatepbe_desc for the shared display
        /// name.
        /// </summary>
        public String Validatepbedesc(String pbedesc)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pbedesc))
            {
                EntityPropertyDisplayName = "pbedesc";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbedesc", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// One-argument overload; the rule key and display name are both "pberevcode".
        /// </summary>
        public String Validatepberevcode(String pberevcode)
        {
            String returnStr = null;
        
            
            if (mmType.IsEmpty(pberevcode))
            {
                EntityPropertyDisplayName = "pberevcode";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pberevcode", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// Nullable bool with the one-argument overload. A null use_rental is the case the check
        /// targets, and how false is treated depends on mmType.IsEmpty.
        /// </summary>
        public String Validateuse_rental(bool? use_rental)
        {
            String returnStr = null;
        
            
            // As in every validator, the returned string is the only result the caller sees; the
            // broken rule is recorded as a side effect whether or not the return value is used.
            if (mmType.IsEmpty(use_rental))
            {
                EntityPropertyDisplayName = "userental";
                returnStr = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("use_rental", returnStr);
            }
            
        
            
            return returnStr;
        }


        /// <summary>
        /// Called once per added or modified entity, after its field checks. The body is empty, so
        /// no cross-field rules apply. Any rule added here through AddErrorProviderBrokenRule would
        /// be counted, because CheckRulesHook reads the count only after the loop finishes.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }


}}
