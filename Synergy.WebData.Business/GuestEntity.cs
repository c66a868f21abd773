using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The generated class that describes the Guest entity that is mapped to the [Guest] table of database.
	/// </summary>
	[Serializable]
	public class GuestEntity : ABusinessEntity
	{
		#region Private Fields
		/// <summary>
		/// The backing fields hold values only while no DataRow is attached; once Row is set, every
		/// property reads and writes the row instead, so these fields can go stale relative to the
		/// row.
		/// </summary>
		private int _cusid;
		private string _gst_altphone;
		private string _gst_childnames;
		private System.Nullable<bool> _gst_confirmed;
		private System.Nullable<System.DateTime> _gst_create;
		private string _gst_cuser;
		private string _gst_date_type;
		private System.Nullable<System.DateTime> _gst_dateupdate;
		private System.Nullable<System.DateTime> _gst_dob_spose;
		private System.Nullable<System.DateTime> _gst_edit;
		private string _gst_euser;
		private System.Nullable<System.DateTime> _gst_lasttalked;
		private string _gst_pin;
		private string _gst_pin_alt;
		private string _gst_prefix;
		private System.Nullable<System.DateTime> _gst_rec_visit;
		private string _gst_region;
		private string _gst_sex;
		private System.Nullable<System.DateTime> _gst_spd_holder;
		private string _gst_specare;
		private string _gst_specaretype;
		private string _gst_spouse;
		private System.Nullable<int> _gst_strfk;
		private string _gst_suffix;
		private System.Nullable<decimal> _gst_tot_visit;
		/// <summary>
		/// Row version value used for concurrency; it is carried as a raw byte array and is never
		/// built or changed in this class.
		/// </summary>
		private byte[] _timestamp_column;
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the cusid (int).
		/// </summary>
		/// <value>
		/// The cusid.
		/// </value>
		public int cusid
		{
			get
			{
				// With a row attached the row is the source of truth; the backing field is only
				// the fallback for a detached entity.
				if (Row != null)
				{
					// cusid is non-nullable, so a DBNull in the row is converted to an Int32 value
					// rather than surfacing as null.
					return (int)mmType.GetNonNullableDbValue(Row["cusid"], "System.Int32");
				}
				return _cusid;
			}
			set
			{
				// The row is written first and the backing field second, so a failing row
				// assignment (wrong type, read-only column) throws before the field or listeners
				// see the new value.
				if (Row != null)
				{
					// Assigned directly rather than through SetNullableDbValue because an int can
					// never be null.
					Row["cusid"] = value;
				}
				_cusid = value;
				// Raised on every set, even when the value is unchanged, so bound controls refresh
				// on each assignment.
				OnPropertyChanged(new PropertyChangedEventArgs("cusid"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_altphone (string).
		/// </summary>
		/// <value>
		/// The gst_altphone.
		/// </value>
		public string gst_altphone
		{
			get
			{
				if (Row != null)
				{
					// GetNullableDbValue maps DBNull to null, which is why the cast to string is
					// valid for an empty column.
					return (string)mmType.GetNullableDbValue(Row["gst_altphone"]);
				}
				return _gst_altphone;
			}
			set
			{
				if (Row != null)
				{
					// SetNullableDbValue maps a null value to DBNull before it is stored in the
					// row, so clearing the property empties the column rather than failing.
					Row["gst_altphone"] = mmType.SetNullableDbValue(value);
				}
				_gst_altphone = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_altphone"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_childnames (string).
		/// </summary>
		/// <value>
		/// The gst_childnames.
		/// </value>
		public string gst_childnames
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_childnames"]);
				}
				return _gst_childnames;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_childnames"] = mmType.SetNullableDbValue(value);
				}
				_gst_childnames = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_childnames"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_confirmed (bool).
		/// </summary>
		/// <value>
		/// The gst_confirmed.
		/// </value>
		public System.Nullable<bool> gst_confirmed
		{
			get
			{
				if (Row != null)
				{
					// The cast to Nullable<bool> relies on DBNull coming back as null; a non-null
					// column value must already be a bool.
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["gst_confirmed"]);
				}
				return _gst_confirmed;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_confirmed"] = mmType.SetNullableDbValue(value);
				}
				_gst_confirmed = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_confirmed"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_create (DateTime).
		/// </summary>
		/// <value>
		/// The gst_create.
		/// </value>
		public System.Nullable<System.DateTime> gst_create
		{
			get
			{
				if (Row != null)
				{
					// Dates are nullable here, so a record with no creation date reads as null
					// rather than a default DateTime.
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["gst_create"]);
				}
				return _gst_create;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_create"] = mmType.SetNullableDbValue(value);
				}
				_gst_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_create"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_cuser (string).
		/// </summary>
		/// <value>
		/// The gst_cuser.
		/// </value>
		public string gst_cuser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_cuser"]);
				}
				return _gst_cuser;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_cuser"] = mmType.SetNullableDbValue(value);
				}
				_gst_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_cuser"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_date_type (string).
		/// </summary>
		/// <value>
		/// The gst_date_type.
		/// </value>
		public string gst_date_type
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_date_type"]);
				}
				return _gst_date_type;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_date_type"] = mmType.SetNullableDbValue(value);
				}
				_gst_date_type = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_date_type"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_dateupdate (DateTime).
		/// </summary>
		/// <value>
		/// The gst_dateupdate.
		/// </value>
		public System.Nullable<System.DateTime> gst_dateupdate
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["gst_dateupdate"]);
				}
				return _gst_dateupdate;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_dateupdate"] = mmType.SetNullableDbValue(value);
				}
				_gst_dateupdate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_dateupdate"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_dob_spose (DateTime).
		/// </summary>
		/// <value>
		/// The gst_dob_spose.
		/// </value>
		public System.Nullable<System.DateTime> gst_dob_spose
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["gst_dob_spose"]);
				}
				return _gst_dob_spose;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_dob_spose"] = mmType.SetNullableDbValue(value);
				}
				_gst_dob_spose = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_dob_spose"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_edit (DateTime).
		/// </summary>
		/// <value>
		/// The gst_edit.
		/// </value>
		public System.Nullable<System.DateTime> gst_edit
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["gst_edit"]);
				}
				return _gst_edit;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_edit"] = mmType.SetNullableDbValue(value);
				}
				_gst_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_edit"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_euser (string).
		/// </summary>
		/// <value>
		/// The gst_euser.
		/// </value>
		public string gst_euser
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_euser"]);
				}
				return _gst_euser;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_euser"] = mmType.SetNullableDbValue(value);
				}
				_gst_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_euser"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_lasttalked (DateTime).
		/// </summary>
		/// <value>
		/// The gst_lasttalked.
		/// </value>
		public System.Nullable<System.DateTime> gst_lasttalked
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["gst_lasttalked"]);
				}
				return _gst_lasttalked;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_lasttalked"] = mmType.SetNullableDbValue(value);
				}
				_gst_lasttalked = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_lasttalked"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_pin (string).
		/// </summary>
		/// <value>
		/// The gst_pin.
		/// </value>
		public string gst_pin
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_pin"]);
				}
				return _gst_pin;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_pin"] = mmType.SetNullableDbValue(value);
				}
				_gst_pin = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_pin"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_pin_alt (string).
		/// </summary>
		/// <value>
		/// The gst_pin_alt.
		/// </value>
		public string gst_pin_alt
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_pin_alt"]);
				}
				return _gst_pin_alt;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_pin_alt"] = mmType.SetNullableDbValue(value);
				}
				_gst_pin_alt = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_pin_alt"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_prefix (string).
		/// </summary>
		/// <value>
		/// The gst_prefix.
		/// </value>
		public string gst_prefix
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_prefix"]);
				}
				return _gst_prefix;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_prefix"] = mmType.SetNullableDbValue(value);
				}
				_gst_prefix = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_prefix"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_rec_visit (DateTime).
		/// </summary>
		/// <value>
		/// The gst_rec_visit.
		/// </value>
		public System.Nullable<System.DateTime> gst_rec_visit
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["gst_rec_visit"]);
				}
				return _gst_rec_visit;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_rec_visit"] = mmType.SetNullableDbValue(value);
				}
				_gst_rec_visit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_rec_visit"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_region (string).
		/// </summary>
		/// <value>
		/// The gst_region.
		/// </value>
		public string gst_region
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_region"]);
				}
				return _gst_region;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_region"] = mmType.SetNullableDbValue(value);
				}
				_gst_region = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_region"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_sex (string).
		/// </summary>
		/// <value>
		/// The gst_sex.
		/// </value>
		public string gst_sex
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_sex"]);
				}
				return _gst_sex;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_sex"] = mmType.SetNullableDbValue(value);
				}
				_gst_sex = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_sex"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_spd_holder (DateTime).
		/// </summary>
		/// <value>
		/// The gst_spd_holder.
		/// </value>
		public System.Nullable<System.DateTime> gst_spd_holder
		{
			get
			{
				if (Row != null)
				{
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["gst_spd_holder"]);
				}
				return _gst_spd_holder;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_spd_holder"] = mmType.SetNullableDbValue(value);
				}
				_gst_spd_holder = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_spd_holder"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_specare (string).
		/// </summary>
		/// <value>
		/// The gst_specare.
		/// </value>
		public string gst_specare
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_specare"]);
				}
				return _gst_specare;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_specare"] = mmType.SetNullableDbValue(value);
				}
				_gst_specare = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_specare"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_specaretype (string).
		/// </summary>
		/// <value>
		/// The gst_specaretype.
		/// </value>
		public string gst_specaretype
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_specaretype"]);
				}
				return _gst_specaretype;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_specaretype"] = mmType.SetNullableDbValue(value);
				}
				_gst_specaretype = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_specaretype"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_spouse (string).
		/// </summary>
		/// <value>
		/// The gst_spouse.
		/// </value>
		public string gst_spouse
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_spouse"]);
				}
				return _gst_spouse;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_spouse"] = mmType.SetNullableDbValue(value);
				}
				_gst_spouse = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_spouse"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_strfk (int).
		/// </summary>
		/// <value>
		/// The gst_strfk.
		/// </value>
		public System.Nullable<int> gst_strfk
		{
			get
			{
				if (Row != null)
				{
					// Nullable int, so a guest with no value in this column reads as null rather
					// than zero.
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["gst_strfk"]);
				}
				return _gst_strfk;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_strfk"] = mmType.SetNullableDbValue(value);
				}
				_gst_strfk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_strfk"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_suffix (string).
		/// </summary>
		/// <value>
		/// The gst_suffix.
		/// </value>
		public string gst_suffix
		{
			get
			{
				if (Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["gst_suffix"]);
				}
				return _gst_suffix;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_suffix"] = mmType.SetNullableDbValue(value);
				}
				_gst_suffix = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_suffix"));
			}
		}
		
		/// <summary>
		/// Gets or sets the gst_tot_visit (decimal).
		/// </summary>
		/// <value>
		/// The gst_tot_visit.
		/// </value>
		public System.Nullable<decimal> gst_tot_visit
		{
			get
			{
				if (Row != null)
				{
					// Visit total is a nullable decimal; a missing count reads as null, not zero,
					// so callers must handle null before doing arithmetic.
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["gst_tot_visit"]);
				}
				return _gst_tot_visit;
			}
			set
			{
				if (Row != null)
				{
					Row["gst_tot_visit"] = mmType.SetNullableDbValue(value);
				}
				_gst_tot_visit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("gst_tot_visit"));
			}
		}
		
		/// <summary>
		/// Gets or sets the timestamp_column (byte[]).
		/// </summary>
		/// <value>
		/// The timestamp_column.
		/// </value>
		public byte[] timestamp_column
		{
			get
			{
				if (Row != null)
				{
					// A row with no timestamp yields null, not an empty array.
					return (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]);
				}
				return _timestamp_column;
			}
			set
			{
				if (Row != null)
				{
					// Writing this column replaces the concurrency value held in the row; it is
					// normally left as read from the database.
					Row["timestamp_column"] = mmType.SetNullableDbValue(value);
				}
				_timestamp_column = value;
				OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
			}
		}
		#endregion
	}
}
