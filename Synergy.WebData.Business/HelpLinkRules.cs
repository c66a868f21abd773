/*
 * Validates help link entities that are added or modified by requiring four fields: the key, the
 * link, the link name and the window name. CheckRulesHook walks the list and calls each Validate
 * method, then the extended hook. Every Validate method shares the inherited
 * EntityPropertyDisplayName, sets it just before building its message, and returns null when the
 * value passes. The overall result is true only when the inherited broken-rule count is zero.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class HelpLinkRules : ABusinessRule
	{
		public HelpLinkRules (ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// Check the business rules that are present in this object, and only this
			// object, does not consider the existence of child objects etc.
			// This will run the rules only loaded entities.

			if (entityList != null)
				foreach (var entity in entityList)
				{
					CurrentEntity = entity as mmBusinessEntity;
					// only run the rules for the loaded entities, not the removed ones, nor the unadded new rows
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						// Each call below adds its own broken rule, so one entity can add up to
						// four, and later entities add more to the same count.
						var myEntity = entity as HelpLinkEntity;
							ValidateHelpLinkPk(myEntity.HelpLinkPk);
							ValidateLink(myEntity.Link);
							ValidateLinkName(myEntity.LinkName);
							ValidateWindowName(myEntity.WindowName);
						// The override at the end of this class is empty, so this adds no rules
						// unless a subclass overrides it.
						CheckExtendedRulesHook(entity);
					}
				}
			// With a null list the loop is skipped, and the result rests only on the count already
			// held.
			return (ErrorProviderBrokenRuleCount == 0);
		}

		/// <summary>
		/// When the key is empty, the message is the prefix, then "Help Link Pk", then the suffix,
		/// and it is recorded under "HelpLinkPk". The other three validators follow the same
		/// pattern for their own fields.
		/// </summary>
		public string ValidateHelpLinkPk(Guid helpLinkPk)
		{
			string myErrorMessage = null;

			if (mmType.IsEmpty(helpLinkPk))
			{
				EntityPropertyDisplayName = "Help Link Pk";
				myErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("HelpLinkPk", myErrorMessage);
			}

			return myErrorMessage;
		}

		public string ValidateLink(String link)
		{
			string myErrorMessage = null;

			if (mmType.IsEmpty(link))
			{
				EntityPropertyDisplayName = "Link";
				myErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Link", myErrorMessage);
			}

			return myErrorMessage;
		}

		public string ValidateLinkName(String linkName)
		{
			string myErrorMessage = null;

			if (mmType.IsEmpty(linkName))
			{
				EntityPropertyDisplayName = "Link Name";
				myErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("LinkName", myErrorMessage);
			}

			return myErrorMessage;
		}

		public string ValidateWindowName(String windowName)
		{
			string myErrorMessage = null;

			if (mmType.IsEmpty(windowName))
			{
				EntityPropertyDisplayName = "Window Name";
				myErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("WindowName", myErrorMessage);
			}

			return myErrorMessage;
		}

		public override void CheckExtendedRulesHook<EntityType>(EntityType entity) {}
	}
}
