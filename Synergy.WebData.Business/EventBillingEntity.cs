/*
 * Holds one billing record for an event. Each property reads and writes the attached data Row when
 * the base class has one, and a private backing field when it does not. Setters write the Row
 * first, then the field, then raise PropertyChanged under the property's own name. BankCustomerId
 * is encrypted on its way into the Row and decrypted on its way out through a lazily built Utility
 * instance. The cccrypt setter works together with CardNumberIsToken: it decides whether incoming
 * bytes are kept as they are or handed to Utility.GetEncrypedCardNumOrToken, and it sets the token
 * flag to match.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// This is the generated entity class for the Eventbil Table.
	/// </summary>
	[Serializable()]
	public class EventBillingEntity : ABusinessEntity
	{
		/// <summary>
		/// Backing store for _utility; it stays null until the first encrypt or decrypt call needs
		/// it.
		/// </summary>
		Utility _utilityField;

		/// <summary>
		/// Creates the Utility object on first use and reuses it afterwards. Only BankCustomerId
		/// uses this instance; the e-mail and card helpers are called statically.
		/// </summary>
		Utility _utility
		{
			get
			{
				if ( _utilityField == null ) _utilityField = new Utility();
				return _utilityField;
			}
		}

		/// <summary>
		/// These fields hold the values while no Row is attached. Each setter also updates its
		/// field when a Row exists, but the getters then ignore the field and read the Row.
		/// _bankCustomerId holds the plain text, not the encrypted bytes.
		/// </summary>
		string _bankCustomerId; //Bankcustomerid
		/// <summary>
		/// Written only by the cccrypt setter, and only while a Row is attached; the getter returns
		/// it when there is no Row.
		/// </summary>
		byte[] _cccrypt; // cccrypt
		string _e_mail; // e_mail
		string _acct_expn; // acct_expn
		string _adr1_bill; // adr1_bill
		string _adr2_bill; // adr2_bill
		string _bankAccountName; // bankaccountname
		/// <summary>
		/// Raw bytes with no encryption step in this class, unlike BankCustomerId.
		/// </summary>
		byte[] _bankAccountNumber; // bankaccountnumber
		string _bankAccountType; // bankaccounttype
		int? _bankCustomerIdType; //Bankcustomeridtype
		string _bankRedactedAccountNumber; //Bankredactedaccountnumber
		string _bankRoutingNo; //Bankroutingno
		string _bill_ophn; // bill_ophn
		/// <summary>
		/// This field is non-nullable, as are _cardNumberIsToken, _eveid and _eventbilid. Their Row
		/// columns are written without SetNullableDbValue and read with GetNonNullableDbValue.
		/// </summary>
		bool _billingReminder; // BillingReminder
		string _billtocon; // billtocon
		bool _cardNumberIsToken; //Cardnumberistoken
		string _cct_text; // cct_text
		string _city_bill; // city_bill
		int? _commissionableCustomer; // CommissionableCustomer
		string _country_Bill; // country_Bill
		string _cred_auth; // cred_auth
		string _cred_card; // cred_card
		string _cred_expir; // cred_expir
		string _cred_name; // cred_name
		string _cus_name; // cus_name
		string _cus2name; // cus2name
		int _eveid; // eveid
		int _eventbilid; // eventbilid
		string _invoice1; // invoice1
		string _invoice2; // invoice2
		string _invoice3; // invoice3
		string _stat_bill; // stat_bill
		string _zip_bill; // zip_bill
        #region Constructors
			
		// Default Constructor
		public EventBillingEntity() : base() {}
		#endregion

		#region Accessors
		/// <summary>
		/// With a Row attached, the column holds encrypted bytes. The getter reads them and returns
		/// the result of DecryptCreditCard, and the setter encrypts the value before storing it.
		/// Without a Row, the plain string lives only in _bankCustomerId.
		/// </summary>
		public string BankCustomerId
		{
			get 
			{ 
				if (Row != null )
				{
					byte[] encrypted = (byte[])mmType.GetNullableDbValue( Row["BankCustomerId"] );

					return _utility.DecryptCreditCard( encrypted );
				}
				return _bankCustomerId;
			}
			set	
			{
				if ( Row != null )
				{
					byte[] encrypted = _utility.EncryptCreditCard( value );
					Row["BankCustomerId"] = mmType.SetNullableDbValue( encrypted );
				}

				// Set in both cases; it is what the getter returns whenever Row is null.
				_bankCustomerId = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("BankCustomerId")); 
			}
		}
		/// <summary>
		/// Card data for the record. The getter reads the column as a non-nullable byte array, and
		/// the setter decides what is stored and keeps CardNumberIsToken in step.
		/// </summary>
		public byte[] cccrypt
		{ 
			get 
			{
				if ( Row != null ) return (System.Byte[])mmType.GetNonNullableDbValue(Row["cccrypt"], "System.Byte[]");
				return _cccrypt; 
			}
			set
			{
				// All of the setter's work sits inside this check, so with no Row attached the
				// assignment changes nothing, not even _cccrypt.
				if (Row != null)
				{
					// Null input, or input of 10 bytes or fewer, is treated as no card. For
					// example, an 8-byte value stores an empty array and clears the token flag.
					if ( value != null && value.Length > 10 )
					{
						// Re-assigning the bytes already in the Row (read back through the getter)
						// keeps them unchanged, so stored data is not processed a second time.
						if (cccrypt != null && value.SequenceEqual( cccrypt ))
						{
							_cccrypt = value;
						}
						else if ( CardNumberIsToken == true )
						{
							_cccrypt = value;	// we just need to store this
						}
						else
						{
							// We assume it is an actual number. Normalize it to remove non-numeric chars.
							// If it is not a token, then CardNumberIsToken must be false.
							var pair = Utility.GetEncrypedCardNumOrToken( this, value );
							_cccrypt = pair.First;
							CardNumberIsToken = pair.Second;
						}
					}
					else
					{
						// An empty array, not null, is written, in line with the getter's
						// non-nullable read of this column.
						_cccrypt = new byte[0];
						CardNumberIsToken = false;
					}

					Row["cccrypt"] = _cccrypt;
					OnPropertyChanged( new PropertyChangedEventArgs( "cccrypt" ) );
					// CardNumberIsToken is announced here even on paths that did not assign it, so
					// listeners re-read the flag after every card change. Paths that did assign it
					// raise this event twice.
					OnPropertyChanged( new PropertyChangedEventArgs( "CardNumberIsToken" ) );
				}
			}
		}
		/// <summary>
		/// Addresses pass through Utility.CleanEmailAddresses before storage, so the Row and the
		/// field both hold the cleaned text rather than the value that was assigned.
		/// </summary>
		public string e_mail
		{
			get
			{
				if ( Row != null )
					return (System.String)mmType.GetNullableDbValue( Row["e_mail"] );
				return _e_mail;
			}
			set
			{
				string cleaned = Utility.CleanEmailAddresses( value );
				if ( Row != null ) Row["e_mail"] = mmType.SetNullableDbValue( cleaned );
				_e_mail = cleaned;
				OnPropertyChanged( new PropertyChangedEventArgs( "e_mail" ) );
			}
		}
		/// <summary>
		/// Nullable string column: the getter reads through GetNullableDbValue and the setter
		/// writes through SetNullableDbValue. Most string properties below follow the same pattern
		/// with their own column name.
		/// </summary>
		public string acct_expn
		{
			get 
			{ 
				if (Row != null) return (System.String)mmType.GetNullableDbValue(Row["acct_expn"]);
				return _acct_expn; 
			}
			set	
			{
				if ( Row != null ) Row["acct_expn"] = mmType.SetNullableDbValue( value );
				_acct_expn = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("acct_expn")); 
			}
		}
		public string adr1_bill
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["adr1_bill"]);
				return _adr1_bill; 
			}
			set	
			{
				if ( Row != null ) Row["adr1_bill"] = mmType.SetNullableDbValue( value );
				_adr1_bill = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "adr1_bill" ) );
			}
		}
		public string adr2_bill
		{
			get 
			{												
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["adr2_bill"]);
				return _adr2_bill; 
			}
			set	
			{
				if ( Row != null ) Row["adr2_bill"] = mmType.SetNullableDbValue( value );
				_adr2_bill = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "adr2_bill" ) );
			}
		}
		/// <summary>
		/// Stored and returned as given, with no encryption step, unlike BankCustomerId.
		/// </summary>
		public string BankAccountName
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["BankAccountName"]);
				return _bankAccountName; 
			}
			set	
			{
				if ( Row != null ) Row["BankAccountName"] = mmType.SetNullableDbValue( value );
				_bankAccountName = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "BankAccountName" ) );
			}
		}
		/// <summary>
		/// The byte array goes to the Row as given; nothing in this property encrypts or decrypts
		/// it, and it passes through SetNullableDbValue like the strings.
		/// </summary>
		public byte[] BankAccountNumber
		{ 
			get 
			{
				if ( Row != null ) return (System.Byte[])mmType.GetNullableDbValue(Row["BankAccountNumber"]);
				return _bankAccountNumber; 
			}
			set	
			{
				if ( Row != null ) Row["BankAccountNumber"] = mmType.SetNullableDbValue( value );
				_bankAccountNumber = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "BankAccountNumber" ) );
			}
		}
		public string BankAccountType
		{
			get 
			{ 
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["BankAccountType"]);
				return _bankAccountType; 
			}
			set	
			{
				if ( Row != null ) Row["BankAccountType"] = mmType.SetNullableDbValue( value );
				_bankAccountType = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "BankAccountType" ) );
			}
		}
		/// <summary>
		/// Nullable int column; the getter casts to int?, which accepts a null result from
		/// GetNullableDbValue.
		/// </summary>
		public int? BankCustomerIdType
		{
			get 
			{ 
				if ( Row != null ) return (System.Int32?)mmType.GetNullableDbValue(Row["BankCustomerIdType"]);
				return _bankCustomerIdType; 
			}
			set	
			{
				if ( Row != null ) Row["BankCustomerIdType"] = mmType.SetNullableDbValue( value );
				_bankCustomerIdType = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "BankCustomerIdType" ) );
			}
		}
		/// <summary>
		/// Separate string column from BankAccountNumber; setting one does not update the other.
		/// </summary>
		public string BankRedactedAccountNumber
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["BankRedactedAccountNumber"]);
				return _bankRedactedAccountNumber; 
			}
			set	
			{
				if ( Row != null ) Row["BankRedactedAccountNumber"] = mmType.SetNullableDbValue( value );
				_bankRedactedAccountNumber = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "BankRedactedAccountNumber" ) );
			}
		}
		public string BankRoutingNo
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["BankRoutingNo"]);
				return _bankRoutingNo; 
			}
			set	
			{
				if ( Row != null ) Row["BankRoutingNo"] = mmType.SetNullableDbValue( value );
				_bankRoutingNo = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "BankRoutingNo" ) );
			}
		}
		public string bill_ophn
		{
			get 
			{												
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["bill_ophn"]);
				return _bill_ophn; 
			}
			set	
			{
				if ( Row != null ) Row["bill_ophn"] = mmType.SetNullableDbValue( value );
				_bill_ophn = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "bill_ophn" ) );
			}
		}
		/// <summary>
		/// Non-nullable bit column. The getter passes the expected type name to
		/// GetNonNullableDbValue and casts the result to bool, and the setter writes the bool
		/// straight into the Row.
		/// </summary>
		public bool BillingReminder
		{ 
			get 
			{ 
				if ( Row != null )return (System.Boolean)mmType.GetNonNullableDbValue(Row["BillingReminder"], "System.Boolean");
				return _billingReminder; 
			}
			set
			{
				if (Row != null) Row["BillingReminder"] = value;
				_billingReminder = value;
				OnPropertyChanged(new PropertyChangedEventArgs("BillingReminder"));
			}
		}
		public string billtocon
		{ 
			get 
			{ 
				if (Row != null) return (System.String)mmType.GetNullableDbValue(Row["billtocon"]);
				return _billtocon; 
			}
			set	
			{
				if ( Row != null ) Row["billtocon"] = mmType.SetNullableDbValue( value );
				_billtocon = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "billtocon" ) );
			}
		}
		/// <summary>
		/// Also assigned by the cccrypt setter. Setting it directly does not touch the stored card
		/// bytes. While it is true, a later cccrypt assignment of new bytes stores them unchanged.
		/// </summary>
		public bool CardNumberIsToken
		{ 
			get 
			{ 
				if ( Row != null ) return (System.Boolean)mmType.GetNonNullableDbValue(Row["CardNumberIsToken"], "System.Boolean");
				return _cardNumberIsToken; 
			}
			set
			{
				if ( Row != null ) Row["CardNumberIsToken"] = value;
				_cardNumberIsToken = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "CardNumberIsToken" ) );
			}
		}
		public string cct_text
		{
			get 
			{ 
				if (Row != null) return (System.String)mmType.GetNullableDbValue(Row["cct_text"]);
				return _cct_text; 
			}
			set	
			{
				if ( Row != null ) Row["cct_text"] = mmType.SetNullableDbValue( value );
				_cct_text = value; 
				OnPropertyChanged(new PropertyChangedEventArgs("cct_text")); 
			}
		}
		public string city_bill
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["city_bill"]);
				return _city_bill; 
			}
			set	
			{
				if ( Row != null ) Row["city_bill"] = mmType.SetNullableDbValue( value );
				_city_bill = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "city_bill" ) );
			}
		}
		/// <summary>
		/// Nullable int column, handled the same way as BankCustomerIdType.
		/// </summary>
		public int? CommissionableCustomer
		{ 
			get 
			{ 
				if ( Row != null ) return (System.Int32?)mmType.GetNullableDbValue(Row["CommissionableCustomer"]);
				return _commissionableCustomer; 
			}
			set	
			{
				if ( Row != null ) Row["CommissionableCustomer"] = mmType.SetNullableDbValue( value );
				_commissionableCustomer = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "CommissionableCustomer" ) );
			}
		}
		/// <summary>
		/// The property and the column are both Country_Bill, while the backing field is
		/// _country_Bill.
		/// </summary>
		public string Country_Bill
		{ 
			get 
			{
				if(Row != null) return (System.String)mmType.GetNullableDbValue(Row["Country_Bill"]);
				return _country_Bill; }
			set	
			{
				if ( Row != null ) Row["Country_Bill"] = mmType.SetNullableDbValue( value );
				_country_Bill = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "Country_Bill" ) );
			}
		}
		public string cred_auth
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["cred_auth"]);
				return _cred_auth; 
			}
			set	
			{
				if ( Row != null ) Row["cred_auth"] = mmType.SetNullableDbValue( value );
				_cred_auth = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "cred_auth" ) );
			}
		}
		/// <summary>
		/// Plain string column separate from cccrypt; setting it does not run the card handling in
		/// the cccrypt setter.
		/// </summary>
		public string cred_card
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["cred_card"]);
				return _cred_card; 
			}
			set	
			{
				if ( Row != null ) Row["cred_card"] = mmType.SetNullableDbValue( value );
				_cred_card = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "cred_card" ) );
			}
		}
		public string cred_expir
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["cred_expir"]);
				return _cred_expir; 
			}
			set	
			{
				if ( Row != null ) Row["cred_expir"] = mmType.SetNullableDbValue( value );
				_cred_expir = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "cred_expir" ) );
			}
		}
		public string cred_name
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["cred_name"]);
				return _cred_name; 
			}
			set	
			{
				if ( Row != null ) Row["cred_name"] = mmType.SetNullableDbValue( value );
				_cred_name = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "cred_name" ) );
			}
		}
		public string cus_name
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["cus_name"]);
				return _cus_name; 
			}
			set	
			{
				if ( Row != null ) Row["cus_name"] = mmType.SetNullableDbValue( value );
				_cus_name = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "cus_name" ) );
			}
		}
		public string cus2name
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["cus2name"]);
				return _cus2name; 
			}
			set	
			{
				if ( Row != null ) Row["cus2name"] = mmType.SetNullableDbValue( value );
				_cus2name = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "cus2name" ) );
			}
		}
		/// <summary>
		/// Non-nullable int written straight to the Row. Both eveid and eventbilid are read through
		/// GetNonNullableDbValue with the System.Int32 type name.
		/// </summary>
		public int eveid
		{
			get 
			{				
				if ( Row != null ) return (System.Int32)mmType.GetNonNullableDbValue(Row["eveid"], "System.Int32");
				return _eveid; 
			}
			set	
			{
				if ( Row != null ) Row["eveid"] = value;
				_eveid = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "eveid" ) );
			}
		}
		/// <summary>
		/// Written like any other column; nothing in this class assigns it automatically.
		/// </summary>
		public int eventbilid
		{ 
			get 
			{ 
				if ( Row != null ) return (System.Int32)mmType.GetNonNullableDbValue(Row["eventbilid"], "System.Int32");
				return _eventbilid; 
			}
			set	
			{
				if ( Row != null ) Row["eventbilid"] = value;
				_eventbilid = value;
				OnPropertyChanged( new PropertyChangedEventArgs( "eventbilid" ) );
			}
		}
		/// <summary>
		/// invoice1 to invoice3 are three independent nullable string columns with the same read
		/// and write path.
		/// </summary>
		public string invoice1
		{ 
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["invoice1"]);
				return _invoice1; 
			}
			set	
			{
				if ( Row != null ) Row["invoice1"] = mmType.SetNullableDbValue( value );
				_invoice1 = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "invoice1" ) );
			}
		}
		public string invoice2
		{ 
			get 
			{
				if (Row != null) return (System.String)mmType.GetNullableDbValue(Row["invoice2"]);
				return _invoice2; 
			}
			set	
			{
				if ( Row != null ) Row["invoice2"] = mmType.SetNullableDbValue( value );
				_invoice2 = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "invoice2" ) );
			}
		}
		public string invoice3
		{
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["invoice3"]);
				return _invoice3; 
			}
			set	
			{
				if ( Row != null ) Row["invoice3"] = mmType.SetNullableDbValue( value );
				_invoice3 = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "invoice3" ) );
			}
		}
		public string stat_bill
		{
			get 
			{ 
				if (Row != null) return (System.String)mmType.GetNullableDbValue(Row["stat_bill"]);
				return _stat_bill; 
			}
			set	
			{
				if ( Row != null ) Row["stat_bill"] = mmType.SetNullableDbValue( value );
				_stat_bill = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "stat_bill" ) );
			}
		}
		/// <summary>
		/// Last of the nullable string columns. Like the rest, the value reaches the Row through
		/// SetNullableDbValue and comes from the field when no Row is attached.
		/// </summary>
		public string zip_bill
		{
			get 
			{
				if ( Row != null ) return (System.String)mmType.GetNullableDbValue(Row["zip_bill"]);
				return _zip_bill; }
			set	
			{
				if ( Row != null ) Row["zip_bill"] = mmType.SetNullableDbValue( value );
				_zip_bill = value; 
				OnPropertyChanged( new PropertyChangedEventArgs( "zip_bill" ) );
			}
		}
		#endregion
	}
}
