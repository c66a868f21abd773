/*
 * Validates staff break entities before saving, running required-field checks on CheckOut,
 * Created, CreatedBy and EventStaffFk and then a check-in versus check-out comparison.
 * CheckRulesHook walks the list, points CurrentEntity at each entity and runs the checks only for
 * rows in the Added or Modified state. Each Validate method records a failure through
 * AddErrorProviderBrokenRule and also returns the message, or null when the value passes. The list
 * passes only when the base class's broken-rule count is zero after the loop.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
	{
    #region StaffBreakRules

		public class StaffBreakRules : ABusinessRule
		{
			#region Constructor
			public StaffBreakRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(hostObject)
			{
				this.EntityCentric = true;
				HookConstructor();
			}
			#endregion
			#region Check RulesHook

			public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
			{
				if (entityList != null)
				{
					foreach (EntityType entity in entityList)
					{
						// CurrentEntity has to be set before the checks, because its data row
						// state decides whether the entity is validated at all; unchanged and
						// deleted rows are skipped.
						base.CurrentEntity = entity as mmBusinessEntity;

						if (base.CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
							base.CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
						{
							StaffBreakEntity m = entity as StaffBreakEntity;

							ValidateCheckOut(m.CheckOut);
							ValidateCreated(m.Created);
							ValidateCreatedBy(m.CreatedBy);
							ValidateEventStaffFk(m.EventStaffFk);
							this.CheckExtendedRulesHook(entity);
						}
					}
				}
				// A null list skips the loop, so the result then depends only on broken rules
				// already counted.
				return (base.ErrorProviderBrokenRuleCount == 0 ? true : false);
			}
			#endregion
			#region Validate CheckOut
			public string ValidateCheckOut(DateTime checkOut)
			{
				string brokenRuleMessage = null;

				if (mmType.IsEmpty(checkOut))
				{
					base.EntityPropertyDisplayName = "Check Out";
					// The message wraps the display name in the base class prefix and suffix, for
					// example prefix + "Check Out" + suffix.
					brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("CheckOut", brokenRuleMessage);
				}
				return brokenRuleMessage;
			}
			#endregion
			#region Validate Created
			public string ValidateCreated(DateTime created)
			{
				string brokenRuleMessage = null;

				if (mmType.IsEmpty(created))
				{
					base.EntityPropertyDisplayName = "Created";
					brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("Created", brokenRuleMessage);
				}
				return brokenRuleMessage;
			}
			#endregion
			#region Validate CreatedBy
			public string ValidateCreatedBy(string createdBy)
			{
				string brokenRuleMessage = null;

				if (mmType.IsEmpty(createdBy))
				{
					base.EntityPropertyDisplayName = "Created By";
					brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("CreatedBy", brokenRuleMessage);
				}
				return brokenRuleMessage;
			}
			#endregion
			#region Validate EventStaffFk
			public string ValidateEventStaffFk(int eventStaffFk)
			{
				string brokenRuleMessage = null;

				if (mmType.IsEmpty(eventStaffFk))
				{
					base.EntityPropertyDisplayName = "Event Staff Fk";
					brokenRuleMessage = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
					AddErrorProviderBrokenRule("EventStaffFk", brokenRuleMessage);
				}
				return brokenRuleMessage;
			}
		#endregion
		#region Check Extended RulesHook

		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
			{
				StaffBreakEntity e = entity as StaffBreakEntity;

				ValidateCheckInLaterThanCheckOut(e);
			}
			#endregion
			#region ValidateCheckInLaterThanCheckOut

		public string ValidateCheckInLaterThanCheckOut(StaffBreakEntity entity)
			{
				string brokenRuleMessage = null;
				DateTime? checkIn = entity.CheckIn;
				DateTime checkOut = entity.CheckOut;

				// The lifted comparison is false when CheckIn is null, so a break without a
				// check-in passes; with CheckOut 10:15, a CheckIn of 10:00 is flagged and one of
				// 10:30 is not.
				if (checkIn < checkOut)
				{
					base.EntityPropertyDisplayName = "Check In";
					brokenRuleMessage = "Check in cannot be before check out.";
					AddErrorProviderBrokenRule("CheckIn", brokenRuleMessage);
				}
				return brokenRuleMessage;
			}
			#endregion
		}
		#endregion
	}
