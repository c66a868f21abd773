/*
 * Exposes one Vendor record as bindable properties, each mapped to a same-named column. When a
 * data row is attached (Row is not null), getters read the row and setters write it; otherwise
 * they use the private backing fields. Every setter updates the row first, then the field, then
 * raises PropertyChanged with the column name. Photograph is read-only: it is loaded from the
 * StoredFiles table using photoFk, cached in _photograph, and the cache is cleared whenever
 * photoFk is set. The email setter cleans its value before storing it, and IsActive and ven_code
 * are the only non-nullable columns.
 */
using System;
using System.ComponentModel;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Represents items in entity Vendor.
	/// </summary>
	[Serializable]
	public class VendorEntity : ABusinessEntity, IIsActive
	{
		/// <summary>
		/// Backing fields hold values while no row is attached. Setters also write them when a row
		/// exists, but getters then ignore them, so a field only mirrors the last value assigned
		/// through this object and not the row's current contents.
		/// </summary>
		private int? _photoFk;
	    /// <summary>
	    /// Cache for Photograph, filled on first successful read. Null means not loaded yet (or
	    /// nothing was found). Unlike the other fields it is never read from Row; only the photoFk
	    /// setter clears it.
	    /// </summary>
	    private byte[] _photograph;
		private string _email;
		private string _adres1;
		private string _adres2;
		private string _city;
		private DateTime? _cont_end;
		private DateTime? _cont_start;
		private string _cont_type;
		private string _cont2;
		private string _cont3;
		private string _contact;
		private decimal? _creditlimt;
		private string _cust_numbr;
		private decimal? _disc_per;
		private string _disc_type;
		private decimal? _ext_ophn;
		private string _fed_id;
		/// <summary>
		/// Used for IsActive when no row is attached, so a detached entity reports false until
		/// IsActive is set.
		/// </summary>
		private bool _isActive;
		private decimal? _lastpayamt;
		private string _narrative;
		private string _pmt_type;
		private string _price_proc;
		private string _renewals;
		private byte[] _timestamp_column;
		private string _title2;
		private string _title3;
		private bool? _ven_1099;
		private string _ven_after;
		private string _ven_ascii;
		/// <summary>
		/// Used for ven_code when no row is attached, so a detached entity reports 0 until ven_code
		/// is set.
		/// </summary>
		private int _ven_code;
		private DateTime? _ven_create;
		private string _ven_ctry;
		private string _ven_cuser;
		private DateTime? _ven_date;
		private DateTime? _ven_edit;
		private string _ven_euser;
		private string _ven_fax;
		private string _ven_hphn;
		private DateTime? _ven_lpd;
		private string _ven_mphn;
		private string _ven_ophn;
		private string _ven_prby;
		private decimal? _ven_ptd;
		private string _ven_st;
		private string _ven_terms;
		private string _ven_vtype;
		private string _ven_zip;
		private string _vendor;
		private string _website;

		/// <summary>
		/// Key of the StoredFiles record that holds this vendor's photograph. Photograph reads it
		/// to build its query.
		/// </summary>
		public int? photoFk
		{
			get { return (Row != null ? (int?)mmType.GetNullableDbValue(Row["photoFk"]) : _photoFk); }
			set
			{
				// The order matters. The new key is stored before the cache is cleared, so the
				// next Photograph read queries with the new key instead of returning the old
				// bytes.
				if (Row != null) Row["photoFk"] = mmType.SetNullableDbValue(value);
				_photoFk = value;
				_photograph = null;
				OnPropertyChanged(new PropertyChangedEventArgs("photoFk"));
				// Listeners are told Photograph changed even though nothing is loaded yet. Their
				// next read triggers the lazy query for the new key.
				OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
			}
		}
		
		/// <summary>
        /// Byte array of the photograph.
        /// </summary>
		public byte[] Photograph {
		    // Runs a query only while the cache is empty. After bytes are cached, later reads
		    // return them with no database access until photoFk is set again.
		    get {
		        if (_photograph == null)
		        {
		            // A null key or a key of zero or less skips the query, so the getter returns
		            // null (for example, photoFk = 0 gives null without touching the database).
		            if (photoFk != null)
		            {

		                if (photoFk > 0)
		                {
		                    // The key is an int?, so the SQL text contains only digits. For
		                    // example, photoFk = 42 gives "... WHERE StoredFilesPk = 42".
		                    var sSql = $"SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {photoFk}";

		                    // The data access object registered under the business object's
		                    // DatabaseKey must be an mmDataAccessSql. The as cast yields null for
		                    // any other type, and ExecScalar would then be called on null.
		                    var oDao = (BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql);
		                    // GetNullableDbValue turns the scalar result into a value that can be
		                    // cast to byte[]. A null result leaves the cache empty, so every later
		                    // read repeats the query until data comes back.
		                    var oValue = (byte[])mmType.GetNullableDbValue(oDao.ExecScalar(sSql));

		                    if (oValue != null)
		                        if (_photograph == null || !oValue.SequenceEqual(_photograph))
		                        {
		                            // Stores the loaded bytes and raises Photograph so bound views
		                            // refresh after a lazy load that happened inside a getter.
		                            _photograph = oValue;
		                            OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
		                        }
		                }
		            }
		        }

		        // Returns the cached bytes, or null when the key is missing or non-positive or the
		        // query returned nothing.
		        return _photograph;
		    }
		}

        /// <summary>
        /// Getter follows the common pattern. Only the setter differs, by normalizing the input
        /// first.
        /// </summary>
        public string email
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["email"]) : _email); }
			set
			{
				// Utility.CleanEmailAddresses runs before anything is stored, so the row, the
				// field and later reads all see the cleaned text, not the raw value assigned.
				var sValue = Utility.CleanEmailAddresses(value);

				if (Row != null) Row["email"] = mmType.SetNullableDbValue(sValue);
				_email = sValue;
				OnPropertyChanged(new PropertyChangedEventArgs("email"));
			}
		}

		/// <summary>
		/// Template followed by the plain properties below. The getter converts the row value with
		/// GetNullableDbValue and casts it to the property type. The setter converts back with
		/// SetNullableDbValue, then updates the field and raises the change. The column name string
		/// must exist in the attached row.
		/// </summary>
		public string adres1
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["adres1"]) : _adres1); }
			set
			{
				if (Row != null) Row["adres1"] = mmType.SetNullableDbValue(value);
				_adres1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("adres1"));
			}
		}

		public string adres2
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["adres2"]) : _adres2); }
			set
			{
				if (Row != null) Row["adres2"] = mmType.SetNullableDbValue(value);
				_adres2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("adres2"));
			}
		}

		public string city
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["city"]) : _city); }
			set
			{
				if (Row != null) Row["city"] = mmType.SetNullableDbValue(value);
				_city = value;
				OnPropertyChanged(new PropertyChangedEventArgs("city"));
			}
		}

		public DateTime? cont_end
		{
			// The cast to DateTime? requires the column's converted value to be a DateTime or
			// null. A column of another type would make the cast throw.
			get { return (Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["cont_end"]) : _cont_end); }
			set
			{
				if (Row != null) Row["cont_end"] = mmType.SetNullableDbValue(value);
				_cont_end = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cont_end"));
			}
		}

		public DateTime? cont_start
		{
			get { return (Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["cont_start"]) : _cont_start); }
			set
			{
				if (Row != null) Row["cont_start"] = mmType.SetNullableDbValue(value);
				_cont_start = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cont_start"));
			}
		}

		public string cont_type
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["cont_type"]) : _cont_type); }
			set
			{
				if (Row != null) Row["cont_type"] = mmType.SetNullableDbValue(value);
				_cont_type = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cont_type"));
			}
		}

		public string cont2
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["cont2"]) : _cont2); }
			set
			{
				if (Row != null) Row["cont2"] = mmType.SetNullableDbValue(value);
				_cont2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cont2"));
			}
		}

		public string cont3
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["cont3"]) : _cont3); }
			set
			{
				if (Row != null) Row["cont3"] = mmType.SetNullableDbValue(value);
				_cont3 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cont3"));
			}
		}

		public string contact
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["contact"]) : _contact); }
			set
			{
				if (Row != null) Row["contact"] = mmType.SetNullableDbValue(value);
				_contact = value;
				OnPropertyChanged(new PropertyChangedEventArgs("contact"));
			}
		}

		public decimal? creditlimt
		{
			// Same pattern with a decimal? cast. A null assignment is written to the row through
			// SetNullableDbValue, and the field becomes null as well.
			get { return (Row != null ? (decimal?)mmType.GetNullableDbValue(Row["creditlimt"]) : _creditlimt); }
			set
			{
				if (Row != null) Row["creditlimt"] = mmType.SetNullableDbValue(value);
				_creditlimt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("creditlimt"));
			}
		}

		public string cust_numbr
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["cust_numbr"]) : _cust_numbr); }
			set
			{
				if (Row != null) Row["cust_numbr"] = mmType.SetNullableDbValue(value);
				_cust_numbr = value;
				OnPropertyChanged(new PropertyChangedEventArgs("cust_numbr"));
			}
		}

		public decimal? disc_per
		{
			get { return (Row != null ? (decimal?)mmType.GetNullableDbValue(Row["disc_per"]) : _disc_per); }
			set
			{
				if (Row != null) Row["disc_per"] = mmType.SetNullableDbValue(value);
				_disc_per = value;
				OnPropertyChanged(new PropertyChangedEventArgs("disc_per"));
			}
		}

		public string disc_type
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["disc_type"]) : _disc_type); }
			set
			{
				if (Row != null) Row["disc_type"] = mmType.SetNullableDbValue(value);
				_disc_type = value;
				OnPropertyChanged(new PropertyChangedEventArgs("disc_type"));
			}
		}

		public decimal? ext_ophn
		{
			// Although named like the phone fields, this one is typed decimal? rather than string,
			// so its row value must convert to a decimal or null.
			get { return (Row != null ? (decimal?)mmType.GetNullableDbValue(Row["ext_ophn"]) : _ext_ophn); }
			set
			{
				if (Row != null) Row["ext_ophn"] = mmType.SetNullableDbValue(value);
				_ext_ophn = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ext_ophn"));
			}
		}

		public string fed_id
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["fed_id"]) : _fed_id); }
			set
			{
				if (Row != null) Row["fed_id"] = mmType.SetNullableDbValue(value);
				_fed_id = value;
				OnPropertyChanged(new PropertyChangedEventArgs("fed_id"));
			}
		}

		public bool IsActive
		{
			// Uses GetNonNullableDbValue with the type name "System.Boolean" instead of the
			// nullable helper. The (bool) cast requires that call to return a boxed Boolean for
			// this column.
			get { return (Row != null ? (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean") : _isActive); }
			set
			{
				// Writes the bool directly with no SetNullableDbValue conversion, because a
				// non-nullable value never needs a database null.
				if (Row != null) Row["IsActive"] = value;
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		public decimal? lastpayamt
		{
			get { return (Row != null ? (decimal?)mmType.GetNullableDbValue(Row["lastpayamt"]) : _lastpayamt); }
			set
			{
				if (Row != null) Row["lastpayamt"] = mmType.SetNullableDbValue(value);
				_lastpayamt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("lastpayamt"));
			}
		}

		public string narrative
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["narrative"]) : _narrative); }
			set
			{
				if (Row != null) Row["narrative"] = mmType.SetNullableDbValue(value);
				_narrative = value;
				OnPropertyChanged(new PropertyChangedEventArgs("narrative"));
			}
		}

		public string pmt_type
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["pmt_type"]) : _pmt_type); }
			set
			{
				if (Row != null) Row["pmt_type"] = mmType.SetNullableDbValue(value);
				_pmt_type = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmt_type"));
			}
		}

		public string price_proc
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["price_proc"]) : _price_proc); }
			set
			{
				if (Row != null) Row["price_proc"] = mmType.SetNullableDbValue(value);
				_price_proc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("price_proc"));
			}
		}

		public string renewals
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["renewals"]) : _renewals); }
			set
			{
				if (Row != null) Row["renewals"] = mmType.SetNullableDbValue(value);
				_renewals = value;
				OnPropertyChanged(new PropertyChangedEventArgs("renewals"));
			}
		}

		public byte[] timestamp_column
		{
			// Carried as a byte array like any other nullable column. Its getter and setter follow
			// the common pattern.
			get { return (Row != null ? (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]) : _timestamp_column); }
			set
			{
				if (Row != null) Row["timestamp_column"] = mmType.SetNullableDbValue(value);
				_timestamp_column = value;
				OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
			}
		}

		public string title2
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["title2"]) : _title2); }
			set
			{
				if (Row != null) Row["title2"] = mmType.SetNullableDbValue(value);
				_title2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("title2"));
			}
		}

		public string title3
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["title3"]) : _title3); }
			set
			{
				if (Row != null) Row["title3"] = mmType.SetNullableDbValue(value);
				_title3 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("title3"));
			}
		}

		public bool? ven_1099
		{
			// Nullable bool, so the row can hold three states: true, false and null. Contrast with
			// IsActive, which the getter always returns as a plain bool.
			get { return (Row != null ? (bool?)mmType.GetNullableDbValue(Row["ven_1099"]) : _ven_1099); }
			set
			{
				if (Row != null) Row["ven_1099"] = mmType.SetNullableDbValue(value);
				_ven_1099 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_1099"));
			}
		}

		public string ven_after
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_after"]) : _ven_after); }
			set
			{
				if (Row != null) Row["ven_after"] = mmType.SetNullableDbValue(value);
				_ven_after = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_after"));
			}
		}

		public string ven_ascii
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_ascii"]) : _ven_ascii); }
			set
			{
				if (Row != null) Row["ven_ascii"] = mmType.SetNullableDbValue(value);
				_ven_ascii = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_ascii"));
			}
		}

		public int ven_code
		{
			// Like IsActive, this is read with GetNonNullableDbValue, here with "System.Int32".
			// The (int) cast requires a boxed Int32 from that call.
			get { return (Row != null ? (int)mmType.GetNonNullableDbValue(Row["ven_code"], "System.Int32") : _ven_code); }
			set
			{
				// Written directly without SetNullableDbValue, since an int is never null.
				if (Row != null) Row["ven_code"] = value;
				_ven_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_code"));
			}
		}

		public DateTime? ven_create
		{
			// Same nullable DateTime pattern as cont_end, applied to the ven_create column.
			get { return (Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["ven_create"]) : _ven_create); }
			set
			{
				if (Row != null) Row["ven_create"] = mmType.SetNullableDbValue(value);
				_ven_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_create"));
			}
		}

		public string ven_ctry
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_ctry"]) : _ven_ctry); }
			set
			{
				if (Row != null) Row["ven_ctry"] = mmType.SetNullableDbValue(value);
				_ven_ctry = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_ctry"));
			}
		}

		public string ven_cuser
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_cuser"]) : _ven_cuser); }
			set
			{
				if (Row != null) Row["ven_cuser"] = mmType.SetNullableDbValue(value);
				_ven_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_cuser"));
			}
		}

		public DateTime? ven_date
		{
			get { return (Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["ven_date"]) : _ven_date); }
			set
			{
				if (Row != null) Row["ven_date"] = mmType.SetNullableDbValue(value);
				_ven_date = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_date"));
			}
		}

		public DateTime? ven_edit
		{
			get { return (Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["ven_edit"]) : _ven_edit); }
			set
			{
				if (Row != null) Row["ven_edit"] = mmType.SetNullableDbValue(value);
				_ven_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_edit"));
			}
		}

		public string ven_euser
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_euser"]) : _ven_euser); }
			set
			{
				if (Row != null) Row["ven_euser"] = mmType.SetNullableDbValue(value);
				_ven_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_euser"));
			}
		}

		public string ven_fax
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_fax"]) : _ven_fax); }
			set
			{
				if (Row != null) Row["ven_fax"] = mmType.SetNullableDbValue(value);
				_ven_fax = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_fax"));
			}
		}

		public string ven_hphn
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_hphn"]) : _ven_hphn); }
			set
			{
				if (Row != null) Row["ven_hphn"] = mmType.SetNullableDbValue(value);
				_ven_hphn = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_hphn"));
			}
		}

		public DateTime? ven_lpd
		{
			get { return (Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["ven_lpd"]) : _ven_lpd); }
			set
			{
				if (Row != null) Row["ven_lpd"] = mmType.SetNullableDbValue(value);
				_ven_lpd = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_lpd"));
			}
		}

		public string ven_mphn
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_mphn"]) : _ven_mphn); }
			set
			{
				if (Row != null) Row["ven_mphn"] = mmType.SetNullableDbValue(value);
				_ven_mphn = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_mphn"));
			}
		}

		public string ven_ophn
		{
			// Unlike ext_ophn, this phone column is a string and follows the plain nullable-string
			// pattern.
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_ophn"]) : _ven_ophn); }
			set
			{
				if (Row != null) Row["ven_ophn"] = mmType.SetNullableDbValue(value);
				_ven_ophn = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_ophn"));
			}
		}

		public string ven_prby
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_prby"]) : _ven_prby); }
			set
			{
				if (Row != null) Row["ven_prby"] = mmType.SetNullableDbValue(value);
				_ven_prby = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_prby"));
			}
		}

		public decimal? ven_ptd
		{
			// Nullable decimal using the same conversion as creditlimt and lastpayamt.
			get { return (Row != null ? (decimal?)mmType.GetNullableDbValue(Row["ven_ptd"]) : _ven_ptd); }
			set
			{
				if (Row != null) Row["ven_ptd"] = mmType.SetNullableDbValue(value);
				_ven_ptd = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_ptd"));
			}
		}

		public string ven_st
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_st"]) : _ven_st); }
			set
			{
				if (Row != null) Row["ven_st"] = mmType.SetNullableDbValue(value);
				_ven_st = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_st"));
			}
		}

		public string ven_terms
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_terms"]) : _ven_terms); }
			set
			{
				if (Row != null) Row["ven_terms"] = mmType.SetNullableDbValue(value);
				_ven_terms = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_terms"));
			}
		}

		public string ven_vtype
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_vtype"]) : _ven_vtype); }
			set
			{
				if (Row != null) Row["ven_vtype"] = mmType.SetNullableDbValue(value);
				_ven_vtype = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_vtype"));
			}
		}

		public string ven_zip
		{
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["ven_zip"]) : _ven_zip); }
			set
			{
				if (Row != null) Row["ven_zip"] = mmType.SetNullableDbValue(value);
				_ven_zip = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ven_zip"));
			}
		}

		public string vendor
		{
			// Nullable string like the other text columns. The "vendor" column name here matches
			// the property name exactly.
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["vendor"]) : _vendor); }
			set
			{
				if (Row != null) Row["vendor"] = mmType.SetNullableDbValue(value);
				_vendor = value;
				OnPropertyChanged(new PropertyChangedEventArgs("vendor"));
			}
		}

		public string Website
		{
			// The column and event name are "Website" with a capital W, matching the property,
			// while the backing field is _website. A rename must keep the row column string and
			// the event string in step with the property.
			get { return (Row != null ? (string)mmType.GetNullableDbValue(Row["Website"]) : _website); }
			set
			{
				if (Row != null) Row["Website"] = mmType.SetNullableDbValue(value);
				_website = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Website"));
			}
		}
	}
}
