/*
 * Carries the payment details of one billing entry for display or editing, as properties on top of
 * SynergyViewBase. Each setter compares the new value with the stored one and calls
 * OnPropertyChanged with the property's name only when they differ. Assigning the same value twice
 * therefore raises at most one notification.
 */
using System;

namespace Synergy.WebData.Business
{
	public class BillingInformationView : SynergyViewBase
	{
		#region Member Variables
		/// <summary>
		/// These seven strings start as string.Empty, so a new view shows blanks rather than nulls.
		/// PaymentType, declared further down, starts as null.
		/// </summary>
		private string	_paymentMethod = string.Empty;
		private string	_checkNumber = string.Empty;
		private string  _bankName = string.Empty;
		private string	_nameOnCard = string.Empty;
		private string	_cardNumber = string.Empty;
		private string	_authorization = string.Empty;
		private string	_receiptNumber = string.Empty;
		#endregion

		#region Public Properties
		private DateTime? _dueDate;
		public DateTime? DueDate
		{
			get { return _dueDate; }
			set
			{
				// The lifted != on DateTime? treats two nulls as equal and a null against a date
				// as different, so clearing an already empty date raises nothing.
				if (_dueDate != value)
				{
					_dueDate = value;
					OnPropertyChanged("DueDate");
				}
			}
		}

		private DateTime? _receivedDate;
		public DateTime? ReceivedDate
		{
			get { return _receivedDate; }
			set
			{
				if (_receivedDate != value)
				{
					_receivedDate = value;
					OnPropertyChanged("ReceivedDate");
				}
			}
		}

		private string _paymentType;
		public string PaymentType
		{
			get { return _paymentType; }
			set
			{
				if (_paymentType != value)
				{
					_paymentType = value;
					OnPropertyChanged("PaymentType");
				}
			}
		}

		public string PaymentMethod
		{
			get { return _paymentMethod;  }
			set
			{
				if (_paymentMethod != value)
				{
					_paymentMethod = value;
					OnPropertyChanged("PaymentMethod");
				}
			}
		}

		/// <summary>
		/// Starts at 0; the value is stored with no sign or range check.
		/// </summary>
		private decimal	_paymentAmount;
		public decimal PaymentAmount
		{
			get { return _paymentAmount; }
			set
			{
				if (_paymentAmount != value)
				{
					_paymentAmount = value;
					OnPropertyChanged("PaymentAmount");
				}
			}
		}

		public string CheckNumber
		{
			get { return _checkNumber; }
			set
			{
				if (_checkNumber != value)
				{
					_checkNumber = value;
					OnPropertyChanged("CheckNumber");
				}
			}
		}

		public string BankName
		{
			get { return _bankName;  }
			set
			{
				if (_bankName != value)
				{
					_bankName = value;
					OnPropertyChanged("BankName");
				}
			}
		}

		public string NameOnCard
		{
			get { return _nameOnCard;  }
			set
			{
				if (_nameOnCard != value)
				{
					_nameOnCard = value;
					OnPropertyChanged("NameOnCard");
				}
			}
		}

		/// <summary>
		/// Month and year are plain ints defaulting to 0, and nothing checks that the month lies
		/// between 1 and 12.
		/// </summary>
		private int	_expirationMonth;
		public int ExpirationMonth
		{
			get { return _expirationMonth; }
			set
			{
				if (_expirationMonth != value)
				{
					_expirationMonth = value;
					OnPropertyChanged("ExpirationMonth");
				}
			}
		}

		private int	 _expirationYear;
		public int ExpirationYear
		{
			get { return _expirationYear; }
			set
			{
				if (_expirationYear != value)
				{
					_expirationYear = value;
					OnPropertyChanged("ExpirationYear");
				}
			}
		}

		public string CardNumber
		{
			get { return _cardNumber; }
			set
			{
				// String != compares contents, so assigning an equal string from another source
				// does not raise a notification.
				if (_cardNumber != value)
				{
					_cardNumber = value;
					OnPropertyChanged("CardNumber");
				}
			}
		}

		public string Authorization
		{
			get { return _authorization;  }
			set
			{
				if (_authorization != value)
				{
					_authorization = value;
					OnPropertyChanged("Authorization");
				}
			}
		}

		public string ReceiptNumber
		{
			get { return _receiptNumber;  }
			set
			{
				if (_receiptNumber != value)
				{
					_receiptNumber = value;
					OnPropertyChanged("ReceiptNumber");
				}
			}
		}
		#endregion
	}
}
