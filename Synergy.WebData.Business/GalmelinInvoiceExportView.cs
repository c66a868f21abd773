/*
 * Holds one flat row of invoice export data: a contact and postal address, invoice header fields,
 * a single line item, two tracking name and option pairs, a currency and a branding theme. Each
 * setter compares the new value with the stored one and calls OnPropertyChanged with the
 * property's name only when they differ, so bound listeners hear only real changes. Nothing is
 * computed or validated. Strings start null, numbers start at zero and dates start null.
 */
namespace Synergy.WebData.Business
{
	public class GalmelinInvoiceExportView : SynergyViewBase
	{
        /// <summary>
        /// String != compares ordinally and is case-sensitive, so changing "smith" to "Smith"
        /// raises a notification.
        /// </summary>
        private string _contactName;
		public string ContactName {get {return _contactName;}
			set {
				if (_contactName != value) {
					_contactName = value;
					OnPropertyChanged("ContactName");
				}  
			}
		}

        private string _emailAddress;
		public string EmailAddress {get {return _emailAddress;}
			set {
				if (_emailAddress != value) {
					_emailAddress = value;
					OnPropertyChanged("EmailAddress");
				}  
			}
		}

		/// <summary>
		/// The four address lines are independent. Nothing shifts values up when an earlier line is
		/// empty.
		/// </summary>
		private string _pOAddressLine1;
		public string POAddressLine1 {get {return _pOAddressLine1;}
			set {
				if (_pOAddressLine1 != value) {
					_pOAddressLine1 = value;
					OnPropertyChanged("POAddressLine1");
				}  
			}
		}

		private string _pOAddressLine2;
		public string POAddressLine2 {get {return _pOAddressLine2;}
			set {
				if (_pOAddressLine2 != value) {
					_pOAddressLine2 = value;
					OnPropertyChanged("POAddressLine2");
				}  
			}
		}
        
        private string _poAddressLine3;
		public string POAddressLine3 {get {return _poAddressLine3;}
			set {
				if (_poAddressLine3 != value) {
					_poAddressLine3 = value;
					OnPropertyChanged("POAddressLine3");
				}  
			}
		}

		private string _poAddressLine4;
		public string POAddressLine4 {get {return _poAddressLine4;}
			set {
				if (_poAddressLine4 != value) {
					_poAddressLine4 = value;
					OnPropertyChanged("POAddressLine4");
				}  
			}
		}

		private string _pOCity;
		public string POCity {get {return _pOCity;}
			set {
				if (_pOCity != value) {
					_pOCity = value;
					OnPropertyChanged("POCity");
				}  
			}
		}

		private string _poRegion;
		public string PORegion {get {return _poRegion;}
			set {
				if (_poRegion != value) {
					_poRegion = value;
					OnPropertyChanged("PORegion");
				}  
			}
		}

        /// <summary>
        /// The notification name "PoPostalCode" matches this property's own casing, unlike the
        /// other PO-prefixed names. Listeners that filter by name must use this exact spelling.
        /// </summary>
        private string _pOPostalCode;
		public string PoPostalCode {get {return _pOPostalCode;}
			set {
				if (_pOPostalCode != value) {
					_pOPostalCode = value;
					OnPropertyChanged("PoPostalCode");
				}  
			}
		}

		private string _pOCountry;
		public string POCountry {get {return _pOCountry;}
			set {
				if (_pOCountry != value) {
					_pOCountry = value;
					OnPropertyChanged("POCountry");
				}  
			}
		}

		/// <summary>
		/// Starts at 0, so assigning 0 to a fresh row raises nothing.
		/// </summary>
		private int _invoiceNumber;
		public int InvoiceNumber {get {return _invoiceNumber;}
			set {
				if (_invoiceNumber != value) {
					_invoiceNumber = value;
					OnPropertyChanged("InvoiceNumber");
				}  
			}
		}

		private string _reference;
		public string Reference {get {return _reference;}
			set {
				if (_reference != value) {
					_reference = value;
					OnPropertyChanged("Reference");
				}  
			}
		}

