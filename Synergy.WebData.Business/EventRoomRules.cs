/*
 * Checks event-room entities for empty values, looking only at rows that are added or modified.
 * CheckRulesHook walks the list, sets CurrentEntity for each item, and skips rows in any other
 * state. For each remaining row it calls one Validate method per property, then
 * CheckExtendedRulesHook. Every property of EventRoomEntity is checked except evr_edit, evr_euser
 * and evr_pk. Each Validate method records a broken rule and returns its message, or returns null
 * when the value passes. The count of broken rules is not reset here, and the result is true only
 * when it is zero.
 */
using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System;
using System.Data;

namespace Synergy.WebData.Business
{
	public class EventRoomRules : ABusinessRule
	{
		public EventRoomRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// EntityCentric is switched on before HookConstructor runs, so anything that hook does
			// already sees it as true.
			EntityCentric = true;
			HookConstructor();
		}

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			//Nothing to validate, so only the rules already broken count.
			if(null == entityList)
				return ErrorProviderBrokenRuleCount == 0;

			//loop through each entity the mmBindingList contains and perform
			//validation on each added or modified one.
			foreach(EntityType item in entityList)
			{
			  // Each item must be an mmBusinessEntity. Otherwise the as cast yields null, and the
			  // GetDataRow call below throws NullReferenceException.
			  CurrentEntity = item as mmBusinessEntity;

			  // Unchanged, Deleted and Detached rows are skipped. An entity that was loaded and
			  // left untouched is therefore never checked, even if some of its stored columns are
			  // empty.
			  if(CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
			     CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
			  {
					// The item must also be an EventRoomEntity. Otherwise entity is null and the
					// first property read throws.
					EventRoomEntity entity = item as EventRoomEntity;

					// Every check runs even after an earlier one fails, so one pass can record a
					// broken rule for each empty field. The returned messages are discarded here,
					// and only the recorded rules affect the result.
					Validateeveid(entity.eveid);
					Validateevr_breakdown(entity.evr_breakdown);
					Validateevr_create(entity.evr_create);
					Validateevr_cuser(entity.evr_cuser);
					Validateevr_dessertime(entity.evr_dessertime);
					Validateevr_dinnertime(entity.evr_dinnertime);
					Validateevr_duration(entity.evr_duration);
					Validateevr_end(entity.evr_end);
					Validateevr_equipdeliv(entity.evr_equipdeliv);
					Validateevr_evtfk(entity.evr_evtfk);
					Validateevr_guests(entity.evr_guests);
					Validateevr_otimeend(entity.evr_otimeend);
					Validateevr_otimestart(entity.evr_otimestart);
					Validateevr_parentfk(entity.evr_parentfk);
					Validateevr_primary(entity.evr_primary);
					Validateevr_receptime(entity.evr_receptime);
					Validateevr_romfk(entity.evr_romfk);
					Validateevr_seattype(entity.evr_seattype);
					Validateevr_setuptime(entity.evr_setuptime);
					Validateevr_start(entity.evr_start);
					ValidateIsActive(entity.IsActive);

					// This is reached only for added or modified rows, after all the built-in
					// field checks.
					CheckExtendedRulesHook<EntityType>(item);
				}
			}
			// Example: one added entity whose only empty field is evr_breakdown, plus one
			// unchanged entity with every field empty. That gives one new broken rule from the
			// first entity and none from the second, so the method returns false.
			return ErrorProviderBrokenRuleCount == 0;
  	}

	public string Validateeveid(int? eveid)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(eveid))
		{
			// EntityPropertyDisplayName is shared state and is written only on failure. After a
			// pass it holds the display name of the last field that failed.
			EntityPropertyDisplayName = "eveid";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("eveid",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_breakdown(string evr_breakdown)
	{
		string errorMessage = null;

		// The second argument true is passed for strings and for the nullable numbers. eveid,
		// evr_create, evr_primary and IsActive use the one-argument overload instead.
		if(mmType.IsEmpty(evr_breakdown, true))
		{
			// Display names drop the underscore, here evrbreakdown, but the broken-rule key keeps
			// the property name evr_breakdown. The message is prefix, then evrbreakdown, then
			// suffix.
			EntityPropertyDisplayName = "evrbreakdown";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_breakdown",errorMessage);
		}

		return errorMessage;
	}

	/// <summary>
	/// The parameter is a non-nullable DateTime. An unbound entity that never set evr_create passes
	/// DateTime.MinValue here.
	/// </summary>
	public string Validateevr_create(DateTime evr_create)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_create))
		{
			EntityPropertyDisplayName = "evrcreate";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_create",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_cuser(string evr_cuser)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_cuser, true))
		{
			EntityPropertyDisplayName = "evrcuser";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_cuser",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_dessertime(string evr_dessertime)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_dessertime, true))
		{
			EntityPropertyDisplayName = "evrdessertime";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_dessertime",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_dinnertime(string evr_dinnertime)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_dinnertime, true))
		{
			EntityPropertyDisplayName = "evrdinnertime";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_dinnertime",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_duration(decimal? evr_duration)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_duration, true))
		{
			EntityPropertyDisplayName = "evrduration";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_duration",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_end(string evr_end)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_end, true))
		{
			EntityPropertyDisplayName = "evrend";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_end",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_equipdeliv(string evr_equipdeliv)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_equipdeliv, true))
		{
			EntityPropertyDisplayName = "evrequipdeliv";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_equipdeliv",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_evtfk(string evr_evtfk)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_evtfk, true))
		{
			EntityPropertyDisplayName = "evrevtfk";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_evtfk",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_guests(int? evr_guests)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_guests, true))
		{
			EntityPropertyDisplayName = "evrguests";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_guests",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_otimeend(string evr_otimeend)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_otimeend, true))
		{
			EntityPropertyDisplayName = "evrotimeend";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_otimeend",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_otimestart(string evr_otimestart)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_otimestart, true))
		{
			EntityPropertyDisplayName = "evrotimestart";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_otimestart",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_parentfk(int? evr_parentfk)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_parentfk, true))
		{
			EntityPropertyDisplayName = "evrparentfk";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_parentfk",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_primary(bool? evr_primary)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_primary))
		{
			EntityPropertyDisplayName = "evrprimary";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_primary",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_receptime(string evr_receptime)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_receptime, true))
		{
			EntityPropertyDisplayName = "evrreceptime";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_receptime",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_romfk(int? evr_romfk)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_romfk, true))
		{
			EntityPropertyDisplayName = "evrromfk";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_romfk",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_seattype(string evr_seattype)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_seattype, true))
		{
			EntityPropertyDisplayName = "evrseattype";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_seattype",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_setuptime(string evr_setuptime)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_setuptime, true))
		{
			EntityPropertyDisplayName = "evrsetuptime";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_setuptime",errorMessage);
		}

		return errorMessage;
	}

	public string Validateevr_start(string evr_start)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(evr_start, true))
		{
			EntityPropertyDisplayName = "evrstart";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("evr_start",errorMessage);
		}

		return errorMessage;
	}

	public string ValidateIsActive(bool isActive)
	{
		string errorMessage = null;

		if(mmType.IsEmpty(isActive))
		{
			// This is the only display name that contains a space. All the others are the column
			// name with underscores removed.
			EntityPropertyDisplayName = "Is Active";
			errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("IsActive",errorMessage);
		}

		return errorMessage;
	}

	/// <summary>
	/// This is an empty extension point, called once per added or modified entity. Checks placed
	/// here change the result of CheckRulesHook only by recording broken rules.
	/// </summary>
	public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
	{
	}
	}
}
