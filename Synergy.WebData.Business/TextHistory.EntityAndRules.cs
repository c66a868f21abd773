/*
 * Holds one text-history row as a business entity and validates it. Each property of
 * TextHistoryEntity reads from the bound data row when one exists and falls back to a private
 * field otherwise, while each setter writes both and then raises PropertyChanged. TextHistoryRules
 * walks a list of entities and checks only those whose row is added or modified. It records a
 * broken rule for each required value it finds empty, and reports success when the broken-rule
 * count is zero.
 */
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System;
using System.ComponentModel.Design;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Keeps every value in two places, the Row column and a matching field, so the entity still
	/// answers reads when no row is bound; the column wins whenever Row is set.
	/// </summary>
	public class TextHistoryEntity : ABusinessEntity
	{
		#region Public Properties

            #region Company
			private string _company;
			public string Company
			{ 
				// With a row bound, the column is read through mmType.GetNullableDbValue and the
				// field is ignored, so a value set before the row was attached is not what this
				// returns.
				get
				{ 
					if (Row != null)
						return (string)mmType.GetNullableDbValue(Row["Company"]); 
					return _company; 
				}
				// The column is written first and the field second, so PropertyChanged fires only
				// after both hold the new value and a listener reading Company sees it whether or
				// not a row is bound.
				set
				{
					if (Row != null)
						Row["Company"] = mmType.SetNullableDbValue(value);
					_company = value; 
					OnPropertyChanged(new PropertyChangedEventArgs("Company"));
				}
			}
            #endregion

            #region Contact
			private string _contact;
			public string Contact
			{ 
				get
				{ 
					if (Row != null)
						return (string)mmType.GetNullableDbValue(Row["Contact"]); 
					return _contact; 
				}
				set
				{
					if (Row != null)
						Row["Contact"] = mmType.SetNullableDbValue(value);
					_contact = value; 
					OnPropertyChanged(new PropertyChangedEventArgs("Contact"));
				}
			}
            #endregion

            #region Created
			private DateTime _created;
			public DateTime Created
			{ 
				get
				{ 
					// Value-type columns go through GetNonNullableDbValue with the target type
					// name, because a DBNull cannot be unboxed to DateTime directly.
					if (Row != null)
						return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime"); 
					return _created; 
				}
				set
				{
					// Non-nullable values go into the column as they are, without
					// SetNullableDbValue, unlike the string properties.
					if (Row != null)
						Row["Created"] = value;
					_created = value; 
					OnPropertyChanged(new PropertyChangedEventArgs("Created"));
				}
			}
            #endregion

            #region CreatedBy
			private string _createdBy;
			public string CreatedBy
			{ 
				get
				{ 
					if (Row != null)
						return (string)mmType.GetNullableDbValue(Row["CreatedBy"]); 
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
            #endregion

            #region Message
			private string _message;
			public string Message
			{ 
				get
				{ 
					if (Row != null)
						return (string)mmType.GetNullableDbValue(Row["Message"]); 
					return _message; 
				}
				set
				{
					if (Row != null)
						Row["Message"] = mmType.SetNullableDbValue(value);
					_message = value; 
					OnPropertyChanged(new PropertyChangedEventArgs("Message"));
				}
			}
            #endregion

            #region MessageSent
			private bool _messageSent;
			public bool MessageSent
			{ 
				get
				{ 
					if (Row != null)
						return (bool)mmType.GetNonNullableDbValue(Row["MessageSent"], "System.Boolean"); 
					return _messageSent; 
				}
				set
				{
					if (Row != null)
						Row["MessageSent"] = value;
					_messageSent = value; 
					OnPropertyChanged(new PropertyChangedEventArgs("MessageSent"));
				}
			}
            #endregion

            #region PhoneNumber
			private string _phoneNumber;
			public string PhoneNumber
			{ 
				get
				{ 
					if (Row != null)
						return (string)mmType.GetNullableDbValue(Row["PhoneNumber"]); 
					return _phoneNumber; 
				}
				set
				{
					if (Row != null)
						Row["PhoneNumber"] = mmType.SetNullableDbValue(value);
					_phoneNumber = value; 
					OnPropertyChanged(new PropertyChangedEventArgs("PhoneNumber"));
				}
			}
            #endregion

            #region Sid
			private string _sid;
			public string Sid
			{ 
				get
				{ 
					if (Row != null)
						return (string)mmType.GetNullableDbValue(Row["Sid"]); 
					return _sid; 
				}
				set
				{
					if (Row != null)
						Row["Sid"] = mmType.SetNullableDbValue(value);
					_sid = value; 
					OnPropertyChanged(new PropertyChangedEventArgs("Sid"));
				}
			}
            #endregion

            #region TextHistoryPk
			private int _textHistoryPk;
			public int TextHistoryPk
			{ 
				get
				{ 
					if (Row != null)
						return (int)mmType.GetNonNullableDbValue(Row["TextHistoryPk"], "System.Int32"); 
					return _textHistoryPk; 
				}
				set
				{
					if (Row != null)
						Row["TextHistoryPk"] = value;
					_textHistoryPk = value; 
					OnPropertyChanged(new PropertyChangedEventArgs("TextHistoryPk"));
				}
			}
            #endregion

            #region Type
			private string _type;
			public string Type
			{ 
				get
				{ 
					if (Row != null)
						return (string)mmType.GetNullableDbValue(Row["Type"]); 
					return _type; 
				}
				set
				{
					if (Row != null)
						Row["Type"] = mmType.SetNullableDbValue(value);
					_type = value; 
					OnPropertyChanged(new PropertyChangedEventArgs("Type"));
				}
			}
            #endregion

		#endregion

		#region Public Methods
	
		#endregion
    }

	/// <summary>
	/// Validation rules for TextHistoryEntity; broken rules are added on the base class and counted
	/// by ErrorProviderBrokenRuleCount.
	/// </summary>
	public class TextHistoryRules : ABusinessRule
	{
		#region Constructor/Destructor

			public TextHistoryRules(ImmBusinessRuleHost hostObject) : base (hostObject)
			{
				EntityCentric = true;
				HookConstructor();
			}
		#endregion

		#region CheckRulesHook

		/// <summary>
		/// A null list adds no rules here; in every case the result is just whether
		/// ErrorProviderBrokenRuleCount is zero after the loop.
		/// </summary>
		public override bool CheckRulesHook<EntityType> (mmBindingList<EntityType> entityList)
		{ 
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					// CurrentEntity is updated for each entity before its validators run, so it
					// refers to the entity being checked while AddErrorProviderBrokenRule is
					// called.
					CurrentEntity = entity as mmBusinessEntity;
					// Unchanged, deleted and detached rows are skipped, so only new or edited
					// records are validated.
					if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added ||
						CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)
					{
						
						TextHistoryEntity textHistoryEntity = entity as TextHistoryEntity;

						// Company, Contact, Sid and TextHistoryPk are not checked; the six checks
						// run in this order and all of them run even after one fails, so every
						// empty field gets its own broken rule.
						ValidateCreated(textHistoryEntity.Created);
						ValidateCreatedBy(textHistoryEntity.CreatedBy);
						ValidateMessage(textHistoryEntity.Message);
						ValidateMessageSent(textHistoryEntity.MessageSent);
						ValidatePhoneNumber(textHistoryEntity.PhoneNumber);
						ValidateType(textHistoryEntity.Type);

						// Extra rules run after the standard checks, once for each added or
						// modified entity; the override in this class does nothing.
						CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}
			return ErrorProviderBrokenRuleCount == 0;
		}
		#endregion

		#region Validation Functions
		/// <summary>
		/// Each validator returns null when the value passes and otherwise the message it recorded,
		/// so a caller can also use them one field at a time.
		/// </summary>
		public string ValidateCreated(DateTime created)
		{
			string brokenRule = null; 

			if (mmType.IsEmpty(created))
			{ 
				// The display name must be set before the message is built because the message
				// reads EntityPropertyDisplayName, giving RequiredFieldMessagePrefix + "Created" +
				// RequiredFieldMessageSuffix.
				this.EntityPropertyDisplayName = "Created";
				brokenRule = this.RequiredFieldMessagePrefix + EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", brokenRule);
			} 
			return brokenRule; 
		}

		public string ValidateCreatedBy(string createdBy)
		{
			string brokenRule = null; 

			if (createdBy.IsEmpty())
			{ 
				// The spaced "Created By" is what appears in the message text, while "CreatedBy"
				// is the property key passed to AddErrorProviderBrokenRule.
				this.EntityPropertyDisplayName = "Created By";
				brokenRule = this.RequiredFieldMessagePrefix + EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", brokenRule);
			} 
			return brokenRule; 
		}

		public string ValidateMessage(string message)
		{
			string brokenRule = null; 

			if (message.IsEmpty())
			{ 
				this.EntityPropertyDisplayName = "Message";
				brokenRule = this.RequiredFieldMessagePrefix + EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Message", brokenRule);
			} 
			return brokenRule; 
		}

		public string ValidateMessageSent(bool messageSent)
		{
			string brokenRule = null; 

			// The bool is tested with mmType.IsEmpty, like Created, not with the string IsEmpty
			// extension used for the text fields.
			if (mmType.IsEmpty(messageSent))
			{ 
				this.EntityPropertyDisplayName = "Message Sent";
				brokenRule = this.RequiredFieldMessagePrefix + EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("MessageSent", brokenRule);
			} 
			return brokenRule; 
		}

		public string ValidatePhoneNumber(string phoneNumber)
		{
			string brokenRule = null; 

			if (phoneNumber.IsEmpty())
			{ 
				this.EntityPropertyDisplayName = "Phone Number";
				brokenRule = this.RequiredFieldMessagePrefix + EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("PhoneNumber", brokenRule);
			} 
			return brokenRule; 
		}

		public string ValidateType(string type)
		{
			string brokenRule = null; 

			if (type.IsEmpty())
			{ 
				this.EntityPropertyDisplayName = "Type";
				brokenRule = this.RequiredFieldMessagePrefix + EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Type", brokenRule);
			} 
			return brokenRule; 
		}

		/// <summary>
		/// Adds no rules beyond the required-field checks.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
		#endregion
	}
}
