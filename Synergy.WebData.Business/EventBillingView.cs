/*
 * Combines one event billing payment with event, customer, contract, sales and location details
 * for display, on top of SynergyViewBase. Every setter compares the new value with the stored one
 * and calls OnPropertyChanged with the property's name only when they differ. Unlike
 * BillingInformationView, all string fields here start as null rather than string.Empty.
 */
using System;

namespace Synergy.WebData.Business
{
	public class EventBillingView : SynergyViewBase
	{
		#region Public Properties
		/// <summary>
		/// Received and deposit-due dates are nullable, so an entry can lack either. Null compared
		/// with null counts as unchanged and raises nothing.
		/// </summary>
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

		private string _paymentMethod;
		public string PaymentMethod
		{
			get { return _paymentMethod; }
			set
			{
				if (_paymentMethod != value)
				{
					_paymentMethod = value;
					OnPropertyChanged("PaymentMethod");
				}
			}
		}

		private string _cardType;
		public string CardType
		{
			get { return _cardType; }
			set
			{
				if (_cardType != value)
				{
					_cardType = value;
					OnPropertyChanged("CardType");
				}
			}
		}

		private string _checkNumber;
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

		private DateTime? _depositDueDate;
		public DateTime? DepositDueDate
		{
			get { return _depositDueDate; }
			set
			{
				if (_depositDueDate != value)
				{
					_depositDueDate = value;
					OnPropertyChanged("DepositDueDate");
				}
			}
		}

		private string	_authorizationNumber;
		public string AuthorizationNumber
		{
			get { return _authorizationNumber; }
			set
			{
				if (_authorizationNumber != value)
				{
					_authorizationNumber = value;
					OnPropertyChanged("AuthorizationNumber");
				}
			}
		}

		private string _receiptNumber;
		public string ReceiptNumber
		{
			get { return _receiptNumber; }
			set
			{
				if (_receiptNumber != value)
				{
					_receiptNumber = value;
					OnPropertyChanged("ReceiptNumber");
				}
			}
		}

		/// <summary>
		/// BillingCostCenter and CostCenter are separate fields with separate notifications, so
		/// setting one leaves the other unchanged.
		/// </summary>
		private string _billingCostCenter;
		public string BillingCostCenter
		{
			get { return _billingCostCenter; }
			set
			{
				if (_billingCostCenter != value)
				{
					_billingCostCenter = value;
					OnPropertyChanged("BillingCostCenter");
				}
			}
		}

		/// <summary>
		/// Starts at 0; setting it to the value it already holds raises no notification.
		/// </summary>
		private int	_eventId;
		public int EventId
		{
			get { return _eventId; }
			set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
		}

		/// <summary>
		/// EventDate is nullable here, unlike the non-nullable EventDate in BillingReminderView.
		/// </summary>
		private DateTime? _eventDate;
		public DateTime? EventDate
		{
			get { return _eventDate; }
			set
			{
				if (_eventDate != value)
				{
					_eventDate = value;
					OnPropertyChanged("EventDate");
				}
			}
		}

		private string	_customerName;
		public string CustomerName
		{
			get { return _customerName; }
			set { if (_customerName != value) { _customerName = value; OnPropertyChanged("CustomerName"); } }
		}

		private string	_contractStatus;
		public string ContractStatus
		{
			get { return _contractStatus; }
			set { if (_contractStatus != value) { _contractStatus = value; OnPropertyChanged("ContractStatus"); } }
		}

		private string	_salesRep;
		public string SalesRep
		{
			get { return _salesRep; }
			set { if (_salesRep != value) { _salesRep = value; OnPropertyChanged("SalesRep"); } }
		}

		private string	_location;
		public string Location
		{
			get { return _location; }
			set { if (_location != value) { _location = value; OnPropertyChanged("Location"); } }
		}

		private string	_costCenter;
		public string CostCenter
		{
			get { return _costCenter; }
			set { if (_costCenter != value) { _costCenter = value; OnPropertyChanged("CostCenter"); } }
		}

		/// <summary>
		/// Amount is a plain decimal starting at 0. Decimal equality ignores trailing zeros:
		/// assigning 5.0 when 5.00 is stored compares equal, so no notification is raised and the
		/// stored 5.00 is kept.
		/// </summary>
		private decimal	_amount;
		public decimal Amount
		{
			get { return _amount; }
			set { if (_amount != value) { _amount = value; OnPropertyChanged("Amount"); } }
		}
		#endregion
	}
}
