/*
 * Validates email entities: CheckRulesHook walks the list, checks required fields on each entity,
 * runs the extended hook, and reports success only when no broken rules are counted. Each Validate
 * method builds a message from RequiredFieldMessagePrefix, a display name and
 * RequiredFieldMessageSuffix, and records it against the entity property name. It returns that
 * message, or null when the value passes. The display name is stored in EntityPropertyDisplayName
 * before the message is built, and CurrentEntity is set for each item before its checks run.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class EmailRules: ABusinessRule
	{
		public EmailRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// Set the following to true if this is a parent entity.  This will
			// check foreign key rules from the entities perspective - such as on total
			// delete.
			EntityCentric = true;
			HookConstructor();
		}
		
	#region Browse Rules
	#endregion

	#region Check Rules
		/// <summary>
		/// Items must be EmailEntity instances; for any other type the as-cast gives null and the
		/// first property access throws.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{			
			EmailEntity entity=null;
			foreach(EntityType currentEntity in entityList)
			{
				// CurrentEntity is assigned before the Validate calls, so the broken rules they
				// record are raised while it refers to this item.
				CurrentEntity = currentEntity as mmBusinessEntity;
				entity = currentEntity as EmailEntity;


				ValidateEmail(entity.Email);
				Validateeml_create(entity.eml_create);
				Validateeml_cuser(entity.eml_cuser);
				ValidateIsActive(entity.IsActive);
				ValidateIsHtml(entity.IsHtml);
				ValidateMessage(entity.Message);
				ValidateNotifyDelivery(entity.NotifyDelivery);
				// entity.Priority is a MailPriority, so this resolves to the MailPriority
				// overload, which CheckExtendedRulesHook below also calls for each entity.
				ValidatePriority(entity.Priority);
				CheckExtendedRulesHook<EntityType>(currentEntity);
			}
			// True only when ErrorProviderBrokenRuleCount is zero after every item is checked, so
			// one failing entity makes the whole call return false.
			return ErrorProviderBrokenRuleCount==0;
		}

		/// <summary>
		/// Returns null when the email passes; an empty value yields RequiredFieldMessagePrefix +
		/// "Email" + RequiredFieldMessageSuffix, recorded under the Email property.
		/// </summary>
		public string ValidateEmail(string email)
		{
			string rule = null;
			if(mmType.IsEmpty(email, true))
			{
				EntityPropertyDisplayName = "Email";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Email", rule);
			}
			return rule;
		}
		
		public string Validateeml_create(DateTime eml_create)
		{
			string rule = null;
			if(mmType.IsEmpty(eml_create))
			{
				// The display name drops the underscore ("emlcreate"), while the broken rule is
				// keyed by the property name eml_create.
				EntityPropertyDisplayName = "emlcreate";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("eml_create", rule);
			}
			return rule;
		}
		
		public string Validateeml_cuser(string eml_cuser)
		{
			string rule = null;
			if(mmType.IsEmpty(eml_cuser, true))
			{
				EntityPropertyDisplayName = "emlcuser";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("eml_cuser", rule);
			}
			return rule;
		}
					
		public string ValidateIsActive(bool isActive)
		{
			string rule = null;
			if(mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("IsActive", rule);
			}
			return rule;
		}
		
		public string ValidateIsHtml(bool isHtml)
		{
			string rule = null;
			if(mmType.IsEmpty(isHtml))
			{
				EntityPropertyDisplayName = "Is Html";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("IsHtml", rule);
			}
			return rule;
		}
		
		public string ValidateMessage(string message)
		{
			string rule = null;
			if(mmType.IsEmpty(message, true))
			{
				EntityPropertyDisplayName = "Message";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Message", rule);
			}
			return rule;
		}
		
		public string ValidateNotifyDelivery(bool notifyDelivery)
		{
			string rule = null;
			if(mmType.IsEmpty(notifyDelivery))
			{
				EntityPropertyDisplayName = "Notify Delivery";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("NotifyDelivery", rule);
			}
			return rule;
		}
		
		public string ValidatePriority(string priority)
		{
			string rule = null;
			if(mmType.IsEmpty(priority))
			{
				EntityPropertyDisplayName = "Priority";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Priority", rule);
			}
			return rule;
		}
		
		/// <summary>
		/// Runs after the built-in checks for each entity and here only re-checks Priority. Like
		/// CheckRulesHook, it expects an EmailEntity, because a null cast result throws on access.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			EmailEntity entity = currentEntity as EmailEntity;
			ValidatePriority(entity.Priority);
		}
		
		public string ValidatePriority(MailPriority priority)
		{
			string rule = null;
			// The cast to object selects the IsEmpty overload that takes object, so the enum value
			// is boxed before the check.
			if (mmType.IsEmpty((object)priority))
			{
				EntityPropertyDisplayName = "Priority";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				
				AddErrorProviderBrokenRule("Priority", rule);
			}
			return rule;
		}
	#endregion
	}
}
