/*
 * Holds one WindowSelector row: title, subtitle, CSS, menu group, active flag, audit columns and
 * its key. It also holds the rules that check that row before saving. Each WindowSelectorEntity
 * property reads from the bound DataRow when Row is set and from a private field otherwise.
 * Setters write to both and then raise PropertyChanged. WindowSelectorRules checks only entities
 * whose row is added or modified. For those it requires Created, CreatedBy and MenuGroup, and the
 * list passes only when no broken rule has been recorded.
 */
using System;
using System.Data;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Unlike WindowMenuEntity, this entity is neither marked serializable nor declared as
	/// ICreateEdit, although it has the same four audit properties.
	/// </summary>
	public class WindowSelectorEntity : ABusinessEntity 
	{
		/// <summary>
		/// Backing values, read only while Row is null. Setters keep them in step with the last
		/// value assigned, not with later changes made directly on the row.
		/// </summary>
		private DateTime _created;
		private string _createdBy;
		private string _cSS;
		private DateTime? _edited;
		private string _editedBy;
		private bool _isActive;
		private string _menuGroup;
		private string _subTitle;
		private string _title;
		private int _windowSelectorPk;
		#region Interface: Public Properties

		/// <summary>
		/// Non-nullable DateTime: read through GetNonNullableDbValue with its type name and written
		/// to the row as is. WindowSelector.HookSetDefaultValues seeds it with Utility.Now.
		/// </summary>
		public DateTime Created 
		{ 
			get
 			{
				if (Row != null) 
					return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
				else 
					return _created;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Created"] = value;

				_created = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}
		}

		public string CreatedBy 
		{ 
			get
 			{
				if (Row != null) 
					return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
				else 
					return _createdBy;
 			}
			set 
			{ 
				if (Row != null) 
					Row["CreatedBy"] = mmType.SetNullableDbValue(value);

				_createdBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
		}

		/// <summary>
		/// Nullable string column: it is written through SetNullableDbValue and read through
		/// GetNullableDbValue. It is not checked by the rules below.
		/// </summary>
		public string CSS 
		{ 
			get
 			{
				if (Row != null) 
					return (string)mmType.GetNullableDbValue(Row["CSS"]);
				else 
					return _cSS;
 			}
			set 
			{ 
				if (Row != null) 
					Row["CSS"] = mmType.SetNullableDbValue(value);

				_cSS = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CSS"));
			}
		}

		/// <summary>
		/// A nullable DateTime that stays null until an edit time is assigned; it is not validated.
		/// </summary>
		public DateTime? Edited 
		{ 
			get
 			{
				if (Row != null) 
					return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
				else 
					return _edited;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Edited"] = mmType.SetNullableDbValue(value);

				_edited = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			}
		}

		public string EditedBy 
		{ 
			get
 			{
				if (Row != null) 
					return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
				else 
					return _editedBy;
 			}
			set 
			{ 
				if (Row != null) 
					Row["EditedBy"] = mmType.SetNullableDbValue(value);

				_editedBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			}
		}

		/// <summary>
		/// Defaulted to true by WindowSelector.HookSetDefaultValues and not checked by
		/// WindowSelectorRules.
		/// </summary>
		public bool IsActive 
		{ 
			get
 			{
				if (Row != null) 
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				else 
					return _isActive;
 			}
			set 
			{ 
				if (Row != null) 
					Row["IsActive"] = value;

				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		/// <summary>
		/// MenuGroup is required by ValidateMenuGroup and is also the lookup value for
		/// WindowSelector.GetByMenuGroup.
		/// </summary>
		public string MenuGroup 
		{ 
			get
 			{
				if (Row != null) 
					return (string)mmType.GetNullableDbValue(Row["MenuGroup"]);
				else 
					return _menuGroup;
 			}
			set 
			{ 
				if (Row != null) 
					Row["MenuGroup"] = mmType.SetNullableDbValue(value);

				_menuGroup = value;
				OnPropertyChanged(new PropertyChangedEventArgs("MenuGroup"));
			}
		}

		public string SubTitle 
		{ 
			get
 			{
				if (Row != null) 
					return (string)mmType.GetNullableDbValue(Row["SubTitle"]);
				else 
					return _subTitle;
 			}
			set 
			{ 
				if (Row != null) 
					Row["SubTitle"] = mmType.SetNullableDbValue(value);

				_subTitle = value;
				OnPropertyChanged(new PropertyChangedEventArgs("SubTitle"));
			}
		}

		public string Title 
		{ 
			get
 			{
				if (Row != null) 
					return (string)mmType.GetNullableDbValue(Row["Title"]);
				else 
					return _title;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Title"] = mmType.SetNullableDbValue(value);

				_title = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Title"));
			}
		}

		/// <summary>
		/// Key column; WindowSelector names it as PrimaryKey and GetByPk looks entities up by it.
		/// </summary>
		public int WindowSelectorPk 
		{ 
			get
 			{
				if (Row != null) 
					return (int)mmType.GetNonNullableDbValue(Row["WindowSelectorPk"], "System.Int32");
				else 
					return _windowSelectorPk;
 			}
			set 
			{ 
				if (Row != null) 
					Row["WindowSelectorPk"] = value;

				_windowSelectorPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("WindowSelectorPk"));
			}
		}


		#endregion
	}

	#region Business Rules

	public class WindowSelectorRules : ABusinessRule
	{
		// Constructor
		public WindowSelectorRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// Set before HookConstructor, so the hook already sees EntityCentric as true.
			this.EntityCentric = true;

			HookConstructor();
		}


		/// <summary>
		/// Every entity must be an mmBusinessEntity with an attached data row, since the row is
		/// dereferenced without a check.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					// Validated for Added or Edited rows

					CurrentEntity = entity as mmBusinessEntity;

					
					// Only new or edited rows are validated; unchanged and deleted rows never add
					// broken rules.
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
						CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
                        WindowSelectorEntity objectEntity = entity as WindowSelectorEntity;

						// Three checks run in order, each recording its own broken rule. With the
						// seeded defaults, a new entity with no MenuGroup fails only the MenuGroup
						// check.
						ValidateCreated(objectEntity.Created);
						ValidateCreatedBy(objectEntity.CreatedBy);
						ValidateMenuGroup(objectEntity.MenuGroup);

						// Hook for Entity-centric or Property-centric Extended Check Rules 
						CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}

			// The count spans every entity processed, so one failing entity makes the whole list
			// fail.
			return (ErrorProviderBrokenRuleCount == 0);
		}

		// *** Start of user managed region ***
		#region UserManagedRegion

		public string ValidateCreated(DateTime created)
		{
			// Returns null when the value passes, or the message it also records as a broken rule.
			string returnValue = null;

			if(mmType.IsEmpty((DateTime)created ))
			{
				EntityPropertyDisplayName = "Created";
				// The message is prefix + display name + suffix, with "Created" in the middle for
				// this field.
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Created", returnValue);
			}

            return returnValue;
		}

		public string ValidateCreatedBy(string createdBy)
		{
			string returnValue = null;

			// mmType.IsEmpty decides what counts as empty here, so a CreatedBy of "Unknown", the
			// default seeded by WindowSelector, passes unless that method rejects it.
			if(mmType.IsEmpty( createdBy ))
			{
				EntityPropertyDisplayName = "Created By";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("CreatedBy", returnValue);
			}

            return returnValue;
		}

		public string ValidateMenuGroup(string menuGroup)
		{
			string returnValue = null;

			if(mmType.IsEmpty( menuGroup ))
			{
				// The display name is spaced ("Menu Group"), while the broken rule below is keyed
				// on the property name "MenuGroup".
				EntityPropertyDisplayName = "Menu Group";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				// Keyed on the MenuGroup property, so the recorded rule refers to that member of
				// the entity.
				AddErrorProviderBrokenRule("MenuGroup", returnValue);
			}

            return returnValue;
		}

		#endregion
		// *** End of user managed region ***


		// Check Extended Rules Hook
		public override void CheckExtendedRulesHook<EntityType>(EntityType
			entity)
		{
		}
	}

	#endregion
}
