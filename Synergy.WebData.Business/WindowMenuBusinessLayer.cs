/*
 * Holds one WindowMenu row: key, optional parent key, sequence, label, icon CSS, command, five
 * category flags, an active flag and audit columns. It also holds the rules that check that row
 * before it is saved. Each WindowMenuEntity property reads from the bound DataRow when Row is set
 * and from a private field otherwise. Every setter writes to both and then raises PropertyChanged.
 * WindowMenuRules goes through a list of entities and checks only those whose row is added or
 * modified. It records a broken rule for each required value that mmType.IsEmpty reports as empty.
 * The list passes only when the broken-rule count is zero.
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
	/// Marked serializable, so its private fields are serialized with the object; those fields are
	/// where the values live whenever no DataRow is bound.
	/// </summary>
	[Serializable()]
	public class WindowMenuEntity : ABusinessEntity, ICreateEdit 
	{
		/// <summary>
		/// Backing values, read only while Row is null. Setters update them even when a row is
		/// bound, so after binding they hold the last value set through the property, not what the
		/// row holds.
		/// </summary>
		private int _windowMenuPk;
		private int? _parentFk;
		private int _sequence;
		private string _label;
		private string _iconCss;
		private string _command;
		private bool _beverage;
		private bool _equipment;
		private bool _food;
		private bool _miscellaneous;
		private bool _staff;
		private bool _isActive;
		private DateTime _created;
		private string _createdBy;
		private DateTime? _edited;
		private string _editedBy;
		#region Interface: Public Properties

		/// <summary>
		/// Non-nullable columns are read through GetNonNullableDbValue with the CLR type name and
		/// then cast. The setter assigns the value to the row directly.
		/// </summary>
		public int WindowMenuPk 
		{ 
			get
 			{
				if (Row != null) 
					return (int)mmType.GetNonNullableDbValue(Row["WindowMenuPk"], "System.Int32");
				else 
					return _windowMenuPk;
 			}
			set 
			{ 
				if (Row != null) 
					Row["WindowMenuPk"] = value;

				_windowMenuPk = value;
				// Raised only after both the row and the field hold the new value, so a handler
				// that reads the property back sees the update whether or not a row is bound.
				OnPropertyChanged(new PropertyChangedEventArgs("WindowMenuPk"));
			}
		}

		/// <summary>
		/// Nullable column: the value goes to the row through SetNullableDbValue and comes back
		/// through GetNullableDbValue, so the int? cast can yield null when no parent is set.
		/// ParentFk is not validated by WindowMenuRules.
		/// </summary>
		public int? ParentFk 
		{ 
			get
 			{
				if (Row != null) 
					return (int?)mmType.GetNullableDbValue(Row["ParentFk"]);
				else 
					return _parentFk;
 			}
			set 
			{ 
				if (Row != null) 
					Row["ParentFk"] = mmType.SetNullableDbValue(value);

				_parentFk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ParentFk"));
			}
		}

		public int Sequence 
		{ 
			get
 			{
				if (Row != null) 
					return (int)mmType.GetNonNullableDbValue(Row["Sequence"], "System.Int32");
				else 
					return _sequence;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Sequence"] = value;

				_sequence = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Sequence"));
			}
		}

		/// <summary>
		/// Label, IconCss and Command use the nullable read and write path, and none of them is
		/// checked by WindowMenuRules, so any of them may be null on save.
		/// </summary>
		public string Label 
		{ 
			get
 			{
				if (Row != null) 
					return (string)mmType.GetNullableDbValue(Row["Label"]);
				else 
					return _label;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Label"] = mmType.SetNullableDbValue(value);

				_label = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Label"));
			}
		}

		public string IconCss 
		{ 
			get
 			{
				if (Row != null) 
					return (string)mmType.GetNullableDbValue(Row["IconCss"]);
				else 
					return _iconCss;
 			}
			set 
			{ 
				if (Row != null) 
					Row["IconCss"] = mmType.SetNullableDbValue(value);

				_iconCss = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IconCss"));
			}
		}

		public string Command 
		{ 
			get
 			{
				if (Row != null) 
					return (string)mmType.GetNullableDbValue(Row["Command"]);
				else 
					return _command;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Command"] = mmType.SetNullableDbValue(value);

				_command = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Command"));
			}
		}

		/// <summary>
		/// Beverage, Equipment, Food, Miscellaneous and Staff share the non-nullable row-or-field
		/// pattern. Each one is passed to its own validator in WindowMenuRules.CheckRulesHook.
		/// </summary>
		public bool Beverage 
		{ 
			get
 			{
				if (Row != null) 
					return (bool)mmType.GetNonNullableDbValue(Row["Beverage"], "System.Boolean");
				else 
					return _beverage;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Beverage"] = value;

				_beverage = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Beverage"));
			}
		}

		public bool Equipment 
		{ 
			get
 			{
				if (Row != null) 
					return (bool)mmType.GetNonNullableDbValue(Row["Equipment"], "System.Boolean");
				else 
					return _equipment;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Equipment"] = value;

				_equipment = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Equipment"));
			}
		}

		public bool Food 
		{ 
			get
 			{
				if (Row != null) 
					return (bool)mmType.GetNonNullableDbValue(Row["Food"], "System.Boolean");
				else 
					return _food;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Food"] = value;

				_food = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Food"));
			}
		}

		public bool Miscellaneous 
		{ 
			get
 			{
				if (Row != null) 
					return (bool)mmType.GetNonNullableDbValue(Row["Miscellaneous"], "System.Boolean");
				else 
					return _miscellaneous;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Miscellaneous"] = value;

				_miscellaneous = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Miscellaneous"));
			}
		}

		public bool Staff 
		{ 
			get
 			{
				if (Row != null) 
					return (bool)mmType.GetNonNullableDbValue(Row["Staff"], "System.Boolean");
				else 
					return _staff;
 			}
			set 
			{ 
				if (Row != null) 
					Row["Staff"] = value;

				_staff = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Staff"));
			}
		}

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
		/// Created and CreatedBy are required by WindowMenuRules; Edited and EditedBy are never
		/// checked there.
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
		/// A nullable DateTime, so an entity that has never been edited reads back null here rather
		/// than a default date.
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
		/// These return the column names of the four audit properties as constants, matching the
		/// keys those properties use on the row.
		/// </summary>
		public string CreatedField 
		{
			get
			{
				return "Created";
			}
		}
		public string CreatedByField 
		{
			get
			{
				return "CreatedBy";
			}
		}
		public string EditedField 
		{
			get
			{
				return "Edited";
			}
		}
		public string EditedByField 
		{
			get
			{
				return "EditedBy";
			}
		}


		#endregion
	}

	#region Business Rules

	public class WindowMenuRules : ABusinessRule
	{
		// Constructor
		public WindowMenuRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// Set before HookConstructor runs, so any code in that hook already sees EntityCentric
			// as true.
			this.EntityCentric = true;

			HookConstructor();
		}


		/// <summary>
		/// Every entity in the list must be an mmBusinessEntity with a data row attached, because
		/// the result of GetDataRow is dereferenced without a check. The method returns true only
		/// when no broken rule has been recorded.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					// Validated for Added or Edited rows

					CurrentEntity = entity as mmBusinessEntity;

					
					// Unchanged and deleted rows are skipped, so only new or edited entries can
					// add broken rules.
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
						CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
                        // The row-state test above goes through CurrentEntity, while the values
                        // below are read through this WindowMenuEntity cast of the same entity.
                        WindowMenuEntity objectEntity = entity as WindowMenuEntity;

						// Validators run in a fixed order and each one records its own broken
						// rule. A single entity can therefore add several rules, one per failing
						// property.
						ValidateSequence(objectEntity.Sequence);
						ValidateBeverage(objectEntity.Beverage);
						ValidateEquipment(objectEntity.Equipment);
						ValidateFood(objectEntity.Food);
						ValidateMiscellaneous(objectEntity.Miscellaneous);
						ValidateStaff(objectEntity.Staff);
						ValidateIsActive(objectEntity.IsActive);
						ValidateCreated(objectEntity.Created);
						// CreatedBy is passed to ValidateCreratedBy, which keys its broken rule on
						// the CreatedBy property.
						ValidateCreratedBy(objectEntity.CreatedBy);

						// Hook for Entity-centric or Property-centric Extended Check Rules 
						CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}

			// The count covers every rule recorded on this rule object, so a failure in any entity
			// of the list makes the whole call return false.
			return (ErrorProviderBrokenRuleCount == 0);
		}

		// *** Start of user managed region ***
		#region UserManagedRegion

		public string ValidateSequence(int sequence)
		{
			// Returns null when the value passes, or the full message it also records as a broken
			// rule.
			string returnValue = null;

			// The true argument makes only a null count as empty, so the default Sequence of 0
			// passes.
			if(mmType.IsEmpty((int?)sequence, true))
			{
				// EntityPropertyDisplayName is shared state; each failing validator overwrites it
				// just before building its message.
				EntityPropertyDisplayName = "Sequence";
				// The message is built as prefix + display name + suffix; for this field the
				// middle part is "Sequence".
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				// The first argument is the property name, which ties the broken rule to the
				// Sequence member rather than to the display text.
				AddErrorProviderBrokenRule("Sequence", returnValue);
			}

            return returnValue;
		}

		/// <summary>
		/// All the flag validators use the same shape: test with IsEmpty, then on failure set the
		/// display name, build the message, record it under the property name, and return it.
		/// </summary>
		public string ValidateBeverage(bool beverage)
		{
			string returnValue = null;

			if(mmType.IsEmpty((bool)beverage))
			{
				EntityPropertyDisplayName = "Beverage";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Beverage", returnValue);
			}

            return returnValue;
		}

		public string ValidateEquipment(bool equipment)
		{
			string returnValue = null;

			if(mmType.IsEmpty(equipment))
			{
				EntityPropertyDisplayName = "Equipment";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Equipment", returnValue);
			}

            return returnValue;
		}

		public string ValidateFood(bool food)
		{
			string returnValue = null;

			if(mmType.IsEmpty(food))
			{
				EntityPropertyDisplayName = "Food";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Food", returnValue);
			}

            return returnValue;
		}

		public string ValidateMiscellaneous(bool miscellaneous)
		{
			string returnValue = null;

			if(mmType.IsEmpty(miscellaneous))
			{
				EntityPropertyDisplayName = "Miscellaneous";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Miscellaneous", returnValue);
			}

            return returnValue;
		}

		public string ValidateStaff(bool staff)
		{
			string returnValue = null;

			if(mmType.IsEmpty(staff))
			{
				EntityPropertyDisplayName = "Staff";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Staff", returnValue);
			}

            return returnValue;
		}

		public string ValidateIsActive(bool isActive)
		{
			string returnValue = null;

			if(mmType.IsEmpty(isActive))
			{
				// Here the display text ("Is Active") differs from the rule key ("IsActive"); only
				// the key has to match the property.
				EntityPropertyDisplayName = "Is Active";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("IsActive", returnValue);
			}

            return returnValue;
		}

		public string ValidateCreated(DateTime created)
		{
			string returnValue = null;

			// Created is a non-nullable DateTime, so what counts as empty is decided entirely by
			// mmType.IsEmpty for that type.
			if(mmType.IsEmpty((DateTime)created ))
			{
				EntityPropertyDisplayName = "Created";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				AddErrorProviderBrokenRule("Created", returnValue);
			}

            return returnValue;
		}

		public string ValidateCreratedBy(string creratedBy)
		{
			string returnValue = null;

			// A string check, unlike the value-type checks above, so a null CreatedBy is the case
			// this test is there to catch.
			if(mmType.IsEmpty( creratedBy ))
			{
				EntityPropertyDisplayName = "Crerated By";
				returnValue = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

				// Keyed on the CreatedBy property; the text shown uses the display name set just
				// above.
				AddErrorProviderBrokenRule("CreatedBy", returnValue);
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
