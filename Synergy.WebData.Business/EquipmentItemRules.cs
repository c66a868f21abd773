using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    ///<summary>
    ///Entity rules class for the equipmentItem table.
    ///</summary>
    public class EquipmentItemRules : ABusinessRule
    {

        ///<summary>
        ///Constructor.
        ///</summary>
        public EquipmentItemRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            //Set base class EntityCentric to true since we are checking against columns - NOT Hybrid or OrganismCentric
            EntityCentric = true;
            // EntityCentric is set before the hook runs, so any code in the hook sees column-based
            // checking already in effect.
            HookConstructor();
        }


        ///<summary>
        ///Check to ensure that changes in attribute columns meet defined constraints prior to insert or update. 
        ///</summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {

            // CurrentEntity is reassigned on each pass, so the base class attributes any errors
            // added below to the row now being checked.
            foreach (EntityType mmEntity in entityList)
            {
                //Find only those rows for which this table has changed
                CurrentEntity = mmEntity as mmBusinessEntity;

                // Only rows that are new or edited are validated. Unchanged and deleted rows are
                // skipped, so old data that breaks these rules is never reported unless it is
                // edited.
                if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                {

                    // Each element must be an EquipmentItemEntity. The as-cast gives null for any
                    // other type, and reading its properties below would then throw.
                    EquipmentItemEntity entity = mmEntity as EquipmentItemEntity;

                    // Every validator runs, even after an earlier one fails, so all missing
                    // required fields are reported together. The order of these calls sets the
                    // order in which the errors are added.
                    Validateadv_deliv(entity.adv_deliv);
                    Validatecont_notes(entity.cont_notes);
                    Validateequdesc(entity.equdesc);
                    ValidateIsActive(entity.IsActive);
                    Validatemaster_id(entity.master_id);
                    Validatepei_crat(entity.pei_crat);
                    Validatepei_cuser(entity.pei_cuser);
                    Validatepei_lcos(entity.pei_lcos);
                    Validatepei_qy(entity.pei_qy);
                    Validatepei_scale(entity.pei_scale);
                    Validatepei_setup(entity.pei_setup);
                    Validatepei_subpkg(entity.pei_subpkg);
                    Validatepei_takedo(entity.pei_takedo);
                    Validatepei_turnar(entity.pei_turnar);
                    Validatepei_ucos(entity.pei_ucos);
                    Validatepei_unit(entity.pei_unit);
                    Validatepeicode(entity.peicode);
                    Validatepeq_tsel(entity.peq_tsel);
                    Validatepequid(entity.pequid);
                    Validatesequence(entity.sequence);

                    //Incorporate extended rules
                    CheckExtendedRulesHook<EntityType>(mmEntity);

                }

            }

            // The broken-rule count covers every row checked in this pass. A single row that is
            // missing a field makes the whole list fail, and the method returns true only when no
            // errors were recorded.
            return (ErrorProviderBrokenRuleCount == 0);
        }


        ///<summary>
        ///Validate adv_deliv column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validateadv_deliv(Nullable<decimal> adv_deliv)
        {
            // A null return means the value passed. Callers can use the returned text directly as
            // the message shown to the user.
            string returnMessage = null;

            if (mmType.IsEmpty(adv_deliv, true))//Is Required
            {
                // EntityPropertyDisplayName is shared base-class state. It must be set before the
                // message is built, and it keeps this value after the method returns. For example,
                // the message is RequiredFieldMessagePrefix + "advdeliv" +
                // RequiredFieldMessageSuffix.
                EntityPropertyDisplayName = "advdeliv";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The first argument is the column name the error is tied to, so it must match the
                // entity property name exactly.
                AddErrorProviderBrokenRule("adv_deliv", returnMessage);
            }


            // The error has already been recorded in the base class before this returns, so
            // callers that ignore the string still see it counted in ErrorProviderBrokenRuleCount.
            return returnMessage;
        }


        ///<summary>
        ///Validate cont_notes column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatecont_notes(string cont_notes)
        {
            string returnMessage = null;

            // For string columns the two-argument overload decides which text counts as empty; a
            // null reference is passed through unchanged.
            if (mmType.IsEmpty(cont_notes, true))//Is Required
            {
                EntityPropertyDisplayName = "contnotes";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cont_notes", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate equdesc column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validateequdesc(string equdesc)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(equdesc, true))//Is Required
            {
                EntityPropertyDisplayName = "equdesc";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equdesc", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate has_auto_option column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string ValidateHasAutoOption(bool hasAutoOption)
        {
            string returnMessage = null;

            // This validator is not among those run by CheckRulesHook. It records an error only
            // when called directly.
            if (mmType.IsEmpty(hasAutoOption))//Is Required
            {
                EntityPropertyDisplayName = "Has Auto Option";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("HasAutoOption", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate IsActive column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string ValidateIsActive(bool isActive)
        {
            string returnMessage = null;

            // IsActive is a non-nullable bool, so only IsEmpty's rule for a present bool value can
            // make this fail.
            if (mmType.IsEmpty(isActive))//Is Required
            {
                EntityPropertyDisplayName = "Is Active";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate master_id column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatemaster_id(Nullable<int> master_id)
        {
            string returnMessage = null;

            // master_id is the only nullable int column checked. It uses the same two-argument
            // overload as the decimal columns.
            if (mmType.IsEmpty(master_id, true))//Is Required
            {
                EntityPropertyDisplayName = "masterid";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("master_id", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_crat column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_crat(Nullable<decimal> pei_crat)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(pei_crat, true))//Is Required
            {
                EntityPropertyDisplayName = "peicrat";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_crat", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_cuser column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_cuser(string pei_cuser)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(pei_cuser, true))//Is Required
            {
                EntityPropertyDisplayName = "peicuser";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_cuser", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_lcos column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_lcos(Nullable<decimal> pei_lcos)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(pei_lcos, true))//Is Required
            {
                EntityPropertyDisplayName = "peilcos";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_lcos", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_qy column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_qy(Nullable<decimal> pei_qy)
        {
            string returnMessage = null;

            // Unlike the other nullable decimal columns, pei_qy is tested with the one-argument
            // IsEmpty overload. Whatever emptiness rule that overload applies decides this error,
            // not the two-argument rule used elsewhere.
            if (mmType.IsEmpty(pei_qy))//Is Required
            {
                EntityPropertyDisplayName = "peiqy";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_qy", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_scale column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_scale(Nullable<bool> pei_scale)
        {
            string returnMessage = null;

            // pei_scale is also tested with the one-argument overload, on a Nullable<bool>.
            if (mmType.IsEmpty(pei_scale))//Is Required
            {
                EntityPropertyDisplayName = "peiscale";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_scale", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_setup column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_setup(Nullable<decimal> pei_setup)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(pei_setup, true))//Is Required
            {
                EntityPropertyDisplayName = "peisetup";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_setup", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_subpkg column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_subpkg(string pei_subpkg)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(pei_subpkg, true))//Is Required
            {
                EntityPropertyDisplayName = "peisubpkg";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_subpkg", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_takedo column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_takedo(Nullable<decimal> pei_takedo)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(pei_takedo, true))//Is Required
            {
                EntityPropertyDisplayName = "peitakedo";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_takedo", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_turnar column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_turnar(Nullable<decimal> pei_turnar)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(pei_turnar, true))//Is Required
            {
                EntityPropertyDisplayName = "peiturnar";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_turnar", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_ucos column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_ucos(Nullable<decimal> pei_ucos)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(pei_ucos, true))//Is Required
            {
                EntityPropertyDisplayName = "peiucos";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_ucos", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pei_unit column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepei_unit(string pei_unit)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(pei_unit, true))//Is Required
            {
                EntityPropertyDisplayName = "peiunit";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pei_unit", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate peicode column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepeicode(string peicode)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(peicode, true))//Is Required
            {
                EntityPropertyDisplayName = "peicode";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("peicode", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate peq_tsel column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepeq_tsel(Nullable<decimal> peq_tsel)
        {
            string returnMessage = null;

            if (mmType.IsEmpty(peq_tsel, true))//Is Required
            {
                EntityPropertyDisplayName = "peqtsel";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("peq_tsel", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate pequid column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatepequid(int pequid)
        {
            string returnMessage = null;

            // pequid is a non-nullable int, so it is never null here. Only the one-argument
            // IsEmpty rule for an int decides whether this error is raised.
            if (mmType.IsEmpty(pequid))//Is Required
            {
                EntityPropertyDisplayName = "pequid";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pequid", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///Validate sequence column constraints. 
        ///Returns error message if constraints are not met, otherwise returns NULL.
        ///</summary>
        public string Validatesequence(decimal sequence)
        {
            string returnMessage = null;

            // sequence is a non-nullable decimal, so it is wrapped in Nullable to use the same
            // two-argument IsEmpty overload as the other decimal columns. The wrapped value is
            // never null, so only the emptiness test applied to a present value can trigger this
            // error.
            if (mmType.IsEmpty(new Nullable<decimal>(sequence), true))//Is Required
            {
                EntityPropertyDisplayName = "sequence";
                returnMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("sequence", returnMessage);
            }


            return returnMessage;
        }


        ///<summary>
        ///The hook to create extended business rules.
        ///</summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
    }

}
