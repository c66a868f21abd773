/*
 * Holds one billing record that either stands alone or is backed by a data row held in the
 * inherited Row. While Row is null, every property reads and writes its private field. Once a row
 * is attached, getters read the row column and setters write both the column and the field before
 * raising PropertyChanged. Nullable columns pass through mmType's nullable helpers in both
 * directions. The byte array, bool and int columns are written to the row directly and read back
 * with a type name. RedactedCreditCardNumber is derived on demand from evb_cardnum or cccrypt and
 * cached.
 */
#region System References
using System;
#endregion

#region Imports
using MiraLix.MM.Main;
#endregion

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The attribute marks the instance fields declared here, including the cached display number,
	/// for runtime serialization.
	/// </summary>
	[Serializable]
	public class BillingEntity : ABusinessEntity
	{
		/// <summary>
		/// These fields are what the getters return while Row is null. With a row attached the
		/// getters ignore them, but every setter still writes them, so each holds the last value
		/// assigned through its property.
		/// </summary>
		private	byte[] _cccrypt;
		/// <summary>
		/// Cache for RedactedCreditCardNumber. Null means "not worked out yet", so the getter
		/// computes it on the next read; the cccrypt setter puts it back to null.
		/// </summary>
		private	string _redactedCreditCardNumber = null;
		private	string _bankRoutingNumber;
		private	bool _cardNumberIsToken;
		private	string _costCenter;
		private	decimal? _evb_amount;
		private	string _evb_art;
		private	string _evb_authnum;
		private	string _evb_bankname;
		private	DateTime? _evb_cardexpire;
		private	string _evb_cardname;
		private	string _evb_cardnum;
		private	string _evb_cardtype;
		private	string _evb_carstr;
		private	string _evb_carzip;
		private	string _evb_checknum;
		private	DateTime? _evb_date;
		private	int? _evb_evefk;
		private	string _evb_invfk;
		private	string _evb_method;
		private	string _evb_order;
		private	int _evb_payfk;
		private	int _evb_pk;
		private	string _evb_receiptnum;
		private	DateTime? _evb_recvdate;
		private	string _evb_respcd;
		private	int? _evb_rsvfk;
		private	string _evb_trancd;
		private	string _evb_type;
		private	DateTime? _evb_updated;
		private	string _evb_usrfk;
		private	bool _locked;
		private	string _note;
		private	int? _seriesId;

		/// <summary>
		/// Unlike the nullable columns, the bytes are stored in the row as given, without
		/// SetNullableDbValue, and read back with GetNonNullableDbValue under the type name
		/// System.Byte[].
		/// </summary>
		public byte[] cccrypt
		{
			get { return (byte[])((Row == null) ? _cccrypt : mmType.GetNonNullableDbValue(Row["cccrypt"], "System.Byte[]")); }
			// New bytes invalidate the cached redacted number. A second PropertyChanged for
			// RedactedCreditCardNumber tells bound views to re-read it, and that read recomputes
			// it from these bytes.
			set { if(Row != null) Row["cccrypt"] = value; _cccrypt = value; _redactedCreditCardNumber = null; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("cccrypt")); OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("RedactedCreditCardNumber")); }
		}
		
		/// <summary>
		/// Read-only display value with no backing column; it is built on first access and kept in
		/// _redactedCreditCardNumber.
		/// </summary>
		public string RedactedCreditCardNumber
		{
			get 
			{ 
				// Only a null cache triggers the work. If the computation itself yields null,
				// nothing is kept, and the next read tries again.
				if (_redactedCreditCardNumber == null)
				{
					// A non-empty evb_cardnum is used as stored. Only an empty one falls back to
					// decrypting the bytes in cccrypt and redacting the result.
					if (evb_cardnum.IsEmpty())
					{
						var util = new Utility();
						// The bytes are read through the cccrypt getter, so with a row attached
						// they come from the row's column rather than from _cccrypt.
						var ccnum = util.DecryptCreditCard(cccrypt);
						// Only the redacted form is cached; the decrypted number exists just in
						// this local variable.
						_redactedCreditCardNumber = Utility.GetRadactedNumber(ccnum);
					}
					else
					{
						_redactedCreditCardNumber = evb_cardnum;
					}
				      
				}
				return _redactedCreditCardNumber; 
			}
		}

		public string BankRoutingNumber
		{
			// The cast to string expects GetNullableDbValue to return either a string or null for
			// this column.
			get { return (string)((Row == null) ? _bankRoutingNumber : mmType.GetNullableDbValue(Row["BankRoutingNumber"])); }
			// Setters in this class raise PropertyChanged on every assignment, even when the new
			// value equals the current one; they do no equality check.
			set { if(Row != null) Row["BankRoutingNumber"] = mmType.SetNullableDbValue(value); _bankRoutingNumber = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("BankRoutingNumber")); }
		}
		
		/// <summary>
		/// Non-nullable column: the bool goes into the row unchanged and is read back with
		/// GetNonNullableDbValue under System.Boolean. Without a row it defaults to false.
		/// </summary>
		public bool CardNumberIsToken
		{
			get { return (bool)((Row == null) ? _cardNumberIsToken : mmType.GetNonNullableDbValue(Row["CardNumberIsToken"], "System.Boolean")); }
			set { if(Row != null) Row["CardNumberIsToken"] = value; _cardNumberIsToken = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("CardNumberIsToken")); }
		}
		
		public string CostCenter
		{
			get { return (string)((Row == null) ? _costCenter : mmType.GetNullableDbValue(Row["CostCenter"])); }
			set { if(Row != null) Row["CostCenter"] = mmType.SetNullableDbValue(value); _costCenter = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("CostCenter")); }
		}
		
		/// <summary>
		/// Example: with a row attached, setting 12.50 stores SetNullableDbValue(12.50) in the
		/// column and 12.50 in _evb_amount. If the column is later changed directly on the row,
		/// this getter returns the new column value while the field still holds 12.50. With no row
		/// the getter returns the field, which is null until assigned.
		/// </summary>
		public decimal? evb_amount
		{
			get { return (decimal?)((Row == null) ? _evb_amount : mmType.GetNullableDbValue(Row["evb_amount"])); }
			set { if(Row != null) Row["evb_amount"] = mmType.SetNullableDbValue(value); _evb_amount = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_amount")); }
		}
		
		public string evb_art
		{
			get { return (string)((Row == null) ? _evb_art : mmType.GetNullableDbValue(Row["evb_art"])); }
			set { if(Row != null) Row["evb_art"] = mmType.SetNullableDbValue(value); _evb_art = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_art")); }
		}
		
		public string evb_authnum
		{
			get { return (string)((Row == null) ? _evb_authnum : mmType.GetNullableDbValue(Row["evb_authnum"])); }
			set { if(Row != null) Row["evb_authnum"] = mmType.SetNullableDbValue(value); _evb_authnum = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_authnum")); }
		}
		
		public string evb_bankname
		{
			get { return (string)((Row == null) ? _evb_bankname : mmType.GetNullableDbValue(Row["evb_bankname"])); }
			set { if(Row != null) Row["evb_bankname"] = mmType.SetNullableDbValue(value); _evb_bankname = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_bankname")); }
		}
		
		/// <summary>
		/// The date is stored as DateTime? and passed through the nullable helpers like the other
		/// dates here, so no expiry at all is representable as null.
		/// </summary>
		public DateTime? evb_cardexpire
		{
			get { return (DateTime?)((Row == null) ? _evb_cardexpire : mmType.GetNullableDbValue(Row["evb_cardexpire"])); }
			set { if(Row != null) Row["evb_cardexpire"] = mmType.SetNullableDbValue(value); _evb_cardexpire = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_cardexpire")); }
		}
		
		public string evb_cardname
		{
			get { return (string)((Row == null) ? _evb_cardname : mmType.GetNullableDbValue(Row["evb_cardname"])); }
			set { if(Row != null) Row["evb_cardname"] = mmType.SetNullableDbValue(value); _evb_cardname = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_cardname")); }
		}

		/// <summary>
		/// RedactedCreditCardNumber returns this value unchanged whenever it is not empty, so what
		/// is stored here is what gets displayed.
		/// </summary>
		public string evb_cardnum
		{
			get { return (string)((Row == null) ? _evb_cardnum : mmType.GetNullableDbValue(Row["evb_cardnum"])); }
			set
			{
				if (Row != null) Row["evb_cardnum"] = mmType.SetNullableDbValue(value);
				
				_evb_cardnum = value;
				OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_cardnum"));
			}
		}
		
		public string evb_cardtype
		{
			get { return (string)((Row == null) ? _evb_cardtype : mmType.GetNullableDbValue(Row["evb_cardtype"])); }
			set { if(Row != null) Row["evb_cardtype"] = mmType.SetNullableDbValue(value); _evb_cardtype = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_cardtype")); }
		}
		
		public string evb_carstr
		{
			get { return (string)((Row == null) ? _evb_carstr : mmType.GetNullableDbValue(Row["evb_carstr"])); }
			set { if(Row != null) Row["evb_carstr"] = mmType.SetNullableDbValue(value); _evb_carstr = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_carstr")); }
		}
		
		public string evb_carzip
		{
			get { return (string)((Row == null) ? _evb_carzip : mmType.GetNullableDbValue(Row["evb_carzip"])); }
			set { if(Row != null) Row["evb_carzip"] = mmType.SetNullableDbValue(value); _evb_carzip = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_carzip")); }
		}
		
		public string evb_checknum
		{
			get { return (string)((Row == null) ? _evb_checknum : mmType.GetNullableDbValue(Row["evb_checknum"])); }
			set { if(Row != null) Row["evb_checknum"] = mmType.SetNullableDbValue(value); _evb_checknum = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_checknum")); }
		}
		
		public DateTime? evb_date
		{
			get { return (DateTime?)((Row == null) ? _evb_date : mmType.GetNullableDbValue(Row["evb_date"])); }
			set { if(Row != null) Row["evb_date"] = mmType.SetNullableDbValue(value); _evb_date = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_date")); }
		}
		
		/// <summary>
		/// Nullable ints, unlike evb_payfk and evb_pk, go through SetNullableDbValue, so null can
		/// be written into the column.
		/// </summary>
		public int? evb_evefk
		{
			get { return (int?)((Row == null) ? _evb_evefk : mmType.GetNullableDbValue(Row["evb_evefk"])); }
			set { if(Row != null) Row["evb_evefk"] = mmType.SetNullableDbValue(value); _evb_evefk = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_evefk")); }
		}
		
		public string evb_invfk
		{
			get { return (string)((Row == null) ? _evb_invfk : mmType.GetNullableDbValue(Row["evb_invfk"])); }
			set { if(Row != null) Row["evb_invfk"] = mmType.SetNullableDbValue(value); _evb_invfk = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_invfk")); }
		}
		
		public string evb_method
		{
			get { return (string)((Row == null) ? _evb_method : mmType.GetNullableDbValue(Row["evb_method"])); }
			set { if(Row != null) Row["evb_method"] = mmType.SetNullableDbValue(value); _evb_method = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_method")); }
		}
		
		public string evb_order
		{
			get { return (string)((Row == null) ? _evb_order : mmType.GetNullableDbValue(Row["evb_order"])); }
			set { if(Row != null) Row["evb_order"] = mmType.SetNullableDbValue(value); _evb_order = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_order")); }
		}
		
		/// <summary>
		/// Non-nullable int: written straight into the row and read with GetNonNullableDbValue
		/// under System.Int32. Without a row it is 0 until set.
		/// </summary>
		public int evb_payfk
		{
			get { return (int)((Row == null) ? _evb_payfk : mmType.GetNonNullableDbValue(Row["evb_payfk"], "System.Int32")); }
			set { if(Row != null) Row["evb_payfk"] = value; _evb_payfk = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_payfk")); }
		}
		
		/// <summary>
		/// Same non-nullable int handling as evb_payfk; a new record with no row reads 0 here until
		/// a value is assigned.
		/// </summary>
		public int evb_pk
		{
			get { return (int)((Row == null) ? _evb_pk : mmType.GetNonNullableDbValue(Row["evb_pk"], "System.Int32")); }
			set { if(Row != null) Row["evb_pk"] = value; _evb_pk = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_pk")); }
		}
		
		public string evb_receiptnum
		{
			get { return (string)((Row == null) ? _evb_receiptnum : mmType.GetNullableDbValue(Row["evb_receiptnum"])); }
			set { if(Row != null) Row["evb_receiptnum"] = mmType.SetNullableDbValue(value); _evb_receiptnum = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_receiptnum")); }
		}
		
		public DateTime? evb_recvdate
		{
			get { return (DateTime?)((Row == null) ? _evb_recvdate : mmType.GetNullableDbValue(Row["evb_recvdate"])); }
			set { if(Row != null) Row["evb_recvdate"] = mmType.SetNullableDbValue(value); _evb_recvdate = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_recvdate")); }
		}
		
		public string evb_respcd
		{
			get { return (string)((Row == null) ? _evb_respcd : mmType.GetNullableDbValue(Row["evb_respcd"])); }
			set { if(Row != null) Row["evb_respcd"] = mmType.SetNullableDbValue(value); _evb_respcd = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_respcd")); }
		}
		
		public int? evb_rsvfk
		{
			get { return (int?)((Row == null) ? _evb_rsvfk : mmType.GetNullableDbValue(Row["evb_rsvfk"])); }
			set { if(Row != null) Row["evb_rsvfk"] = mmType.SetNullableDbValue(value); _evb_rsvfk = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_rsvfk")); }
		}
		
		public string evb_trancd
		{
			get { return (string)((Row == null) ? _evb_trancd : mmType.GetNullableDbValue(Row["evb_trancd"])); }
			set { if(Row != null) Row["evb_trancd"] = mmType.SetNullableDbValue(value); _evb_trancd = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_trancd")); }
		}
		
		public string evb_type
		{
			get { return (string)((Row == null) ? _evb_type : mmType.GetNullableDbValue(Row["evb_type"])); }
			set { if(Row != null) Row["evb_type"] = mmType.SetNullableDbValue(value); _evb_type = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_type")); }
		}
		
		public DateTime? evb_updated
		{
			get { return (DateTime?)((Row == null) ? _evb_updated : mmType.GetNullableDbValue(Row["evb_updated"])); }
			set { if(Row != null) Row["evb_updated"] = mmType.SetNullableDbValue(value); _evb_updated = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_updated")); }
		}
		
		public string evb_usrfk
		{
			get { return (string)((Row == null) ? _evb_usrfk : mmType.GetNullableDbValue(Row["evb_usrfk"])); }
			set { if(Row != null) Row["evb_usrfk"] = mmType.SetNullableDbValue(value); _evb_usrfk = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("evb_usrfk")); }
		}
		
		/// <summary>
		/// Non-nullable bool handled like CardNumberIsToken: raw value into the row, read back with
		/// the System.Boolean type name, false by default without a row.
		/// </summary>
		public bool locked
		{
			get { return (bool)((Row == null) ? _locked : mmType.GetNonNullableDbValue(Row["locked"], "System.Boolean")); }
			set { if(Row != null) Row["locked"] = value; _locked = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("locked")); }
		}
		
		public string Note
		{
			get { return (string)((Row == null) ? _note : mmType.GetNullableDbValue(Row["Note"])); }
			set { if(Row != null) Row["Note"] = mmType.SetNullableDbValue(value); _note = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("Note")); }
		}
		
		/// <summary>
		/// Nullable int column like evb_evefk and evb_rsvfk; a null assignment reaches the row
		/// through SetNullableDbValue.
		/// </summary>
		public int? seriesId
		{
			get { return (int?)((Row == null) ? _seriesId : mmType.GetNullableDbValue(Row["seriesId"])); }
			set { if(Row != null) Row["seriesId"] = mmType.SetNullableDbValue(value); _seriesId = value; OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("seriesId")); }
		}

	}
}