		/// <summary>
		/// Nullable comparison treats null and null as equal, so clearing an already empty date is
		/// silent. Setting null to a date does notify.
		/// </summary>
		private System.Nullable<System.DateTime> _invoiceDate;
		public System.Nullable<System.DateTime> InvoiceDate {get {return _invoiceDate;}
			set {
				if (_invoiceDate != value) {
					_invoiceDate = value;
					OnPropertyChanged("InvoiceDate");
				}  
			}
		}

		private System.Nullable<System.DateTime> _dueDate;
		public System.Nullable<System.DateTime> DueDate {get {return _dueDate;}
			set {
				if (_dueDate != value) {
					_dueDate = value;
					OnPropertyChanged("DueDate");
				}  
			}
		}

		private string _inventoryItemCode;
		public string InventoryItemCode {get {return _inventoryItemCode;}
			set {
				if (_inventoryItemCode != value) {
					_inventoryItemCode = value;
					OnPropertyChanged("InventoryItemCode");
				}  
			}
		}

		private string _description;
		public string Description {get {return _description;}
			set {
				if (_description != value) {
					_description = value;
					OnPropertyChanged("Description");
				}  
			}
		}

		/// <summary>
		/// Quantity is a whole number. Fractional quantities cannot be held here.
		/// </summary>
		private int _quantity;
		public int Quantity {get {return _quantity;}
			set {
				if (_quantity != value) {
					_quantity = value;
					OnPropertyChanged("Quantity");
				}  
			}
		}

		/// <summary>
		/// Decimal equality ignores scale, so changing 5.0m to 5.00m raises no notification.
		/// </summary>
		private decimal _unitAmount;
		public decimal UnitAmount {get {return _unitAmount;}
			set {
				if (_unitAmount != value) {
					_unitAmount = value;
					OnPropertyChanged("UnitAmount");
				}  
			}
		}

		/// <summary>
		/// Discount is stored as supplied. It is not applied to UnitAmount or Quantity anywhere in
		/// this class.
		/// </summary>
		private decimal _discount;
		public decimal Discount {get {return _discount;}
			set {
				if (_discount != value) {
					_discount = value;
					OnPropertyChanged("Discount");
				}  
			}
		}

		private string _accountCode;
		public string AccountCode {get {return _accountCode;}
			set {
				if (_accountCode != value) {
					_accountCode = value;
					OnPropertyChanged("AccountCode");
				}  
			}
		}

		private string _taxType;
		public string TaxType {get {return _taxType;}
			set {
				if (_taxType != value) {
					_taxType = value;
					OnPropertyChanged("TaxType");
				}  
			}
		}

		/// <summary>
		/// The two tracking pairs are separate fields. Setting a name does not require or clear its
		/// matching option.
		/// </summary>
		private string _trackingName1;
		public string TrackingName1 {get {return _trackingName1;}
			set {
				if (_trackingName1 != value) {
					_trackingName1 = value;
					OnPropertyChanged("TrackingName1");
				}  
			}
		}

		private string _trackingOption1;
		public string TrackingOption1 {get {return _trackingOption1;}
			set {
				if (_trackingOption1 != value) {
					_trackingOption1 = value;
					OnPropertyChanged("TrackingOption1");
				}  
			}
		}

		private string _trackingName2;
		public string TrackingName2 {get {return _trackingName2;}
			set {
				if (_trackingName2 != value) {
					_trackingName2 = value;
					OnPropertyChanged("TrackingName2");
				}  
			}
		}

		private string _trackingOption2;
		public string TrackingOption2 {get {return _trackingOption2;}
			set {
				if (_trackingOption2 != value) {
					_trackingOption2 = value;
					OnPropertyChanged("TrackingOption2");
				}  
			}
		}

		private string _currency;
		public string Currency {get {return _currency;}
			set {
				if (_currency != value) {
					_currency = value;
					OnPropertyChanged("Currency");
				}  
			}
		}

		/// <summary>
		/// Follows the same compare-then-notify pattern as every other property here.
		/// </summary>
		private string _brandingTheme;
		public string BrandingTheme { get { return _brandingTheme; }
			set {
				if (_brandingTheme != value) {
					_brandingTheme = value;
					OnPropertyChanged("BrandingTheme");
				}
			}
		}
	}
}
