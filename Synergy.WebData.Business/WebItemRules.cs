using System;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary><font size="2" face="Verdana">Summary</font>
    ///
    ///<para>
    /// <font size="2" face="Verdana">
	/// 	<b>Name:</b> WebItemRules <br>
	/// 	<b>Type:</b> Class <br>
	/// 	<b>Role:</b> React and respond to business events across all tier layers <br>
	/// 	<b>Parent Class:</b> <see cref="ABusinessRule">ABusinessRule</see> <br>
	/// 	<b>Derived Class(es):</b> None <br>
	/// 	<br>
    ///	</font>
    ///
    ///</para>
    /// </summary>
	public class WebItemRules : ABusinessRule
	{
		#region Constructors=========================
	    /// Main constructor
		/// param name="hostObject"
		public WebItemRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
		// Entity-centric, so rules are checked against WebItemEntity objects rather than raw rows.
		EntityCentric = true;

		    // Call a hook method for complex customized scenarios,
            // including, e.g., setting of any non-default class property values
		HookConstructor();
		}
		#endregion
		//=========================================
		#region Methods
		#region Check Rules
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// Every entity is checked, and broken rules pile up across the whole list before the
			// final count is tested.
			foreach (EntityType entityType in entityList)
			{
			// Set the 'current' business entity
			CurrentEntity = entityType as mmBusinessEntity;
			// A cast with 'as' gives null for any other entity type, and the Department read that
			// follows would then throw.
			WebItemEntity entity = entityType as WebItemEntity;

			    // These are required fields

			ValidateDepartment(entity.Department);

			// Value-type fields pass through mmType.IsEmpty too, so what counts as empty for a
			// decimal, bool, int or DateTime is decided by that helper.
			ValidateDisplayOrder(entity.DisplayOrder);

			ValidateGameDayOrder(entity.GameDayOrder);

			ValidateIsActive(entity.IsActive);

			ValidateItemFK(entity.ItemFK);

			ValidateSourceTable(entity.SourceTable);

			ValidateWebCode(entity.WebCode);

			ValidateWebDivisionsFK(entity.WebDivisionsFK);

			Validatewit_create(entity.wit_create);

			Validatewit_cuser(entity.wit_cuser);

			    // Call a hook method for complex customized
                // validation scenarios per entity in the entity collection
            CheckExtendedRulesHook(entityType);
			}
			// Returns true only when no rule broke for any entity; an empty list therefore passes.
			return this.ErrorProviderBrokenRuleCount == 0;
		}

		#endregion
		//=========================================
		#region Validation For a single property on ControlTip/ErrorProvider
		// Validation applies to a single property and validates,
		// whether or not it is a required field that is empty

		/// (1) Example 1: A required string field
		///
		public string ValidateDepartment(string department)
		{
			// Stays null when the field is filled, so a caller can test the result for null to see
			// whether it passed.
			string result = null;
			if (mmType.IsEmpty(department))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "Department";
			// Builds the message from a shared prefix and suffix around the friendly name, for
			// example prefix + "Department" + suffix.
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			// The first argument has to match the entity property name so the error is tied to the
			// right bound control.
			AddErrorProviderBrokenRule("Department", result);

			}
	        return result;
		}

		/// (2) Example 2: A required Decimal field
		///
		public string ValidateDisplayOrder(decimal displayOrder)
		{
			string result = null;
			if (mmType.IsEmpty(displayOrder))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "Display Order";
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("DisplayOrder", result);

			}
	        return result;
		}

		public string ValidateGameDayOrder(bool gameDayOrder)
		{
			string result = null;
			// Whether false counts as empty is up to mmType.IsEmpty; if it does, every item saved
			// with GameDayOrder false breaks this rule.
			if (mmType.IsEmpty(gameDayOrder))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "Game Day Order";
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("GameDayOrder", result);

			}
	        return result;
		}

		public string ValidateIsActive(bool isActive)
		{
			string result = null;
			// Goes through the same IsEmpty check as GameDayOrder, so how false is treated decides
			// whether inactive items can be saved.
			if (mmType.IsEmpty(isActive))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "Is Active";
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("IsActive", result);

			}
	        return result;
		}

		public string ValidateItemFK(int itemFK)
		{
			string result = null;
			// An int key cannot be null, so only the value IsEmpty treats as empty can flag it.
			if (mmType.IsEmpty(itemFK))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "Item FK";
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("ItemFK", result);

			}

	        return result;
		}

		public string ValidateSourceTable(string sourceTable)
		{
			string result = null;
			if (mmType.IsEmpty(sourceTable))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "Source Table";
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("SourceTable", result);

			}

	        return result;
		}

		public string ValidateWebCode(string webCode)
		{
			string result = null;
			if (mmType.IsEmpty(webCode))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "Web Code";
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("WebCode", result);

			}

	        return result;
		}

		public string ValidateWebDivisionsFK(int webDivisionsFK)
		{
			string result = null;
			if (mmType.IsEmpty(webDivisionsFK))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "Web Divisions FK";
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("WebDivisionsFK", result);

			}

	        return result;
		}

		public string Validatewit_create(DateTime wit_create)
		{
			string result = null;
			// A DateTime that has never been assigned is a default value, not null, so the
			// emptiness test is left to IsEmpty.
			if (mmType.IsEmpty(wit_create))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "witcreate";
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("wit_create", result);

			}

	        return result;
		}

		public string Validatewit_cuser(string wit_cuser)
		{
			string result = null;
			// The only check that passes a second argument to IsEmpty, so the creating user is
			// tested differently from the other string fields.
			if (mmType.IsEmpty(wit_cuser, true))
			{
			// Write the field's business friendly name
			this.EntityPropertyDisplayName = "witcuser";
			result = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
			AddErrorProviderBrokenRule("wit_cuser", result);

			}

	        return result;
		}

		//=========================================
		/// <summary><font size="2" face="Verdana">
		///  Override This Method For Complex Regular Expressions, Non-Dynamically Dependent Format Rules,
		///     or Rules Spanning Multiple Properties
		/// </font></summary>
		/// <param name="currentEntity"></param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{}

		#endregion
		#endregion
	}
}
