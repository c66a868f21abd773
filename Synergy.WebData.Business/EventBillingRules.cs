/*
 * Validates event billing entities before they are saved and records each failed check as a broken
 * rule under the entity's column name. CheckRulesHook walks the list, runs a fixed set of
 * required-field checks on each entity, then runs the zip code checks in CheckExtendedRulesHook,
 * which apply only when an application setting asks for them. Each Validate method returns null on
 * success, or else the message it recorded. The list passes only when the base class's broken-rule
 * count is zero after every entity has been checked.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
    public class EventBillingRules : ABusinessRule
    {
        /// <summary>
        /// EntityCentric is turned on before HookConstructor, so entity-centric processing is
        /// already in effect for the list checks below.
        /// </summary>
        public EventBillingRules(ImmBusinessRuleHost hostObject) :
            base(hostObject)
        {
            EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Returns false as soon as any entity in the list breaks any rule; an empty list adds no
        /// rules and passes if the count was already zero.
        /// </summary>
        public override Boolean CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType currentEntityObject in entityList)
            {
                // The current entity is set before the checks run so that the broken rules
                // recorded next are logged while this entity is current.
                CurrentEntity = currentEntityObject as mmBusinessEntity;

                EventBillingEntity currentEntity = currentEntityObject as EventBillingEntity;
                // Add other entity validation methods here that support 
                // EntityCentric processing for different entity types.
                Validateadr1_bill(currentEntity.adr1_bill);
                Validatebill_ophn(currentEntity.bill_ophn);
                Validatecccrypt(currentEntity.cccrypt);
                ValidateCardNumberIsToken(currentEntity.CardNumberIsToken);
                Validatecct_text(currentEntity.cct_text);
                Validatecity_bill(currentEntity.city_bill);
                Validatecus_name(currentEntity.cus_name);
                Validatestat_bill(currentEntity.stat_bill);
                // Runs after the fixed checks for the same entity, so zip rules are added after
                // any required-field rules.
                CheckExtendedRulesHook(currentEntityObject);
            }
            // Reads the count as it stands after all entities, so one failing entity makes the
            // whole list fail.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        /// <summary>
        /// Builds the message as prefix + display name + suffix; for example an empty adr1_bill
        /// yields RequiredFieldMessagePrefix + "Billing Addess1" + RequiredFieldMessageSuffix,
        /// stored under the key "adr1_bill".
        /// </summary>
        public String Validateadr1_bill(String adr1_bill)
        {
            String propertyMessage = null;
            if (mmType.IsEmpty(adr1_bill))
            {
                // EntityPropertyDisplayName is shared state on the base class, and every failing
                // check overwrites it with its own label.
                EntityPropertyDisplayName = "Billing Addess1";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("adr1_bill", propertyMessage);
            }
            return propertyMessage;
        }

        public String Validatebill_ophn(String bill_ophn)
        {
            String propertyMessage = null;
            if (mmType.IsEmpty(bill_ophn))
            {
                EntityPropertyDisplayName = "Billing Phone";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("bill_ophn", propertyMessage);
            }
            return propertyMessage;
        }

        public String ValidateCardNumberIsToken(Boolean CardNumberIsToken)
        {
            String propertyMessage = null;
            // The emptiness test goes through the same helper as the other fields, here given a
            // Boolean.
            if (mmType.IsEmpty(CardNumberIsToken))
            {
                EntityPropertyDisplayName = "Card Number Is Token";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CardNumberIsToken", propertyMessage);
            }
            return propertyMessage;

        }

        public String Validatecccrypt(Byte[] cccrypt)
        {
            String propertyMessage = null;
            // The card data is a byte array, so the check relies on the helper's byte-array
            // handling of null or zero-length values.
            if (mmType.IsEmpty(cccrypt))
            {
                EntityPropertyDisplayName = "EventBilling Credit Card Number";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cccrypt", propertyMessage);
            }
            return propertyMessage;
        }

        public String Validatecity_bill(String city_bill)
        {
            String propertyMessage = null;
            if (mmType.IsEmpty(city_bill))
            {
                EntityPropertyDisplayName = "Billing City";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("city_bill", propertyMessage);
            }
            return propertyMessage;
        }

        public String Validatecct_text(String cct_text)
        {
            String propertyMessage = null;
            // Unlike most string checks here, this one calls the two-argument overload of IsEmpty.
            if (mmType.IsEmpty(cct_text, true))
            {
                EntityPropertyDisplayName = "Your Event Bill Credit Card Type";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cct_text", propertyMessage);
            }
            return propertyMessage;
        }

        public String Validatecus_name(String cus_name)
        {
            String propertyMessage = null;
            if (mmType.IsEmpty(cus_name))
            {
                EntityPropertyDisplayName = "Customer Name";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus_name", propertyMessage);
            }
            return propertyMessage;
        }

        public String Validatecus2name(String cus2name)
        {
            String propertyMessage = null;
            if (mmType.IsEmpty(cus2name, true))
            {
                EntityPropertyDisplayName = "Cus2name";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cus2name", propertyMessage);
            }
            return propertyMessage;
        }

        public String Validateeveid(int eveid)
        {
            String propertyMessage = null;
            if (mmType.IsEmpty(eveid))
            {
                EntityPropertyDisplayName = "Event ID";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("eveid", propertyMessage);
            }
            return propertyMessage;
        }

        public String Validatestat_bill(String stat_bill)
        {
            String propertyMessage = null;
            if (mmType.IsEmpty(stat_bill))
            {
                EntityPropertyDisplayName = "Billing State";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("stat_bill", propertyMessage);
            }
            return propertyMessage;
        }

        public String Validatezip_bill(String zip_bill)
        {
            String propertyMessage = null;
            if (mmType.IsEmpty(zip_bill))
            {
                EntityPropertyDisplayName = "Billing Zip Code";
                propertyMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName +
                                  RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("zip_bill", propertyMessage);
            }
            return propertyMessage;
        }

        /// <summary>
        /// The setting defaults to "Yes" and is upper-cased before comparing, so "yes", "Yes" or a
        /// missing setting all require a zip code, while "No" or any other value skips both zip
        /// checks.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            EventBillingEntity ev = currentEntity as EventBillingEntity;
            if (Utility.GetAppSetting("ZipCodeIsRequired", "Yes").ToUpper() == "YES")
            {
                // Both checks run with no early exit, so one bad value can add two broken rules
                // under "zip_bill".
                this.Validatezip_bill(ev.zip_bill);
                this.ValidateZip_billFormat(ev.zip_bill);
            }
        }

        public string ValidateZip_billFormat(String zip_bill)
        {
            String propertyMessage = null;


            if (!Utility.ZipCodeIsValid(zip_bill))
            {
                EntityPropertyDisplayName = "Billing Zip Code";
                // Unlike the required-field messages, this one has no prefix or suffix and reads
                // "Billing Zip Code is invalid".
                propertyMessage = EntityPropertyDisplayName + " is invalid"; 
                AddErrorProviderBrokenRule("zip_bill", propertyMessage);
            }
            return propertyMessage;

        }
    }
}
