/*
 * Holds one salesperson record, either as a view over an attached DataRow or, when no row is
 * attached, in private fields, and checks such records for blank values. Each property getter
 * reads the row column when Row is set and falls back to its field otherwise. Each setter writes
 * the row if there is one, then the field, then raises PropertyChanged with the property's own
 * name. Nullable columns go through mmType's nullable get and set helpers, while non-nullable ones
 * are written directly. SalespersonRules walks a list of these entities, runs a blank-value check
 * on fourteen properties of each plus an extended hook, and reports success only when no broken
 * rule was recorded.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using System.Xml.Serialization;




namespace Synergy.WebData.Business
{
	/// <summary>
	/// Represents the "dbo.salesper" table.
	/// </summary> 
	[Serializable()]
	public class SalespersonEntity : ABusinessEntity
	{

		#region Instance Variables (20) 

		/// <summary>
		/// These backing fields are read only while Row is null. Setters always update them too,
		/// but once a row is attached the getters ignore them.
		/// </summary>
		private string _commissionCategory;
		private bool _isActive;
		private bool _isElectInvoice;
		private short _sal_active;
		private string _sal_cellph;
		private DateTime _sal_create;
		private string _sal_cuser;
		/// <summary>
		/// Nullable because the sal_edit column may hold no value; the getter and setter convert
		/// through mmType's nullable helpers.
		/// </summary>
		private System.Nullable<DateTime> _sal_edit;
		private string _sal_euser;
		private int _sal_id;
		private string _sal_initials;
		private string _sal_othrph;
		private string _sal_pager;
		private string _sal_pers;
		private string _sal_phn;
		private string _sal_phnext;
		private string _title;
		/// <summary>
		/// Nullable for the same reason as _sal_edit; the UserFK column can be empty.
		/// </summary>
		private System.Nullable<int> _userFK;
		private string _sal_email;
		/// <summary>
		/// Holds the enum, while the row keeps its integer in a column named MobilRole rather than
		/// after the property.
		/// </summary>
		private MobileRole _mobileRoleType;

		#endregion Instance Variables 

		#region Constructors (1) 

		/// <summary>
		/// SalespersonEntity Constructor.
		/// </summary>
		public SalespersonEntity()
		{
		}

		#endregion Constructors 

		#region Public Properties (20) 

		/// <summary>
		/// Represents the dbo.salesper.CommissionCategory table column.
		/// </summary>
		public string CommissionCategory
		{
			// With a row attached, the column value wins over _commissionCategory. The nullable
			// helper is used, so an empty column can come back as a null string.
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["CommissionCategory"]);
				}

				return _commissionCategory;
			}

			// The row is written before the field and the change event, so listeners that read the
			// property see the new value.
			set
			{
				if (Row != null)
				{
					// The nullable helper converts the value for storage in the DataRow column; a
					// missing column makes the DataRow indexer throw before the field changes.
					Row["CommissionCategory"] = mmType.SetNullableDbValue(value);
				}

				_commissionCategory = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CommissionCategory"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.IsActive table column.
		/// </summary>
		public bool IsActive
		{
			// The type-name argument must match the unboxing cast that follows: a boxed value of
			// any other type makes the (bool) cast throw InvalidCastException.
			get
			{
				if (Row != null)
				{

					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}

				return _isActive;
			}

			set
			{
				if (Row != null)
				{
					// Non-nullable columns are assigned directly with no conversion helper.
					Row["IsActive"] = value;
				}

				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.IsElectInvoice table column.
		/// </summary>
		public bool IsElectInvoice
		{
			get
			{
				if (Row != null)
				{

					return (bool)mmType.GetNonNullableDbValue(Row["IsElectInvoice"], "System.Boolean");
				}

				return _isElectInvoice;
			}

			set
			{
				if (Row != null)
				{
					Row["IsElectInvoice"] = value;
				}

				_isElectInvoice = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsElectInvoice"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_active table column.
		/// </summary>
		public short sal_active
		{
			// For example, "System.Int16" pairs with the (short) unboxing; passing "System.Int32"
			// here would make the cast fail even for small numbers.
			get
			{
				if (Row != null)
				{

					return (short)mmType.GetNonNullableDbValue(Row["sal_active"], "System.Int16");
				}

				return _sal_active;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_active"] = value;
				}

				_sal_active = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_active"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_cellph table column.
		/// </summary>
		public string sal_cellph
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_cellph"]);
				}

				return _sal_cellph;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_cellph"] = mmType.SetNullableDbValue(value);
				}

				_sal_cellph = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_cellph"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_create table column.
		/// </summary>
		public DateTime sal_create
		{
			get
			{
				if (Row != null)
				{

					return (DateTime)mmType.GetNonNullableDbValue(Row["sal_create"], "System.DateTime");
				}

				return _sal_create;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_create"] = value;
				}

				_sal_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_create"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_cuser table column.
		/// </summary>
		public string sal_cuser
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_cuser"]);
				}

				return _sal_cuser;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_cuser"] = mmType.SetNullableDbValue(value);
				}

				_sal_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_cuser"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_edit table column.
		/// </summary>
		public System.Nullable<DateTime> sal_edit
		{
			// The cast accepts a null result, which surfaces as a DateTime? with no value.
			get
			{
				if (Row != null)
				{

					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["sal_edit"]);
				}

				return _sal_edit;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_edit"] = mmType.SetNullableDbValue(value);
				}

				_sal_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_edit"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_euser table column.
		/// </summary>
		public string sal_euser
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_euser"]);
				}

				return _sal_euser;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_euser"] = mmType.SetNullableDbValue(value);
				}

				_sal_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_euser"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_id table column.
		/// </summary>
		public int sal_id
		{
			get
			{
				if (Row != null)
				{

					// The same sal_id column is the key the data access commands bind to @sal_id.
					return (int)mmType.GetNonNullableDbValue(Row["sal_id"], "System.Int32");
				}

				return _sal_id;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_id"] = value;
				}

				_sal_id = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_id"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_initials table column.
		/// </summary>
		public string sal_initials
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_initials"]);
				}

				return _sal_initials;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_initials"] = mmType.SetNullableDbValue(value);
				}

				_sal_initials = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_initials"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_othrph table column.
		/// </summary>
		public string sal_othrph
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_othrph"]);
				}

				return _sal_othrph;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_othrph"] = mmType.SetNullableDbValue(value);
				}

				_sal_othrph = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_othrph"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_pager table column.
		/// </summary>
		public string sal_pager
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_pager"]);
				}

				return _sal_pager;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_pager"] = mmType.SetNullableDbValue(value);
				}

				_sal_pager = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_pager"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_pers table column.
		/// </summary>
		public string sal_pers
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_pers"]);
				}

				return _sal_pers;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_pers"] = mmType.SetNullableDbValue(value);
				}

				_sal_pers = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_pers"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_phn table column.
		/// </summary>
		public string sal_phn
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_phn"]);
				}

				return _sal_phn;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_phn"] = mmType.SetNullableDbValue(value);
				}

				_sal_phn = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_phn"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_phnext table column.
		/// </summary>
		public string sal_phnext
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_phnext"]);
				}

				return _sal_phnext;
			}

			set
			{
				if (Row != null)
				{
					Row["sal_phnext"] = mmType.SetNullableDbValue(value);
				}

				_sal_phnext = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_phnext"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.title table column.
		/// </summary>
		public string title
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["title"]);
				}

				return _title;
			}

			set
			{
				if (Row != null)
				{
					Row["title"] = mmType.SetNullableDbValue(value);
				}

				_title = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("title"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.UserFK table column.
		/// </summary>
		public System.Nullable<int> UserFK
		{
			get
			{
				if (Row != null)
				{

					// The cast accepts null as well as an int, so an empty column reads as a
					// UserFK without a value.
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["UserFK"]);
				}

				return _userFK;
			}

			set
			{
				if (Row != null)
				{
					Row["UserFK"] = mmType.SetNullableDbValue(value);
				}

				_userFK = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("UserFK"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.sal_email table column.
		/// </summary>
		public string sal_email
		{
			get
			{
				if (Row != null)
				{

					return (string)mmType.GetNullableDbValue(Row["sal_email"]);
				}

				return _sal_email;
			}

			// Unlike the other setters, this one stores a transformed value.
			set
			{
                // The address text is cleaned first, so the row, the field and any later read all
                // hold the cleaned string, not what the caller passed.
                string cleanedEmail = Utility.CleanEmailAddresses(value);
				if (Row != null)
				{
					Row["sal_email"] = mmType.SetNullableDbValue(cleanedEmail);
				}

                _sal_email = cleanedEmail;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sal_email"));
			}
		}
	
		/// <summary>
		/// Represents the dbo.salesper.MobilRole table column.
		/// </summary>
		public MobileRole MobileRoleType
		{
			get
			{
				if (Row != null)
				{
                    // The column is unboxed as an int, then cast to the enum. A number with no
                    // matching MobileRole member still casts without error.
                    int i = (int)mmType.GetNonNullableDbValue(Row["MobilRole"], "System.Int32");
                    return (MobileRole)i;
				}

				return _mobileRoleType;
			}

			set
			{
				if (Row != null)
				{
					// The enum is stored as its integer value, matching the Int column type the
					// data access commands use for @MobilRole.
					Row["MobilRole"] = (int)value;
				}

                _mobileRoleType = value;
				// The change event carries the property name MobileRoleType, not the column name
				// MobilRole.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MobileRoleType"));
			}
		}

		#endregion Public Properties 
	}

	/// <summary>
	/// Business rules for the "dbo.salesper" business entity.
	/// </summary>
	public class SalespersonRules : ABusinessRule
	{
		/// <summary>
		/// The host object is passed to the base rule class before any settings here are applied.
		/// </summary>
		public SalespersonRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// Set before HookConstructor, so any hook logic already sees entity-centric mode.
			this.EntityCentric = true;
			HookConstructor();
		}

		/// <summary>
		/// Performs validation of the business entity by verifying for every property if it is valid using its Validate method.
		/// Any property implemention may be overridden for more advanced validation.
		/// </summary>
		/// <returns>true if no rules are broken</returns>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
		{
            // Every entity in the list is checked in turn, and broken rules from all of them add
            // up in one count.
            foreach (EntityType item in entityList)
            {
                // CurrentEntity is set first for each item, before any validator for that item
                // records a broken rule.
                CurrentEntity = item as mmBusinessEntity;

                // The list must hold SalespersonEntity items; any other type gives null here, and
                // the next line throws NullReferenceException.
                SalespersonEntity _salesperson = item as SalespersonEntity;
                ValidateCommissionCategory(_salesperson.CommissionCategory);
                ValidateIsActive(_salesperson.IsActive);
                ValidateIsElectInvoice(_salesperson.IsElectInvoice);
                Validatesal_active(_salesperson.sal_active);
                Validatesal_cellph(_salesperson.sal_cellph);
                Validatesal_create(_salesperson.sal_create);
                Validatesal_cuser(_salesperson.sal_cuser);
                Validatesal_initials(_salesperson.sal_initials);
                Validatesal_othrph(_salesperson.sal_othrph);
                Validatesal_pager(_salesperson.sal_pager);
                Validatesal_pers(_salesperson.sal_pers);
                Validatesal_phn(_salesperson.sal_phn);
                Validatesal_phnext(_salesperson.sal_phnext);
                Validatetitle(_salesperson.title);
                // Runs after the per-field checks for the same item, so rules added there count
                // toward the same total.
                CheckExtendedRulesHook(item);
            }

			// True only if, after every item, no broken rule is counted; one blank field in one
			// entity makes the whole list fail.
			return ErrorProviderBrokenRuleCount == 0;
		}

		#region Validation Methods

		/// <summary>
		/// Returns null when the value passes. For a blank category it returns
		/// RequiredFieldMessagePrefix + "Commission Category" + RequiredFieldMessageSuffix and
		/// records it under the key "CommissionCategory".
		/// </summary>
		public string ValidateCommissionCategory(string commissionCategory)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(commissionCategory, true))
			{
				// The display name is assigned before the message is built, because the message
				// reads it back from this member.
				EntityPropertyDisplayName = "Commission Category";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CommissionCategory", errorMessage);
			}
			return errorMessage;
		}

		public string ValidateIsActive(bool isActive)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(isActive))
			{
				EntityPropertyDisplayName = "Is Active";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", errorMessage);
			}
			return errorMessage;
		}

		public string ValidateIsElectInvoice(bool isElectInvoice)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(isElectInvoice))
			{
				EntityPropertyDisplayName = "Is Elect Invoice";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsElectInvoice", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// The short is converted to Int16? before the check and passed with the same true argument
		/// the string checks use.
		/// </summary>
		public string Validatesal_active(System.Int16 sal_active)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty((System.Int16?) sal_active, true))
			{
				// The display name here is the column name with its underscore removed, while the
				// broken rule stays keyed by the real column name sal_active.
				EntityPropertyDisplayName = "salactive";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_active", errorMessage);
			}
			return errorMessage;
		}

		public string Validatesal_cellph(string sal_cellph)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(sal_cellph, true))
			{
				EntityPropertyDisplayName = "salcellph";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_cellph", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// The DateTime is passed to IsEmpty as is, without the extra argument the string checks
		/// use.
		/// </summary>
		public string Validatesal_create(System.DateTime sal_create)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(sal_create))
			{
				EntityPropertyDisplayName = "salcreate";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_create", errorMessage);
			}
			return errorMessage;
		}

		public string Validatesal_cuser(string sal_cuser)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(sal_cuser, true))
			{
				EntityPropertyDisplayName = "salcuser";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_cuser", errorMessage);
			}
			return errorMessage;
		}

		public string Validatesal_initials(string sal_initials)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(sal_initials, true))
			{
				EntityPropertyDisplayName = "salinitials";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_initials", errorMessage);
			}
			return errorMessage;
		}

		public string Validatesal_othrph(string sal_othrph)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(sal_othrph, true))
			{
				EntityPropertyDisplayName = "salothrph";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_othrph", errorMessage);
			}
			return errorMessage;
		}

		public string Validatesal_pager(string sal_pager)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(sal_pager, true))
			{
				EntityPropertyDisplayName = "salpager";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_pager", errorMessage);
			}
			return errorMessage;
		}

		public string Validatesal_pers(string sal_pers)
		{
			string errorMessage;
			errorMessage = null;

			// Unlike the other string checks, this call passes no second argument to IsEmpty.
			if (mmType.IsEmpty(sal_pers))
			{
				EntityPropertyDisplayName = "salpers";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_pers", errorMessage);
			}
			return errorMessage;
		}

		public string Validatesal_phn(string sal_phn)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(sal_phn, true))
			{
				EntityPropertyDisplayName = "salphn";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_phn", errorMessage);
			}
			return errorMessage;
		}

		public string Validatesal_phnext(string sal_phnext)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(sal_phnext, true))
			{
				EntityPropertyDisplayName = "salphnext";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("sal_phnext", errorMessage);
			}
			return errorMessage;
		}

		public string Validatetitle(string title)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(title, true))
			{
				EntityPropertyDisplayName = "title";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("title", errorMessage);
			}
			return errorMessage;
		}

		/// <summary>
		/// Passes the nullable key to IsEmpty without a second argument and records any failure
		/// under "UserFK".
		/// </summary>
		public string ValidateUserFK(System.Nullable<int> UserFK)
		{
			string errorMessage;
			errorMessage = null;

			if (mmType.IsEmpty(UserFK))
			{
				EntityPropertyDisplayName = "UserFK";
				errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("UserFK", errorMessage);
			}
			return errorMessage;
		}

   		#endregion

        #region Custom DBValidation Methods
		/// <summary>
		/// Facilitate same-tier business rule validations including multi-field validations. 
		/// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
            // Adds no rules and returns at once, so an entity is judged only by the per-field
            // checks run before this hook.
            return;
		}


		#endregion Custom Methods
	}
}
