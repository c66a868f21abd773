/*
 * Carries one contract-term record and stores each value either in an attached DataRow or, when no
 * row is attached, in a private backing field. Each property getter reads the row when Row is not
 * null and the field otherwise. Each setter writes the row when one is attached, always writes the
 * field, and then raises PropertyChanged with the property's name. Nullable columns pass through
 * mmType's nullable read and write helpers. TrmPk, TrmEveFk, TrmCreate and IsActive use the
 * non-nullable read helper with a CLR type name and are written to the row unchanged. Column names
 * match the source columns of the ContactTermDataAcccess parameters.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Row and OnPropertyChanged come from ABusinessEntity, and every property below depends on
    /// those two members.
    /// </summary>
    [Serializable()]
    public class ContractTermEntity : ABusinessEntity
    {
      /// <summary>
      /// The getters read these backing fields only while Row is null, but every setter updates
      /// them even when a row is attached. Values that reach the row by other means are not copied
      /// here. If the row is later detached, a getter returns the last value set through the
      /// property, or the type's default.
      /// </summary>
      private int _trmPk;
		private int _trmEveFk;
		/// <summary>
		/// The Nullable&lt;T&gt; fields hold null until set. The non-nullable ones start at 0,
		/// DateTime.MinValue or false on a new entity without a row.
		/// </summary>
		private System.Nullable<bool> _trmCheckbox;
		private string _trmParentGroup;
		private string _trmChildGroup;
		private string _trmDescription;
		private System.Nullable<int> _trmVenue;
		private System.Nullable<DateTime> _trmDueDate;
		private System.Nullable<decimal> _trmAmountDue;
		private System.Nullable<int> _trmPaymentType;
		private System.Nullable<int> _trmPrintOrder;
		private System.Nullable<int> _trmSequence;
		private string _trmCuser;
		/// <summary>
		/// Unlike _trmEdit, this creation time is not nullable, so an entity with no row and no
		/// value set reports DateTime.MinValue.
		/// </summary>
		private System.DateTime _trmCreate;
		private string _trmEuser;
		private System.Nullable<DateTime> _trmEdit;
		private bool _isActive;

		public int TrmPk
		{
			get
			{
				if (Row != null)
				{
					// The type name passed in and the (int) cast both name Int32; if the helper
					// returns any other boxed type, the cast throws InvalidCastException.
					return (int)mmType.GetNonNullableDbValue(Row["trm_Pk"], "System.Int32");
				}  
				else 
				{
					return _trmPk;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					// Non-nullable values go into the row as they are, without the
					// SetNullableDbValue call that the nullable properties make.
					Row["trm_Pk"] = value;
                }
				this._trmPk = value;
                // Raised after both stores hold the new value, so a handler that reads TrmPk sees
                // it; it fires on every set, even when the value is unchanged.
                OnPropertyChanged(new PropertyChangedEventArgs("TrmPk"));	
			}
		}

		/// <summary>
		/// ContractTermRules checks this value with mmType.IsEmpty for each added or modified row
		/// and records a broken rule against trm_eveFk.
		/// </summary>
		public int TrmEveFk
		{
			get
			{
				if (Row != null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["trm_eveFk"], "System.Int32");
				}  
				else 
				{
					return _trmEveFk;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_eveFk"] = value;
                }
				this._trmEveFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmEveFk"));	
			}
		}

		public System.Nullable<bool> TrmCheckbox
		{
			get
			{
				if (Row != null)
				{
					// Casting the helper's object result to bool? turns a null reference into null
					// and unboxes a boxed bool; a boxed value of any other type throws.
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["trm_Checkbox"]);
				}  
				else 
				{
					return _trmCheckbox;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					// Example: setting null with a row attached stores SetNullableDbValue(null) in
					// trm_Checkbox, sets _trmCheckbox to null and raises
					// PropertyChanged("TrmCheckbox").
					Row["trm_Checkbox"] = mmType.SetNullableDbValue(value);
                }
				this._trmCheckbox = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmCheckbox"));	
			}
		}

		public string TrmParentGroup
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["trm_ParentGroup"]);
				}  
				else 
				{
					return _trmParentGroup;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_ParentGroup"] = mmType.SetNullableDbValue(value);
                }
				this._trmParentGroup = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmParentGroup"));	
			}
		}

		public string TrmChildGroup
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["trm_ChildGroup"]);
				}  
				else 
				{
					return _trmChildGroup;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_ChildGroup"] = mmType.SetNullableDbValue(value);
                }
				this._trmChildGroup = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmChildGroup"));	
			}
		}

		public string TrmDescription
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["trm_Description"]);
				}  
				else 
				{
					return _trmDescription;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_Description"] = mmType.SetNullableDbValue(value);
                }
				this._trmDescription = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmDescription"));	
			}
		}

		public System.Nullable<int> TrmVenue
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["trm_Venue"]);
				}  
				else 
				{
					return _trmVenue;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_Venue"] = mmType.SetNullableDbValue(value);
                }
				this._trmVenue = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmVenue"));	
			}
		}

		public System.Nullable<DateTime> TrmDueDate
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["trm_DueDate"]);
				}  
				else 
				{
					return _trmDueDate;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_DueDate"] = mmType.SetNullableDbValue(value);
                }
				this._trmDueDate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmDueDate"));	
			}
		}

		public System.Nullable<decimal> TrmAmountDue
		{
			get
			{
				if (Row != null)
				{
					// The column is sent as SqlDbType.Money, and the cast to decimal? needs the
					// helper to return a boxed decimal or null.
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["trm_AmountDue"]);
				}  
				else 
				{
					return _trmAmountDue;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					// Example: with a row attached, setting 12.50m writes
					// SetNullableDbValue(12.50m) to trm_AmountDue and 12.50m to _trmAmountDue. If
					// the row is later refilled with 20.00, the getter returns 20.00 while the
					// field still holds 12.50.
					Row["trm_AmountDue"] = mmType.SetNullableDbValue(value);
                }
				this._trmAmountDue = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmAmountDue"));	
			}
		}

		public System.Nullable<int> TrmPaymentType
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["trm_PaymentType"]);
				}  
				else 
				{
					return _trmPaymentType;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_PaymentType"] = mmType.SetNullableDbValue(value);
                }
				this._trmPaymentType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmPaymentType"));	
			}
		}

		public System.Nullable<int> TrmPrintOrder
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["trm_PrintOrder"]);
				}  
				else 
				{
					return _trmPrintOrder;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_PrintOrder"] = mmType.SetNullableDbValue(value);
                }
				this._trmPrintOrder = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmPrintOrder"));	
			}
		}

		public System.Nullable<int> TrmSequence
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["trm_Sequence"]);
				}  
				else 
				{
					return _trmSequence;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_Sequence"] = mmType.SetNullableDbValue(value);
                }
				this._trmSequence = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmSequence"));	
			}
		}

		/// <summary>
		/// ContractTermRules treats this as a required value and records a broken rule when
		/// mmType.IsEmpty reports it empty on an added or modified row.
		/// </summary>
		public string TrmCuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["trm_cuser"]);
				}  
				else 
				{
					return _trmCuser;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_cuser"] = mmType.SetNullableDbValue(value);
                }
				this._trmCuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmCuser"));	
			}
		}

		public System.DateTime TrmCreate
		{
			get
			{
				if (Row != null)
				{
					// Read as a non-nullable System.DateTime, unlike trm_edit, which goes through
					// the nullable helper and may come back as null.
					return (System.DateTime)mmType.GetNonNullableDbValue(Row["trm_create"], "System.DateTime");
				}  
				else 
				{
					return _trmCreate;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					// Written to the row unchanged, as with the other non-nullable properties.
					Row["trm_create"] = value;
                }
				this._trmCreate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmCreate"));	
			}
		}

		public string TrmEuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["trm_euser"]);
				}  
				else 
				{
					return _trmEuser;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_euser"] = mmType.SetNullableDbValue(value);
                }
				this._trmEuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmEuser"));	
			}
		}

		public System.Nullable<DateTime> TrmEdit
		{
			get
			{
				if (Row != null)
				{
					// The cast to DateTime? needs the helper to return a boxed DateTime or null.
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["trm_edit"]);
				}  
				else 
				{
					return _trmEdit;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["trm_edit"] = mmType.SetNullableDbValue(value);
                }
				this._trmEdit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TrmEdit"));	
			}
		}

		public bool IsActive
		{
			get
			{
				if (Row != null)
				{
					// IsActive is non-nullable here and has its own @IsActive parameter in the
					// insert and update commands. The (bool) cast needs a boxed Boolean from the
					// helper.
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}  
				else 
				{
					return _isActive;                       
				}    
			}
			set
			{
                if(Row != null)
                {
					Row["IsActive"] = value;
                }
				this._isActive = value;
                // Raised last, after the row (if any) and the field both hold the new value.
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));	
			}
		}
    }
}
