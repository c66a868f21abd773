/*
 * Holds one log record's field values and the rules that check them before a save. Each
 * DelightedReceivedLogEntity property reads and writes its DataRow column while a row is attached
 * and falls back to a private field otherwise. Every setter also stores the value in the field and
 * raises PropertyChanged. DelightedReceivedLogRules walks a list of entities, validates only added
 * or modified rows, and reports success when the broken-rule count is zero.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System.ComponentModel;

namespace Synergy.WebData.Business 
{
	/// <summary>
	/// Column-mapped entity. DelightedReceivedLog.Entity calls SetDataRow on it before returning
	/// it, so reads normally go to the current row.
	/// </summary>
	public class DelightedReceivedLogEntity : ABusinessEntity
	{
		#region Properties

		[Category("Field Properties")]
		[Description("Comment")]
		[DisplayName("Comment")]
		public String Comment
		{
			// While a row is attached, the column value comes back through
			// mmType.GetNullableDbValue and the private field is ignored. The field is read only
			// while Row is null.
			get
			{
				if (Row != null)
				  return (string)mmType.GetNullableDbValue(Row["Comment"]);
				else
				  return _comment;
			}
			// The value is written to the row first when one is attached and then always to the
			// field, so the last assigned value stays readable after the row is detached.
			// PropertyChanged fires even when the value has not changed.
			set
			{
				if (Row != null)
				  Row["Comment"] = mmType.SetNullableDbValue(value);
				_comment = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Comment"));
			}
		}
		private string _comment;

		[Category("Field Properties")]
		[Description("Created")]
		[DisplayName("Created")]
		public DateTime? Created
		{
			get
			{
				if (Row != null)
				  return (DateTime?)mmType.GetNullableDbValue(Row["Created"]);
				else
				  return _created;
			}
			set
			{
				if (Row != null)
				  Row["Created"] = mmType.SetNullableDbValue(value);
				_created = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}
		}
		private DateTime? _created;

		[Category("Field Properties")]
		[Description("Created At")]
		[DisplayName("Created At")]
		public DateTime? CreatedAt
		{
			get
			{
				if (Row != null)
				  return (DateTime?)mmType.GetNullableDbValue(Row["CreatedAt"]);
				else
				  return _createdAt;
			}
			set
			{
				if (Row != null)
				  Row["CreatedAt"] = mmType.SetNullableDbValue(value);
				_createdAt = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("CreatedAt"));
			}
		}
		private DateTime? _createdAt;

		[Category("Field Properties")]
		[Description("Created By")]
		[DisplayName("Created By")]
		public String CreatedBy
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
				this.OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
		}
		private string _createdBy;

		[Category("Field Properties")]
		[Description("Customer Pk")]
		[DisplayName("Customer Pk")]
		public Int32 CustomerPk
		{
			get
			{
				// Int32 columns are read through GetNonNullableDbValue with the type name
				// System.Int32 instead of GetNullableDbValue, so the getter returns a plain int.
				// The cast needs that call to return a boxed Int32.
				if (Row != null)
				  return (Int32)mmType.GetNonNullableDbValue(Row["CustomerPk"], "System.Int32");
				else
				  return _customerPk;
			}
			set
			{
				// Non-nullable values are written straight into the column, with no
				// SetNullableDbValue step.
				if (Row != null)
				  Row["CustomerPk"] = value;
				_customerPk = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("CustomerPk"));
			}
		}
		private Int32 _customerPk;

		[Category("Field Properties")]
		[Description("Delighted Received Log Pk")]
		[DisplayName("Delighted Received Log Pk")]
		public Int32 DelightedReceivedLogPk
		{
			get
			{
				// Key column. The update, delete and select-by-key commands in
				// DelightedReceivedLogDataAccess find rows by this value.
				if (Row != null)
				  return (Int32)mmType.GetNonNullableDbValue(Row["DelightedReceivedLogPk"], "System.Int32");
				else
				  return _delightedReceivedLogPk;
			}
			set
			{
				if (Row != null)
				  Row["DelightedReceivedLogPk"] = value;
				_delightedReceivedLogPk = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("DelightedReceivedLogPk"));
			}
		}
		private Int32 _delightedReceivedLogPk;

		[Category("Field Properties")]
		[Description("Event Id")]
		[DisplayName("Event Id")]
		public Int32 EventId
		{
			get
			{
				if (Row != null)
				  return (Int32)mmType.GetNonNullableDbValue(Row["EventId"], "System.Int32");
				else
				  return _eventId;
			}
			set
			{
				if (Row != null)
				  Row["EventId"] = value;
				_eventId = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("EventId"));
			}
		}
		private Int32 _eventId;

		[Category("Field Properties")]
		[Description("Id")]
		[DisplayName("Id")]
		public Int32 Id
		{
			get
			{
				// Kept separate from DelightedReceivedLogPk. DelightedReceivedLog.GetPkById looks
				// up the key that matches this value.
				if (Row != null)
				  return (Int32)mmType.GetNonNullableDbValue(Row["Id"], "System.Int32");
				else
				  return _id;
			}
			set
			{
				if (Row != null)
				  Row["Id"] = value;
				_id = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Id"));
			}
		}
		private Int32 _id;

		[Category("Field Properties")]
		[Description("Notes")]
		[DisplayName("Notes")]
		public String Notes
		{
			get
			{
				if (Row != null)
				  return (string)mmType.GetNullableDbValue(Row["Notes"]);
				else
				  return _notes;
			}
			set
			{
				if (Row != null)
				  Row["Notes"] = mmType.SetNullableDbValue(value);
				_notes = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Notes"));
			}
		}
		private string _notes;

		[Category("Field Properties")]
		[Description("Permalink")]
		[DisplayName("Permalink")]
		public String Permalink
		{
			get
			{
				if (Row != null)
				  return (string)mmType.GetNullableDbValue(Row["Permalink"]);
				else
				  return _permalink;
			}
			set
			{
				if (Row != null)
				  Row["Permalink"] = mmType.SetNullableDbValue(value);
				_permalink = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Permalink"));
			}
		}
		private string _permalink;

		[Category("Field Properties")]
		[Description("Person")]
		[DisplayName("Person")]
		public Int32 Person
		{
			get
			{
				if (Row != null)
				  return (Int32)mmType.GetNonNullableDbValue(Row["Person"], "System.Int32");
				else
				  return _person;
			}
			set
			{
				if (Row != null)
				  Row["Person"] = value;
				_person = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Person"));
			}
		}
		private Int32 _person;

		[Category("Field Properties")]
		[Description("Score")]
		[DisplayName("Score")]
		public Int32 Score
		{
			get
			{
				if (Row != null)
				  return (Int32)mmType.GetNonNullableDbValue(Row["Score"], "System.Int32");
				else
				  return _score;
			}
			set
			{
				if (Row != null)
				  Row["Score"] = value;
				_score = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Score"));
			}
		}
		private Int32 _score;

		[Category("Field Properties")]
		[Description("Tags")]
		[DisplayName("Tags")]
		public String Tags
		{
			get
			{
				if (Row != null)
				  return (string)mmType.GetNullableDbValue(Row["Tags"]);
				else
				  return _tags;
			}
			set
			{
				if (Row != null)
				  Row["Tags"] = mmType.SetNullableDbValue(value);
				_tags = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Tags"));
			}
		}
		private string _tags;

		[Category("Field Properties")]
		[Description("Updated")]
		[DisplayName("Updated")]
		public DateTime? Updated
		{
			get
			{
				if (Row != null)
				  return (DateTime?)mmType.GetNullableDbValue(Row["Updated"]);
				else
				  return _updated;
			}
			set
			{
				if (Row != null)
				  Row["Updated"] = mmType.SetNullableDbValue(value);
				_updated = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Updated"));
			}
		}
		private DateTime? _updated;

		[Category("Field Properties")]
		[Description("Updated At")]
		[DisplayName("Updated At")]
		public DateTime? UpdatedAt
		{
			get
			{
				// DelightedReceivedLog.GetLastSurveyDate returns this column from the row with the
				// highest key.
				if (Row != null)
				  return (DateTime?)mmType.GetNullableDbValue(Row["UpdatedAt"]);
				else
				  return _updatedAt;
			}
			set
			{
				if (Row != null)
				  Row["UpdatedAt"] = mmType.SetNullableDbValue(value);
				_updatedAt = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("UpdatedAt"));
			}
		}
		private DateTime? _updatedAt;

		[Category("Field Properties")]
		[Description("Updated By")]
		[DisplayName("Updated By")]
		public String UpdatedBy
		{
			get
			{
				if (Row != null)
				  return (string)mmType.GetNullableDbValue(Row["UpdatedBy"]);
				else
				  return _updatedBy;
			}
			set
			{
				if (Row != null)
				  Row["UpdatedBy"] = mmType.SetNullableDbValue(value);
				_updatedBy = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("UpdatedBy"));
			}
		}
		private string _updatedBy;

		#endregion
	}

	/// <summary>
	/// Validation for log entities, built by DelightedReceivedLog.CreateBusinessRuleObject with
	/// that business object as the host.
	/// </summary>
	public class DelightedReceivedLogRules : ABusinessRule
	{
		#region Constructors
		
		public DelightedReceivedLogRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			// EntityCentric is set before HookConstructor runs, so an override of the hook already
			// sees it.
			this.EntityCentric = true;
			this.HookConstructor();
		}
		#endregion

		#region Methods
		
		/// <summary>
		/// Checks every entity in the list and collects broken rules across all of them. With a
		/// null list nothing is checked, and the result depends only on rules already recorded.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					// CurrentEntity is reassigned for each entity, so after the loop it holds the
					// last one in the list.
					this.CurrentEntity = entity as mmBusinessEntity;
					
					// Only check rules on non-deleted rows
					if (this.CurrentEntity.GetDataRow().RowState == DataRowState.Added
						|| this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						// Only Added and Modified rows get here. Deleted, unchanged and detached
						// rows are not checked at all.
						DelightedReceivedLogEntity item = entity as DelightedReceivedLogEntity;
						
						//Target rule methods
						this.ValidateCustomerPk(item.CustomerPk);
						// Each Validate call records its own broken rule, so a single entity can
						// add up to five.
						this.ValidateEventId(item.EventId);
						this.ValidateId(item.Id);
						this.ValidatePerson(item.Person);
						this.ValidateScore(item.Score);

						// Empty in this class, so no rules run beyond the five field checks.
						this.CheckExtendedRulesHook(entity);
					}
				}
			}

			// Nothing in this method resets the count, so the result reflects every broken rule
			// recorded on the error provider so far, not only those from this list.
			return (this.ErrorProviderBrokenRuleCount == 0);
		}
		
		/// <summary>
		/// Returns the message when the check fails and null when the value passes. A failed check
		/// also records the message under the property name CustomerPk.
		/// </summary>
		public string ValidateCustomerPk(Int32 customerPk)
		{
			string brokenRule = null;
			
			// IsEmpty is called with true as its second argument, as in ValidateEventId and
			// ValidateScore. ValidateId and ValidatePerson pass only the value.
			if (mmType.IsEmpty(customerPk, true))
			{
				this.EntityPropertyDisplayName = "Customer Pk";
				// The message is the rule object's prefix, then the display name, then its suffix.
				// EntityPropertyDisplayName keeps this field's name afterwards.
				brokenRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("CustomerPk", brokenRule);
			} 

			return brokenRule;
		}
		
		public string ValidateEventId(Int32 eventId)
		{
			string brokenRule = null;
			
			if (mmType.IsEmpty(eventId, true))
			{
				this.EntityPropertyDisplayName = "Event Id";
				brokenRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("EventId", brokenRule);
			} 

			return brokenRule;
		}
		
		public string ValidateId(Int32 id)
		{
			string brokenRule = null;
			
			if (mmType.IsEmpty(id))
			{
				this.EntityPropertyDisplayName = "Id";
				brokenRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("Id", brokenRule);
			} 

			return brokenRule;
		}
		
		public string ValidatePerson(Int32 person)
		{
			string brokenRule = null;
			
			if (mmType.IsEmpty(person))
			{
				this.EntityPropertyDisplayName = "Person";
				brokenRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("Person", brokenRule);
			} 

			return brokenRule;
		}
		
		public string ValidateScore(Int32 score)
		{
			string brokenRule = null;
			
			if (mmType.IsEmpty(score, true))
			{
				this.EntityPropertyDisplayName = "Score";
				brokenRule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("Score", brokenRule);
			} 

			return brokenRule;
		}
		/// <summary>
		/// The override is empty and does not call the base, so no extended rules run for this
		/// entity.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
		#endregion
	}
}
