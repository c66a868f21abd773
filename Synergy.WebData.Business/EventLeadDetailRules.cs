/*
 * Validates event lead detail entities before they are saved. For each entity in a list whose data
 * row is new or modified, it runs a fixed set of required-field checks and then an extension hook.
 * Each check builds a message from the base class's prefix, a display name and a suffix. It
 * records that message as a broken rule under the property name and returns it, or returns null
 * when the value passes. The list as a whole passes only when the broken-rule count is zero.
 */
using System;
using System.Windows.Forms;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// This is an entity-centric rule set for EventLeadDetailEntity. The host object passed to the
	/// constructor goes straight to the base class.
	/// </summary>
	public class EventLeadDetailRules : ABusinessRule
	{
		#region constructor

		public EventLeadDetailRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// This flag is set before HookConstructor, so any code that runs inside that hook
			// already sees entity-centric mode switched on.
			EntityCentric = true;

			HookConstructor();
		}
		#endregion // constructor

		#region Entity-Centric-Rules methods
		//Entity-Centric-Rules
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
			// A null list skips every check, and the result then depends only on the broken-rule
			// count that already exists.
			if (entityList != null)
			{
				foreach(EntityType entity in entityList)
				{
					// CurrentEntity is assigned before the checks, so it refers to the entity
					// under test while that entity's rules run.
					CurrentEntity = entity as mmBusinessEntity;
				
					// Only rows in the Added or Modified state are validated. Any other state,
					// such as Unchanged, Deleted or Detached, is skipped without a check.
					if(CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
					{
						EventLeadDetailEntity actualEntity = entity as EventLeadDetailEntity;
						// Only these fields are checked. CustomerFk, Edited, EditedBy, EventDate,
						// EventTypeFk, RoomFk, OtherLocation, the remarks and the notes have no
						// rule here.
						ValidateCreated(actualEntity.Created);
						ValidateCreatedBy(actualEntity.CreatedBy);
						ValidateEventFk(actualEntity.EventFk);
						ValidateEventTime(actualEntity.EventTime);
						ValidateGuestCount(actualEntity.GuestCount);
						ValidateOption1(actualEntity.Option1);
						ValidateOption10(actualEntity.Option10);
						ValidateOption2(actualEntity.Option2);
						ValidateOption3(actualEntity.Option3);
						ValidateOption4(actualEntity.Option4);
						ValidateOption5(actualEntity.Option5);
						ValidateOption6(actualEntity.Option6);
						ValidateOption7(actualEntity.Option7);
						ValidateOption8(actualEntity.Option8);
						ValidateOption9(actualEntity.Option9);

						// This hook runs after the built-in checks for the same entity. The
						// override below is empty, so it currently adds no rules.
						CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}
			// Every validator adds to this one counter, so a single failing field on any entity
			// makes the whole list fail.
			return ErrorProviderBrokenRuleCount == 0;
		}

		public string ValidateCreated(System.DateTime created)
		{
			string returnString = null;
			// The method returns null when the value passes, and otherwise returns the same
			// message that is recorded under the key "Created".
			if (mmType.IsEmpty(created))
			{
				// Each failing check overwrites this shared display name, so after a run it holds
				// the display name of the last field that failed.
				this.EntityPropertyDisplayName = "Created";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", returnString);
			}
			return returnString;
		}

		public string ValidateCreatedBy(string createdBy)
		{
			string returnString = null;
			if (mmType.IsEmpty(createdBy))
			{
				this.EntityPropertyDisplayName = "Created By";
				// For example, a blank CreatedBy produces prefix + "Created By" + suffix, while
				// the broken-rule key stays "CreatedBy", without the space.
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", returnString);
			}
			return returnString;
		}

		public string ValidateEventFk(int eventFk)
		{
			string returnString = null;
			if (mmType.IsEmpty(eventFk))
			{
				this.EntityPropertyDisplayName = "Event Fk";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EventFk", returnString);
			}
			return returnString;
		}

		public string ValidateEventTime(string eventTime)
		{
			string returnString = null;
			// Unlike the Created and CreatedBy checks, EventTime is tested with the extra true
			// argument to IsEmpty.
			if (mmType.IsEmpty(eventTime, true))
			{
				this.EntityPropertyDisplayName = "Event Time";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EventTime", returnString);
			}
			return returnString;
		}

		public string ValidateGuestCount(int guestCount)
		{
			string returnString = null;
			// The int is cast to int? so that the nullable overload is called with the extra flag,
			// the same call shape the option checks use.
			if (mmType.IsEmpty((int?)guestCount, true))
			{
				this.EntityPropertyDisplayName = "Guest Count";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("GuestCount", returnString);
			}
			return returnString;
		}

		public string ValidateOption1(bool option1)
		{
			string returnString = null;
			// Each option flag is widened to bool? for that same IsEmpty overload. The ten option
			// validators differ only in their display name and rule key.
			if (mmType.IsEmpty((bool?)option1, true))
			{
				this.EntityPropertyDisplayName = "Option1";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option1", returnString);
			}
			return returnString;
		}

		public string ValidateOption10(bool option10)
		{
			string returnString = null;
			if (mmType.IsEmpty((bool?)option10, true))
			{
				this.EntityPropertyDisplayName = "Option10";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option10", returnString);
			}
			return returnString;
		}

		public string ValidateOption2(bool option2)
		{
			string returnString = null;
			if (mmType.IsEmpty((bool?)option2, true))
			{
				this.EntityPropertyDisplayName = "Option2";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option2", returnString);
			}
			return returnString;
		}

		public string ValidateOption3(bool option3)
		{
			string returnString = null;
			if (mmType.IsEmpty((bool?)option3, true))
			{
				this.EntityPropertyDisplayName = "Option3";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option3", returnString);
			}
			return returnString;
		}

		public string ValidateOption4(bool option4)
		{
			string returnString = null;
			if (mmType.IsEmpty((bool?)option4, true))
			{
				this.EntityPropertyDisplayName = "Option4";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option4", returnString);
			}
			return returnString;
		}

		public string ValidateOption5(bool option5)
		{
			string returnString = null;
			if (mmType.IsEmpty((bool?)option5, true))
			{
				this.EntityPropertyDisplayName = "Option5";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option5", returnString);
			}
			return returnString;
		}

		public string ValidateOption6(bool option6)
		{
			string returnString = null;
			if (mmType.IsEmpty((bool?)option6, true))
			{
				this.EntityPropertyDisplayName = "Option6";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option6", returnString);
			}
			return returnString;
		}

		public string ValidateOption7(bool option7)
		{
			string returnString = null;
			if (mmType.IsEmpty((bool?)option7, true))
			{
				this.EntityPropertyDisplayName = "Option7";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option7", returnString);
			}
			return returnString;
		}

		public string ValidateOption8(bool option8)
		{
			string returnString = null;
			if (mmType.IsEmpty((bool?)option8, true))
			{
				this.EntityPropertyDisplayName = "Option8";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option8", returnString);
			}
			return returnString;
		}

		public string ValidateOption9(bool option9)
		{
			string returnString = null;
			if (mmType.IsEmpty((bool?)option9, true))
			{
				this.EntityPropertyDisplayName = "Option9";
				returnString = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Option9", returnString);
			}
			return returnString;
		}

		/// <summary>
		/// CheckRulesHook calls this once for each validated entity. Rules added here that call
		/// AddErrorProviderBrokenRule raise the count that CheckRulesHook checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
		#endregion // Entity-Centric-Rules methods
	}
}
