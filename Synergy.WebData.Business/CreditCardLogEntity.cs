/*
 * Maps one credit card log row to typed properties for the business object that writes these rows.
 * Every bound setter writes both the row column and its backing field, then raises PropertyChanged
 * under the property name, so data binding sees changes made in either mode. Columns read with
 * GetNonNullableDbValue are passed a type name that must agree with the cast in front of the call.
 * Nullable columns go through GetNullableDbValue and SetNullableDbValue instead, while
 * non-nullable ones are assigned to the row as given.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
namespace Synergy.WebData.Business {
	/// <summary>
	/// Entity for a CreditCardLog row; each property reads the bound DataRow when there is one and
	/// its backing field otherwise.
	/// </summary>
	[Serializable()]
	public class CreditCardLogEntity : ABusinessEntity {
		#region Local Variables



		/// <summary>
		/// The backing fields hold the last value set through each property; values that arrive in
		/// a bound row later are not copied back into them.
		/// </summary>
		private int _creditCardLogPk;
		private DateTime _transactionDate;
		private string _action;
		private string _cardNumber;
		private string _nameOnCard;
		private string _cardType;
		private string _expiration;
		private string _ccv;
		private decimal _amount;
		private string _notes;
		/// <summary>
		/// The nullable field types here line up with the columns read through GetNullableDbValue
		/// below, so these can hold null where the others cannot.
		/// </summary>
		private int? _eventId;
		private bool? _success;
		private string _responseCode;
		private string _responseText;
		private string _approvalCode;
		private string _transSequence;
		private string _exception;
		/// <summary>
		/// SecurityCode has no row column, so it is never saved.
		/// </summary>
		private string _securityCode;
		private string _loggedInUser;
		#endregion Local Variables

		#region Public Properties
		/// <summary>
		/// The column is named "CreditCardLogPK" while the property and its change notification use
		/// "CreditCardLogPk".
		/// </summary>
		public int CreditCardLogPk { 
			get { 
				if (Row != null) 
				return (int)mmType.GetNonNullableDbValue(Row["CreditCardLogPK"], "System.Int32"); 
				else
					return _creditCardLogPk;
			} 
			set { 
				if (Row != null) 
					Row["CreditCardLogPK"] = value; 
				_creditCardLogPk = value;
				// Raised even when the new value equals the old one, since no comparison is made
				// first.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreditCardLogPk"));
			} 
		}
		/// <summary>
		/// Read as non-nullable, so the getter expects the row to carry a date here; the business
		/// object fills it with Utility.Now both as a default and at logging time.
		/// </summary>
		public DateTime TransactionDate { 
			get { 
				if (Row != null) 
				return (DateTime)mmType.GetNonNullableDbValue(Row["TransactionDate"], "System.DateTime"); 
				else
					return _transactionDate;
			} 
			set { 
				if (Row != null) 
					Row["TransactionDate"] = value; 
				_transactionDate = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TransactionDate"));
			} 
		}
		public string Action { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNonNullableDbValue(Row["Action"], "System.String"); 
				else
					return _action;
			} 
			set { 
				if (Row != null) 
					Row["Action"] = value; 
				_action = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Action"));
			} 
		}
		/// <summary>
		/// Stored exactly as given; any redaction is done by the caller before this setter runs.
		/// </summary>
		public string CardNumber { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNonNullableDbValue(Row["CardNumber"], "System.String"); 
				else
					return _cardNumber;
			} 
			set { 
				if (Row != null) 
					Row["CardNumber"] = value; 
				_cardNumber = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CardNumber"));
			} 
		}
		public string NameOnCard { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNonNullableDbValue(Row["NameOnCard"], "System.String"); 
				else
					return _nameOnCard;
			} 
			set { 
				if (Row != null) 
					Row["NameOnCard"] = value; 
				_nameOnCard = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NameOnCard"));
			} 
		}
		public string CardType { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNonNullableDbValue(Row["CardType"], "System.String"); 
				else
					return _cardType;
			} 
			set { 
				if (Row != null) 
					Row["CardType"] = value; 
				_cardType = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CardType"));
			} 
		}
		public string Expiration { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNonNullableDbValue(Row["Expiration"], "System.String"); 
				else
					return _expiration;
			} 
			set { 
				if (Row != null) 
					Row["Expiration"] = value; 
				_expiration = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Expiration"));
			} 
		}
		/// <summary>
		/// The getter reads through the nullable path, so a row holding DBNull yields null.
		/// </summary>
		public string CCV { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNullableDbValue(Row["CCV"]); 
				else
					return _ccv;
			} 
			// Whatever value is passed, a bound row always receives DBNull while the field keeps
			// the value, so a bound entity reads null back but an unbound one returns what was
			// set.
			set { 
				if (Row != null) 
					Row["CCV"] = DBNull.Value; 
				_ccv = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CCV"));
			} 
		}
		/// <summary>
		/// The "System.Decimal" type name matches the decimal cast, and a change to one needs the
		/// same change to the other.
		/// </summary>
		public decimal Amount { 
			get { 
				if (Row != null) 
				return (decimal)mmType.GetNonNullableDbValue(Row["Amount"], "System.Decimal"); 
				else
					return _amount;
			} 
			set { 
				// The decimal is written unchanged; SmallMoney range limits apply when it is
				// saved.
				if (Row != null) 
					Row["Amount"] = value; 
				_amount = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Amount"));
			} 
		}
		/// <summary>
		/// Unlike the non-nullable columns above, the value passes through SetNullableDbValue
		/// before it reaches the row.
		/// </summary>
		public string Notes { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNullableDbValue(Row["Notes"]); 
				else
					return _notes;
			} 
			set { 
				if (Row != null) 
					Row["Notes"] = mmType.SetNullableDbValue(value); 
				_notes = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Notes"));
			} 
		}
		/// <summary>
		/// Nullable in the entity, though the log methods always set an event id.
		/// </summary>
		public int? EventId { 
			// The object from GetNullableDbValue is unboxed to int?, so the column must hold an
			// int value when it is not null.
			get { 
				if (Row != null) 
				return (int?)mmType.GetNullableDbValue(Row["EventID"]); 
				else
					return _eventId;
			} 
			set { 
				if (Row != null) 
					Row["EventID"] = mmType.SetNullableDbValue(value); 
				_eventId = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventId"));
			} 
		}
		/// <summary>
		/// Null marks an exception log, where no gateway result exists.
		/// </summary>
		public bool? Success { 
			get { 
				if (Row != null) 
				return (bool?)mmType.GetNullableDbValue(Row["Success"]); 
				else
					return _success;
			} 
			// LogTransaction sets this from the gateway output, while LogException never sets it.
			set { 
				if (Row != null) 
					Row["Success"] = mmType.SetNullableDbValue(value); 
				_success = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Success"));
			} 
		}
		public string ResponseCode { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNullableDbValue(Row["ResponseCode"]); 
				else
					return _responseCode;
			} 
			// Left unset by LogException, so on those rows it keeps whatever default the new
			// entity had.
			set { 
				if (Row != null) 
					Row["ResponseCode"] = mmType.SetNullableDbValue(value); 
				_responseCode = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ResponseCode"));
			} 
		}
		public string ResponseText { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNullableDbValue(Row["ResponseText"]); 
				else
					return _responseText;
			} 
			set { 
				if (Row != null) 
					Row["ResponseText"] = mmType.SetNullableDbValue(value); 
				_responseText = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ResponseText"));
			} 
		}
		public string ApprovalCode { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNullableDbValue(Row["ApprovalCode"]); 
				else
					return _approvalCode;
			} 
			set { 
				if (Row != null) 
					Row["ApprovalCode"] = mmType.SetNullableDbValue(value); 
				_approvalCode = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ApprovalCode"));
			} 
		}
		/// <summary>
		/// Kept as a string, so the gateway's sequence value is stored as given with no numeric
		/// conversion.
		/// </summary>
		public string TransSequence { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNullableDbValue(Row["TransSequence"]); 
				else
					return _transSequence;
			} 
			set { 
				if (Row != null) 
					Row["TransSequence"] = mmType.SetNullableDbValue(value); 
				_transSequence = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TransSequence"));
			} 
		}
		public string Exception { 
			// Holds the whole exception text from LogException.
			get { 
				if (Row != null) 
				return (string)mmType.GetNullableDbValue(Row["Exception"]); 
				else
					return _exception;
			} 
			set { 
				if (Row != null) 
					Row["Exception"] = mmType.SetNullableDbValue(value); 
				_exception = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Exception"));
			} 
		}
		/// <summary>
		/// Kept only in memory, never bound to a row, so the value is lost when the entity is
		/// reloaded.
		/// </summary>
		public string SecurityCode
		{
			// Plain field access with no PropertyChanged event, so bound controls are not told
			// when it changes.
			get { return _securityCode; }
			set { _securityCode = value; }
		}
		/// <summary>
		/// Filled by the business object from the user manager's LAN id at logging time; like the
		/// other non-nullable strings it is written to the row without SetNullableDbValue.
		/// </summary>
		public string LoggedInUser	{
			get { 
				if (Row != null) 
				return (string)mmType.GetNonNullableDbValue(Row["LoggedInUser"], "System.String"); 
				else
					return _loggedInUser;
			} 
			set { 
				if (Row != null) 
					Row["LoggedInUser"] = value; 
				_loggedInUser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LoggedInUser"));
			} 
		}
		#endregion Public Properties
	}
}
