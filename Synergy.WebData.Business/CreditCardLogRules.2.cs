/*
 * Validation rules for CreditCardLogEntity records, run by the host's rule framework.
 * CheckRulesHook walks an entity list and checks only rows that are added or modified. For each
 * such row it calls one Validate method per required property and then the extension hook. It
 * reports success when the inherited broken-rule count is zero. Each Validate method records a
 * broken rule keyed by the property name and returns its message, or returns null when the value
 * passes.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class CreditCardLogRules : ABusinessRule
    {

        public CreditCardLogRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // The flag is set before HookConstructor runs, so anything that hook does already sees
            // it.
            EntityCentric = true;
            HookConstructor();
        }

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // A null list skips every check, and the result then depends only on the broken-rule
            // count already held.
            if (entityList != null)
            {
                foreach (EntityType tempEntity in entityList)
                {
                    CurrentEntity = tempEntity as mmBusinessEntity;
                    // Unchanged, deleted and detached rows are skipped, so saving a list with
                    // untouched records does not check them again.
                    if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
                    {
                        // Each item is expected to be a CreditCardLogEntity. Any other type makes
                        // entity null, and the next line then throws.
                        CreditCardLogEntity entity = tempEntity as CreditCardLogEntity;

                        // Nine properties are checked, and ApprovalCode, CCV, CreditCardLogPk,
                        // Exception, Notes, ResponseCode, ResponseText, Success and TransSequence
                        // are not. All nine checks run even after one fails, so one entity can add
                        // several broken rules.
                        ValidateAction(entity.Action);
                        ValidateAmount(entity.Amount);
                        ValidateCardNumber(entity.CardNumber);
                        ValidateCardType(entity.CardType);
                        ValidateEventId(entity.EventId);
                        ValidateExpiration(entity.Expiration);
                        ValidateLoggedInUser(entity.LoggedInUser);
                        ValidateNameOnCard(entity.NameOnCard);
                        ValidateTransactionDate(entity.TransactionDate);

                        // The extension hook runs once per checked entity, after the built-in
                        // checks.
                        CheckExtendedRulesHook(tempEntity);
                    }
                }
            }
            // This is true only when no rule is broken in the count the base class keeps.
            return ErrorProviderBrokenRuleCount == 0;
        }

        public string ValidateAction(string action)
        {
            string ruleMessage = null;
            // The message is built as prefix, then display name, then suffix.
            // EntityPropertyDisplayName is shared state and is left holding the name of the last
            // field that failed.
            if (mmType.IsEmpty(action))
            {
                EntityPropertyDisplayName = "Action";
                ruleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Action", ruleMessage);
            }
            return ruleMessage;
        }

        public string ValidateAmount(decimal amount)
        {
            string ruleMessage = null;
            // The amount is cast to decimal? and passed with an extra true argument, unlike the
            // other checks.
            if (mmType.IsEmpty((decimal?)amount, true))
            {
                EntityPropertyDisplayName = "Amount";
                ruleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Amount", ruleMessage);
            }
            return ruleMessage;
        }

        public string ValidateCardNumber(string cardNumber)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(cardNumber))
            {
                // The display name "Card Number" goes into the message text, while the key
                // "CardNumber" ties the error to the property.
                EntityPropertyDisplayName = "Card Number";
                ruleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CardNumber", ruleMessage);
            }
            return ruleMessage;
        }

        public string ValidateCardType(string cardType)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(cardType))
            {
                EntityPropertyDisplayName = "Card Type";
                ruleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CardType", ruleMessage);
            }
            return ruleMessage;
        }

        /// <summary>
        /// The parameter is int? although the entity passes an int, so the value always arrives
        /// non-null here.
        /// </summary>
        public string ValidateEventId(int? eventId)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(eventId))
            {
                EntityPropertyDisplayName = "Event Id";
                ruleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("EventId", ruleMessage);
            }
            return ruleMessage;
        }

        public string ValidateExpiration(string expiration)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(expiration))
            {
                EntityPropertyDisplayName = "Expiration";
                ruleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Expiration", ruleMessage);
            }
            return ruleMessage;
        }

        public string ValidateLoggedInUser(string loggedInUser)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(loggedInUser))
            {
                EntityPropertyDisplayName = "Logged In User";
                ruleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("LoggedInUser", ruleMessage);
            }
            return ruleMessage;
        }

        public string ValidateNameOnCard(string nameOnCard)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(nameOnCard))
            {
                EntityPropertyDisplayName = "Name On Card";
                ruleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("NameOnCard", ruleMessage);
            }
            return ruleMessage;
        }

        /// <summary>
        /// When no Row is attached, an unset date arrives as DateTime.MinValue; whether that counts
        /// as empty is decided by mmType.IsEmpty.
        /// </summary>
        public string ValidateTransactionDate(DateTime transactionDate)
        {
            string ruleMessage = null;
            if (mmType.IsEmpty(transactionDate))
            {
                EntityPropertyDisplayName = "Transaction Date";
                ruleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("TransactionDate", ruleMessage);
            }
            return ruleMessage;
        }
        /// <summary>
        /// Left empty here; it is called for each checked entity, so an override can add further
        /// rules.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }
    }
}
