/*
 * Holds one customer statement row: billing contact, customer id and name, organization, billing
 * email, the aging amounts Current, Over30, Over60 and Over90, a Balance, an email-statement flag,
 * and a matching set of accounting-contact fields. Setters come in two kinds. Some raise
 * OnPropertyChanged on every assignment, while others raise it only when the value differs. No
 * amount is derived from another.
 */
namespace Synergy.WebData.Business
{
	public class StatementView : SynergyViewBase 
	{
		/// <summary>
		/// This setter always notifies, even when the same value is assigned again. Reloading an
		/// unchanged row therefore still fires events for it and for the other unconditional
		/// setters.
		/// </summary>
		private string _billingContact;
		public string BillingContact {
			get{ return _billingContact;}
			set {
				   _billingContact = value;
					OnPropertyChanged("BillingContact");
			} 
		}

		private int _customerId;
		public int CustomerId {
			get{ return _customerId;}
			set {
				   _customerId = value;
					OnPropertyChanged("CustomerId");
			} 
		}

		private string _customerName;
		public string CustomerName {
			get{ return _customerName;}
			set {
				   _customerName = value;
					OnPropertyChanged("CustomerName");
			} 
		}

		/// <summary>
		/// Unlike the fields above, OrgId compares first, and null to null stays silent.
		/// </summary>
		private System.Nullable<int> _orgId;
		public System.Nullable<int> OrgId {
			get{ return _orgId;}
			set {
			if (_orgId != value) {
					_orgId = value;
					OnPropertyChanged("OrgId");
				}
			}
		}

		private string _organization;
		public string Organization {
			get{ return _organization;}
			set {
				if (_organization != value) {
					_organization = value;
					OnPropertyChanged("Organization");
				}  
			}
		}

		private string _billEmail;
		public string BillEmail {
			get{ return _billEmail;}
			set {
				   _billEmail = value;
					OnPropertyChanged("BillEmail");
			} 
		}

		/// <summary>
		/// The aging buckets always notify on assignment, including repeated zeros.
		/// </summary>
		private decimal _current;
		public decimal Current {
			get{ return _current;}
			set {
				   _current = value;
					OnPropertyChanged("Current");
			} 
		}

		private decimal _over30;
		public decimal Over30 {
			get{ return _over30;}
			set {
				   _over30 = value;
					OnPropertyChanged("Over30");
			} 
		}

		private decimal _over60;
		public decimal Over60 {
			get{ return _over60;}
			set {
				   _over60 = value;
					OnPropertyChanged("Over60");
			} 
		}

		private decimal _over90;
		public decimal Over90 {
			get{ return _over90;}
			set {
				   _over90 = value;
					OnPropertyChanged("Over90");
			} 
		}

		/// <summary>
		/// Balance is not the sum of the buckets. With Current at 100 and Over30 at 50, Balance
		/// keeps whatever value was last assigned.
		/// </summary>
		private decimal _balance;
		public decimal Balance {
			get{ return _balance;}
			set {
				   _balance = value;
					OnPropertyChanged("Balance");
			} 
		}

		private bool _useEmailForStatement;
		public bool UseEmailForStatement {
			get
			{
				return _useEmailForStatement;
			}
			set {
				if (_useEmailForStatement != value) {
					_useEmailForStatement = value;
					OnPropertyChanged("UseEmailForStatement");
				}  
			}
		}

		/// <summary>
		/// The accounting-contact fields are independent of the customer's own fields. Both email
		/// flags can differ, and nothing here picks one of them.
		/// </summary>
		private System.Nullable<int> _accountingContactCustomerPk;
		public System.Nullable<int> AccountingContactCustomerPk {
			get{ return _accountingContactCustomerPk;}
			set {
			if (_accountingContactCustomerPk != value) {
					_accountingContactCustomerPk = value;
					OnPropertyChanged("AccountingContactCustomerPk");
				}
			}
		}

		private string _accountingContactBillingEmail;
		public string AccountingContactBillingEmail {
			get{ return _accountingContactBillingEmail;}
			set {
				if (_accountingContactBillingEmail != value) {
					_accountingContactBillingEmail = value;
					OnPropertyChanged("AccountingContactBillingEmail");
				}  
			}
		}

		private string _accountingContactBilling;
		public string AccountingContactBilling {
			get{ return _accountingContactBilling;}
			set {
				if (_accountingContactBilling != value) {
					_accountingContactBilling = value;
					OnPropertyChanged("AccountingContactBilling");
				}  
			}
		}

		private bool _accountingContactUseEmailForStatement;
		public bool AccountingContactUseEmailForStatement {
			get
			{
				return _accountingContactUseEmailForStatement;
			}
			set {
				if (_accountingContactUseEmailForStatement != value) {
					_accountingContactUseEmailForStatement = value;
					OnPropertyChanged("AccountingContactUseEmailForStatement");
				}  
			}
		}
	}
}
