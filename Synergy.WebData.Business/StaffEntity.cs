/*
 * Represents one staff record as typed properties, each bound to a column of the same name. While
 * a data row is attached through Row, the getters read from it and the setters write to it; while
 * Row is null, private fields hold the values instead. Every setter stores the value in both
 * places when it can, then raises PropertyChanged, so bound views refresh after any assignment. A
 * few members compute their values rather than mapping a column: FullName joins the name parts,
 * the Redacted properties return masks, Photograph loads image bytes by running a query keyed on
 * photoFk, and e_mail cleans addresses before storing them. The four ICreateEdit members near the
 * end return the names of the audit columns.
 */
using System;
using Synergy.WebData.Business;
using MiraLix.MM.Main;
using System.ComponentModel;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Marked for runtime serialization, so the private fields below are part of the serialized
    /// state. When no row is attached, those fields are the only copy of the data.
    /// </summary>
    [Serializable]
    public class StaffEntity : ABusinessEntity, ICreateEdit
    {
        #region Member Variables
        /// <summary>
        /// Each field except _photograph backs one property and is read only while Row is null. A
        /// field holds a column's value only if that value was assigned through the property's
        /// setter. Values loaded straight into an attached row never reach these fields, because no
        /// getter writes to them.
        /// </summary>
        private System.Nullable<decimal> _addl_rate;
        private string _addr1;
        private string _addr2;
        private System.Nullable<bool> _alien;
        private System.Nullable<int> _auto_Sched;
        private bool _bonusEligible;
        private decimal _bonusPercent;
        private string _cellCarrier;
        private string _city;
        private string _cityb;
        private string _ctry1;
        private string _ctryb;
        private string _departmt;
        /// <summary>
        /// Encrypted driver licence bytes. Unlike picture and timestamp_column, this array is read
        /// through the non-nullable path. RedactedDriverLicNo checks this field to decide whether
        /// to show its mask, not the plain driverlicnum text.
        /// </summary>
        private byte[] _dlncrypt;
        private System.Nullable<DateTime> _driverlicexpir;
        private System.Nullable<DateTime> _driverlicissue;
        private string _driverlicstate;
        private string _driverlictype;
        private string _empl_flag;
        private string _employeeid;
        private string _first;
        private System.Nullable<DateTime> _hire_date;
        private System.Nullable<int> _init_event;
        private System.Nullable<decimal> _init_hours;
        private bool _isMileageEligible;
        private string _jacket_sz;
        private string _languages;
        private string _last;
        private System.Nullable<decimal> _late_rate;
        private string _middle;
        private string _pant_sz;
        private bool _partTime;
        private string _phn_ext;
        private System.Nullable<bool> _photo;
        private byte[] _picture;
        private string _profession;
        private string _pwd_key;
        private System.Nullable<int> _qty_events;
        private System.Nullable<decimal> _qty_hours;
        private string _ref_name;
        private System.Nullable<decimal> _ref_rate;
        private string _resume;
        private System.Nullable<DateTime> _rev_date;
        private string _rev_period;
        private string _secbadgeno;
        private System.Nullable<DateTime> _secexpdate;
        private string _shirt_sz;
        private string _shoe_sz;
        private string _skilllevel;
        private string _skt2_code;
        private string _skt3_code;
        private string _skt4_code;
        private string _skty_code;
        /// <summary>
        /// Encrypted SSN bytes, read through the non-nullable path like _dlncrypt. RedactedSSN
        /// checks this value to decide whether to show its mask.
        /// </summary>
        private byte[] _ssncrypt;
        private string _sta_avai;
        private bool _sta_carpool;
        private string _sta_clea;
        private System.Nullable<decimal> _sta_cpay;
        private System.Nullable<DateTime> _sta_create;
        private string _sta_ctrc;
        private string _sta_cuser;
        private System.Nullable<DateTime> _sta_dob;
        private System.Nullable<DateTime> _sta_edit;
        private string _sta_euser;
        private string _sta_fax;
        private string _sta_gl;
        private string _sta_hphn;
        private string _sta_i9;
        private string _sta_mphn;
        private string _sta_name;
        private string _sta_note;
        private System.Nullable<bool> _sta_onsalary;
        private string _sta_ophn;
        /// <summary>
        /// Non-nullable short, so a detached entity that was never assigned reports 0 passengers
        /// rather than null.
        /// </summary>
        private short _sta_passengers;
        private string _sta_pict;
        private string _sta_pwd;
        private System.Nullable<decimal> _sta_rate;
        private System.Nullable<decimal> _sta_rate10;
        private System.Nullable<decimal> _sta_rate11;
        private System.Nullable<decimal> _sta_rate12;
        private System.Nullable<decimal> _sta_rate2;
        private System.Nullable<decimal> _sta_rate3;
        private System.Nullable<decimal> _sta_rate4;
        private System.Nullable<decimal> _sta_rate5;
        private System.Nullable<decimal> _sta_rate6;
        private System.Nullable<decimal> _sta_rate7;
        private System.Nullable<decimal> _sta_rate8;
        private System.Nullable<decimal> _sta_rate9;
        /// <summary>
        /// Backs the sta_routesFK property. The field, the row column and the change notification
        /// all use the spelling sta_routesFk, with a lower-case k.
        /// </summary>
        private System.Nullable<int> _sta_routesFk;
        private string _sta_sper;
        private string _sta_trms;
        private System.Nullable<bool> _sta_web;
        private string _staff_note;
        private string _staffMobileTextID;
        /// <summary>
        /// Staff key. Because it is a plain int, a new detached entity reports 0 until a value is
        /// assigned.
        /// </summary>
        private int _staid;
        private System.Nullable<DateTime> _stalast;
        private string _state;
        private string _stateb;
        /// <summary>
        /// Row-version bytes, read and written through the nullable path, so a missing value comes
        /// back as null rather than an empty array.
        /// </summary>
        private byte[] _timestamp_column;
        private System.Nullable<DateTime> _tra_date;
        private string _training;
        private System.Nullable<int> _vendorFk;
        private string _vest_sz;
        private bool _viewwebusers;
        private System.Nullable<bool> _w9;
        private string _workstatus;
        private string _zip;
        /// <summary>
        /// Key that the Photograph getter uses to look up image bytes. Assigning it through the
        /// setter also clears _photograph.
        /// </summary>
        private System.Nullable<int> _photoFk;
        /// <summary>
        /// Cache for the Photograph getter, not a column. Only that getter fills it, and only the
        /// photoFk setter clears it.
        /// </summary>
        private byte[] _photograph;
        private string _driverlicnum;
        private string _ssn;
        /// <summary>
        /// Mirrors the row column MobilRole; the property that uses it is spelled MobileRoleType.
        /// </summary>
        private MobileRole _mobileRoleType;
        /// <summary>
        /// Holds the address after Utility.CleanEmailAddresses has processed it, never the raw
        /// value that was assigned.
        /// </summary>
        private string _e_mail;
        #endregion

        #region Properties
        /// <summary>
        /// First example of the pattern most properties follow. The getter prefers Row and falls
        /// back to the field; the setter writes both, then notifies under the column name.
        /// </summary>
        public System.Nullable<decimal> addl_rate
        {
            // The value comes back as an object and is converted with "as decimal?". A boxed
            // decimal 12.5 yields 12.5, while a boxed value of any other type, such as a double
            // 12.5, yields null instead of throwing.
            get { return Row != null ? mmType.GetNullableDbValue(Row["addl_rate"]) as System.Nullable<decimal> : _addl_rate; }
            set
            {
                // The row is written first and then the field, so both hold the same value. If Row
                // is detached later, the getter falls back to the last value assigned here.
                if (Row != null)
                    Row["addl_rate"] = mmType.SetNullableDbValue(value);
                _addl_rate = value;
                // Raised on every assignment, even when the new value equals the old one, because
                // the setter compares nothing.
                OnPropertyChanged(new PropertyChangedEventArgs("addl_rate"));
            }
        }

        /// <summary>
        /// String columns convert with "as string", so a row value of any other type reads as null
        /// rather than throwing.
        /// </summary>
        public string addr1
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["addr1"]) as string : _addr1; }
            set
            {
                // SetNullableDbValue converts the CLR value into what the row stores. Passing
                // through it is what lets a null string be written to a nullable column.
                if (Row != null)
                    Row["addr1"] = mmType.SetNullableDbValue(value);
                _addr1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("addr1"));
            }
        }

        public string addr2
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["addr2"]) as string : _addr2; }
            set
            {
                if (Row != null)
                    Row["addr2"] = mmType.SetNullableDbValue(value);
                _addr2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("addr2"));
            }
        }

        /// <summary>
        /// Three-state flag: true, false, or null for unset. Callers that test it must handle the
        /// null case separately.
        /// </summary>
        public System.Nullable<bool> alien
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["alien"]) as System.Nullable<bool> : _alien; }
            set
            {
                if (Row != null)
                    Row["alien"] = mmType.SetNullableDbValue(value);
                _alien = value;
                OnPropertyChanged(new PropertyChangedEventArgs("alien"));
            }
        }

        /// <summary>
        /// The property and the column share the name Auto_Sched; only the backing field uses a
        /// lower-case a. Notifications carry Auto_Sched.
        /// </summary>
        public System.Nullable<int> Auto_Sched
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["Auto_Sched"]) as System.Nullable<int> : _auto_Sched; }
            set
            {
                if (Row != null)
                    Row["Auto_Sched"] = mmType.SetNullableDbValue(value);
                _auto_Sched = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Auto_Sched"));
            }
        }

        /// <summary>
        /// Non-nullable pattern. The getter asks GetNonNullableDbValue for a value of the named
        /// type and casts it hard; the setter puts the bool straight into the row without
        /// SetNullableDbValue, since a bool cannot be null.
        /// </summary>
        public bool BonusEligible
        {
            // Unboxing with (bool) needs an actual boxed Boolean. A boxed value of any other type
            // throws InvalidCastException here instead of reading as false.
            get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["BonusEligible"], "System.Boolean") : _bonusEligible; }
            set
            {
                if (Row != null)
                    Row["BonusEligible"] = value;
                _bonusEligible = value;
                OnPropertyChanged(new PropertyChangedEventArgs("BonusEligible"));
            }
        }

        /// <summary>
        /// Non-nullable decimal, so a detached entity that was never assigned reports 0 rather than
        /// null.
        /// </summary>
        public decimal BonusPercent
        {
            // The type name string passed in, "System.Decimal", has to match the hard cast that
            // follows. If one is changed without the other, unboxing can throw.
            get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["BonusPercent"], "System.Decimal") : _bonusPercent; }
            set
            {
                if (Row != null)
                    Row["BonusPercent"] = value;
                _bonusPercent = value;
                OnPropertyChanged(new PropertyChangedEventArgs("BonusPercent"));
            }
        }

        /// <summary>
        /// Plain nullable string column. An empty row value and a null row value reach callers in
        /// whatever form GetNullableDbValue returns them.
        /// </summary>
        public string CellCarrier
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["CellCarrier"]) as string : _cellCarrier; }
            set
            {
                if (Row != null)
                    Row["CellCarrier"] = mmType.SetNullableDbValue(value);
                _cellCarrier = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CellCarrier"));
            }
        }

        public string city
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["city"]) as string : _city; }
            set
            {
                if (Row != null)
                    Row["city"] = mmType.SetNullableDbValue(value);
                _city = value;
                OnPropertyChanged(new PropertyChangedEventArgs("city"));
            }
        }

        /// <summary>
        /// One of the paired address columns (city/cityb, state/stateb, ctry1/ctryb). Each member
        /// of a pair is stored independently; neither setter touches the other.
        /// </summary>
        public string cityb
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["cityb"]) as string : _cityb; }
            set
            {
                if (Row != null)
                    Row["cityb"] = mmType.SetNullableDbValue(value);
                _cityb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cityb"));
            }
        }

        public string ctry1
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["ctry1"]) as string : _ctry1; }
            set
            {
                if (Row != null)
                    Row["ctry1"] = mmType.SetNullableDbValue(value);
                _ctry1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ctry1"));
            }
        }

        public string ctryb
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["ctryb"]) as string : _ctryb; }
            set
            {
                if (Row != null)
                    Row["ctryb"] = mmType.SetNullableDbValue(value);
                _ctryb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ctryb"));
            }
        }

        public string departmt
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["departmt"]) as string : _departmt; }
            set
            {
                if (Row != null)
                    Row["departmt"] = mmType.SetNullableDbValue(value);
                _departmt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("departmt"));
            }
        }

        /// <summary>
        /// Non-nullable byte-array path. The setter places the array, null included, into the row
        /// as is, without going through SetNullableDbValue. Assigning it raises only dlncrypt, not
        /// RedactedDriverLicNo, even though that mask reads this value.
        /// </summary>
        public byte[] dlncrypt
        {
            // The hard cast to byte[] accepts a null reference and throws only when the returned
            // object is some other type.
            get { return Row != null ? (byte[])mmType.GetNonNullableDbValue(Row["dlncrypt"], "System.Byte[]") : _dlncrypt; }
            set
            {
                if (Row != null)
                    Row["dlncrypt"] = value;
                _dlncrypt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("dlncrypt"));
            }
        }

        /// <summary>
        /// Nullable dates convert with "as DateTime?". A row value of another type, such as a date
        /// stored as text, reads as null.
        /// </summary>
        public System.Nullable<DateTime> driverlicexpir
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["driverlicexpir"]) as System.Nullable<DateTime> : _driverlicexpir; }
            set
            {
                if (Row != null)
                    Row["driverlicexpir"] = mmType.SetNullableDbValue(value);
                _driverlicexpir = value;
                OnPropertyChanged(new PropertyChangedEventArgs("driverlicexpir"));
            }
        }

        public System.Nullable<DateTime> driverlicissue
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["driverlicissue"]) as System.Nullable<DateTime> : _driverlicissue; }
            set
            {
                if (Row != null)
                    Row["driverlicissue"] = mmType.SetNullableDbValue(value);
                _driverlicissue = value;
                OnPropertyChanged(new PropertyChangedEventArgs("driverlicissue"));
            }
        }

        public string driverlicstate
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["driverlicstate"]) as string : _driverlicstate; }
            set
            {
                if (Row != null)
                    Row["driverlicstate"] = mmType.SetNullableDbValue(value);
                _driverlicstate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("driverlicstate"));
            }
        }

        public string driverlictype
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["driverlictype"]) as string : _driverlictype; }
            set
            {
                if (Row != null)
                    Row["driverlictype"] = mmType.SetNullableDbValue(value);
                _driverlictype = value;
                OnPropertyChanged(new PropertyChangedEventArgs("driverlictype"));
            }
        }

        public string empl_flag
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["empl_flag"]) as string : _empl_flag; }
            set
            {
                if (Row != null)
                    Row["empl_flag"] = mmType.SetNullableDbValue(value);
                _empl_flag = value;
                OnPropertyChanged(new PropertyChangedEventArgs("empl_flag"));
            }
        }

        /// <summary>
        /// Stored as free text. No format or uniqueness is enforced here.
        /// </summary>
        public string employeeid
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["employeeid"]) as string : _employeeid; }
            set
            {
                if (Row != null)
                    Row["employeeid"] = mmType.SetNullableDbValue(value);
                _employeeid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("employeeid"));
            }
        }

        /// <summary>
        /// One of the inputs to FullName. This setter raises only "first", so anything bound to
        /// FullName gets no notification when it changes.
        /// </summary>
        public string first
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["first"]) as string : _first; }
            set
            {
                if (Row != null)
                    Row["first"] = mmType.SetNullableDbValue(value);
                _first = value;
                OnPropertyChanged(new PropertyChangedEventArgs("first"));
            }
        }

        /// <summary>
        /// Nullable date. null means no hire date is recorded, and callers comparing dates must
        /// handle that case.
        /// </summary>
        public System.Nullable<DateTime> hire_date
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["hire_date"]) as System.Nullable<DateTime> : _hire_date; }
            set
            {
                if (Row != null)
                    Row["hire_date"] = mmType.SetNullableDbValue(value);
                _hire_date = value;
                OnPropertyChanged(new PropertyChangedEventArgs("hire_date"));
            }
        }

        public System.Nullable<int> init_event
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["init_event"]) as System.Nullable<int> : _init_event; }
            set
            {
                if (Row != null)
                    Row["init_event"] = mmType.SetNullableDbValue(value);
                _init_event = value;
                OnPropertyChanged(new PropertyChangedEventArgs("init_event"));
            }
        }

        /// <summary>
        /// Nullable decimal read with "as decimal?", so a row value of another numeric type reads
        /// as null.
        /// </summary>
        public System.Nullable<decimal> init_hours
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["init_hours"]) as System.Nullable<decimal> : _init_hours; }
            set
            {
                if (Row != null)
                    Row["init_hours"] = mmType.SetNullableDbValue(value);
                _init_hours = value;
                OnPropertyChanged(new PropertyChangedEventArgs("init_hours"));
            }
        }

        /// <summary>
        /// Non-nullable flag; reads false on a detached entity that was never assigned.
        /// </summary>
        public bool IsMileageEligible
        {
            get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["IsMileageEligible"], "System.Boolean") : _isMileageEligible; }
            set
            {
                if (Row != null)
                    Row["IsMileageEligible"] = value;
                _isMileageEligible = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsMileageEligible"));
            }
        }

        public string jacket_sz
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["jacket_sz"]) as string : _jacket_sz; }
            set
            {
                if (Row != null)
                    Row["jacket_sz"] = mmType.SetNullableDbValue(value);
                _jacket_sz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("jacket_sz"));
            }
        }

        public string languages
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["languages"]) as string : _languages; }
            set
            {
                if (Row != null)
                    Row["languages"] = mmType.SetNullableDbValue(value);
                _languages = value;
                OnPropertyChanged(new PropertyChangedEventArgs("languages"));
            }
        }

        /// <summary>
        /// The other input to FullName. Like first, its setter does not raise a FullName
        /// notification.
        /// </summary>
        public string last
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["last"]) as string : _last; }
            set
            {
                if (Row != null)
                    Row["last"] = mmType.SetNullableDbValue(value);
                _last = value;
                OnPropertyChanged(new PropertyChangedEventArgs("last"));
            }
        }

        public System.Nullable<decimal> late_rate
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["late_rate"]) as System.Nullable<decimal> : _late_rate; }
            set
            {
                if (Row != null)
                    Row["late_rate"] = mmType.SetNullableDbValue(value);
                _late_rate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("late_rate"));
            }
        }

        public string middle
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["middle"]) as string : _middle; }
            set
            {
                if (Row != null)
                    Row["middle"] = mmType.SetNullableDbValue(value);
                _middle = value;
                OnPropertyChanged(new PropertyChangedEventArgs("middle"));
            }
        }

        public string pant_sz
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["pant_sz"]) as string : _pant_sz; }
            set
            {
                if (Row != null)
                    Row["pant_sz"] = mmType.SetNullableDbValue(value);
                _pant_sz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pant_sz"));
            }
        }

        /// <summary>
        /// Non-nullable flag, read through the hard-cast path described for BonusEligible.
        /// </summary>
        public bool PartTime
        {
            get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["PartTime"], "System.Boolean") : _partTime; }
            set
            {
                if (Row != null)
                    Row["PartTime"] = value;
                _partTime = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PartTime"));
            }
        }

        public string phn_ext
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["phn_ext"]) as string : _phn_ext; }
            set
            {
                if (Row != null)
                    Row["phn_ext"] = mmType.SetNullableDbValue(value);
                _phn_ext = value;
                OnPropertyChanged(new PropertyChangedEventArgs("phn_ext"));
            }
        }

        /// <summary>
        /// Nullable bool flag. It is separate from picture, photoFk and Photograph, and none of
        /// those setters touches it.
        /// </summary>
        public System.Nullable<bool> photo
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["photo"]) as System.Nullable<bool> : _photo; }
            set
            {
                if (Row != null)
                    Row["photo"] = mmType.SetNullableDbValue(value);
                _photo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("photo"));
            }
        }

        /// <summary>
        /// Image bytes read through the nullable path with "as byte[]", so a database null comes
        /// back as a null array. This differs from dlncrypt and ssncrypt, which use the
        /// non-nullable path.
        /// </summary>
        public byte[] picture
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["picture"]) as byte[] : _picture; }
            set
            {
                if (Row != null)
                    Row["picture"] = mmType.SetNullableDbValue(value);
                _picture = value;
                OnPropertyChanged(new PropertyChangedEventArgs("picture"));
            }
        }

        public string profession
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["profession"]) as string : _profession; }
            set
            {
                if (Row != null)
                    Row["profession"] = mmType.SetNullableDbValue(value);
                _profession = value;
                OnPropertyChanged(new PropertyChangedEventArgs("profession"));
            }
        }

        /// <summary>
        /// String column stored through the same nullable pattern as the other text fields. It has
        /// no link in this class to sta_pwd or any derived value.
        /// </summary>
        public string pwd_key
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["pwd_key"]) as string : _pwd_key; }
            set
            {
                if (Row != null)
                    Row["pwd_key"] = mmType.SetNullableDbValue(value);
                _pwd_key = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pwd_key"));
            }
        }

        /// <summary>
        /// Nullable int read with "as int?". A boxed long or short from the row reads as null, not
        /// as its number.
        /// </summary>
        public System.Nullable<int> qty_events
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["qty_events"]) as System.Nullable<int> : _qty_events; }
            set
            {
                if (Row != null)
                    Row["qty_events"] = mmType.SetNullableDbValue(value);
                _qty_events = value;
                OnPropertyChanged(new PropertyChangedEventArgs("qty_events"));
            }
        }

        /// <summary>
        /// Nullable decimal, independent of qty_events; neither setter updates the other.
        /// </summary>
        public System.Nullable<decimal> qty_hours
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["qty_hours"]) as System.Nullable<decimal> : _qty_hours; }
            set
            {
                if (Row != null)
                    Row["qty_hours"] = mmType.SetNullableDbValue(value);
                _qty_hours = value;
                OnPropertyChanged(new PropertyChangedEventArgs("qty_hours"));
            }
        }

        public string ref_name
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["ref_name"]) as string : _ref_name; }
            set
            {
                if (Row != null)
                    Row["ref_name"] = mmType.SetNullableDbValue(value);
                _ref_name = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ref_name"));
            }
        }

        public System.Nullable<decimal> ref_rate
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["ref_rate"]) as System.Nullable<decimal> : _ref_rate; }
            set
            {
                if (Row != null)
                    Row["ref_rate"] = mmType.SetNullableDbValue(value);
                _ref_rate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ref_rate"));
            }
        }

        public string resume
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["resume"]) as string : _resume; }
            set
            {
                if (Row != null)
                    Row["resume"] = mmType.SetNullableDbValue(value);
                _resume = value;
                OnPropertyChanged(new PropertyChangedEventArgs("resume"));
            }
        }

        /// <summary>
        /// Nullable date stored as given. rev_period is a separate text column and nothing here
        /// derives one from the other.
        /// </summary>
        public System.Nullable<DateTime> rev_date
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["rev_date"]) as System.Nullable<DateTime> : _rev_date; }
            set
            {
                if (Row != null)
                    Row["rev_date"] = mmType.SetNullableDbValue(value);
                _rev_date = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rev_date"));
            }
        }

        public string rev_period
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["rev_period"]) as string : _rev_period; }
            set
            {
                if (Row != null)
                    Row["rev_period"] = mmType.SetNullableDbValue(value);
                _rev_period = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rev_period"));
            }
        }

        public string secbadgeno
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["secbadgeno"]) as string : _secbadgeno; }
            set
            {
                if (Row != null)
                    Row["secbadgeno"] = mmType.SetNullableDbValue(value);
                _secbadgeno = value;
                OnPropertyChanged(new PropertyChangedEventArgs("secbadgeno"));
            }
        }

        /// <summary>
        /// Nullable date. Nothing in this class compares it with the current date or with
        /// secbadgeno.
        /// </summary>
        public System.Nullable<DateTime> secexpdate
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["secexpdate"]) as System.Nullable<DateTime> : _secexpdate; }
            set
            {
                if (Row != null)
                    Row["secexpdate"] = mmType.SetNullableDbValue(value);
                _secexpdate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("secexpdate"));
            }
        }

        public string shirt_sz
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["shirt_sz"]) as string : _shirt_sz; }
            set
            {
                if (Row != null)
                    Row["shirt_sz"] = mmType.SetNullableDbValue(value);
                _shirt_sz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("shirt_sz"));
            }
        }

        public string shoe_sz
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["shoe_sz"]) as string : _shoe_sz; }
            set
            {
                if (Row != null)
                    Row["shoe_sz"] = mmType.SetNullableDbValue(value);
                _shoe_sz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("shoe_sz"));
            }
        }

        public string skilllevel
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["skilllevel"]) as string : _skilllevel; }
            set
            {
                if (Row != null)
                    Row["skilllevel"] = mmType.SetNullableDbValue(value);
                _skilllevel = value;
                OnPropertyChanged(new PropertyChangedEventArgs("skilllevel"));
            }
        }

        /// <summary>
        /// skty_code, skt2_code, skt3_code and skt4_code are four separate string columns. Setting
        /// one never changes the others.
        /// </summary>
        public string skt2_code
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["skt2_code"]) as string : _skt2_code; }
            set
            {
                if (Row != null)
                    Row["skt2_code"] = mmType.SetNullableDbValue(value);
                _skt2_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("skt2_code"));
            }
        }

        public string skt3_code
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["skt3_code"]) as string : _skt3_code; }
            set
            {
                if (Row != null)
                    Row["skt3_code"] = mmType.SetNullableDbValue(value);
                _skt3_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("skt3_code"));
            }
        }

        public string skt4_code
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["skt4_code"]) as string : _skt4_code; }
            set
            {
                if (Row != null)
                    Row["skt4_code"] = mmType.SetNullableDbValue(value);
                _skt4_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("skt4_code"));
            }
        }

        public string skty_code
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["skty_code"]) as string : _skty_code; }
            set
            {
                if (Row != null)
                    Row["skty_code"] = mmType.SetNullableDbValue(value);
                _skty_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("skty_code"));
            }
        }

        /// <summary>
        /// Uses the non-nullable byte-array path like dlncrypt. RedactedSSN reads this value, but
        /// this setter raises only ssncrypt.
        /// </summary>
        public byte[] ssncrypt
        {
            get { return Row != null ? (byte[])mmType.GetNonNullableDbValue(Row["ssncrypt"], "System.Byte[]") : _ssncrypt; }
            set
            {
                if (Row != null)
                    Row["ssncrypt"] = value;
                _ssncrypt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ssncrypt"));
            }
        }

        public string sta_avai
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_avai"]) as string : _sta_avai; }
            set
            {
                if (Row != null)
                    Row["sta_avai"] = mmType.SetNullableDbValue(value);
                _sta_avai = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_avai"));
            }
        }

        /// <summary>
        /// Non-nullable flag. It is unrelated in code to sta_passengers, so either can be set
        /// without the other.
        /// </summary>
        public bool sta_carpool
        {
            get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["sta_carpool"], "System.Boolean") : _sta_carpool; }
            set
            {
                if (Row != null)
                    Row["sta_carpool"] = value;
                _sta_carpool = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_carpool"));
            }
        }

        public string sta_clea
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_clea"]) as string : _sta_clea; }
            set
            {
                if (Row != null)
                    Row["sta_clea"] = mmType.SetNullableDbValue(value);
                _sta_clea = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_clea"));
            }
        }

        public System.Nullable<decimal> sta_cpay
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_cpay"]) as System.Nullable<decimal> : _sta_cpay; }
            set
            {
                if (Row != null)
                    Row["sta_cpay"] = mmType.SetNullableDbValue(value);
                _sta_cpay = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_cpay"));
            }
        }

        /// <summary>
        /// Audit column named by CreatedField. This setter only stores the value; nothing in this
        /// class fills in the creation time itself.
        /// </summary>
        public System.Nullable<DateTime> sta_create
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_create"]) as System.Nullable<DateTime> : _sta_create; }
            set
            {
                if (Row != null)
                    Row["sta_create"] = mmType.SetNullableDbValue(value);
                _sta_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_create"));
            }
        }

        public string sta_ctrc
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_ctrc"]) as string : _sta_ctrc; }
            set
            {
                if (Row != null)
                    Row["sta_ctrc"] = mmType.SetNullableDbValue(value);
                _sta_ctrc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_ctrc"));
            }
        }

        /// <summary>
        /// Audit column named by CreatedByField, stored like any other nullable string.
        /// </summary>
        public string sta_cuser
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_cuser"]) as string : _sta_cuser; }
            set
            {
                if (Row != null)
                    Row["sta_cuser"] = mmType.SetNullableDbValue(value);
                _sta_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_cuser"));
            }
        }

        public System.Nullable<DateTime> sta_dob
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_dob"]) as System.Nullable<DateTime> : _sta_dob; }
            set
            {
                if (Row != null)
                    Row["sta_dob"] = mmType.SetNullableDbValue(value);
                _sta_dob = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_dob"));
            }
        }

        /// <summary>
        /// Audit column named by EditedField. Assigning it raises a notification like any other
        /// column.
        /// </summary>
        public System.Nullable<DateTime> sta_edit
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_edit"]) as System.Nullable<DateTime> : _sta_edit; }
            set
            {
                if (Row != null)
                    Row["sta_edit"] = mmType.SetNullableDbValue(value);
                _sta_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_edit"));
            }
        }

        /// <summary>
        /// Audit column named by EditedByField.
        /// </summary>
        public string sta_euser
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_euser"]) as string : _sta_euser; }
            set
            {
                if (Row != null)
                    Row["sta_euser"] = mmType.SetNullableDbValue(value);
                _sta_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_euser"));
            }
        }

        public string sta_fax
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_fax"]) as string : _sta_fax; }
            set
            {
                if (Row != null)
                    Row["sta_fax"] = mmType.SetNullableDbValue(value);
                _sta_fax = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_fax"));
            }
        }

        public string sta_gl
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_gl"]) as string : _sta_gl; }
            set
            {
                if (Row != null)
                    Row["sta_gl"] = mmType.SetNullableDbValue(value);
                _sta_gl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_gl"));
            }
        }

        public string sta_hphn
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_hphn"]) as string : _sta_hphn; }
            set
            {
                if (Row != null)
                    Row["sta_hphn"] = mmType.SetNullableDbValue(value);
                _sta_hphn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_hphn"));
            }
        }

        public string sta_i9
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_i9"]) as string : _sta_i9; }
            set
            {
                if (Row != null)
                    Row["sta_i9"] = mmType.SetNullableDbValue(value);
                _sta_i9 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_i9"));
            }
        }

        public string sta_mphn
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_mphn"]) as string : _sta_mphn; }
            set
            {
                if (Row != null)
                    Row["sta_mphn"] = mmType.SetNullableDbValue(value);
                _sta_mphn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_mphn"));
            }
        }

        public string sta_name
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_name"]) as string : _sta_name; }
            set
            {
                if (Row != null)
                    Row["sta_name"] = mmType.SetNullableDbValue(value);
                _sta_name = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_name"));
            }
        }

        public string sta_note
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_note"]) as string : _sta_note; }
            set
            {
                if (Row != null)
                    Row["sta_note"] = mmType.SetNullableDbValue(value);
                _sta_note = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_note"));
            }
        }

        /// <summary>
        /// Nullable bool flag. Nothing here ties it to any of the rate properties.
        /// </summary>
        public System.Nullable<bool> sta_onsalary
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_onsalary"]) as System.Nullable<bool> : _sta_onsalary; }
            set
            {
                if (Row != null)
                    Row["sta_onsalary"] = mmType.SetNullableDbValue(value);
                _sta_onsalary = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_onsalary"));
            }
        }

        public string sta_ophn
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_ophn"]) as string : _sta_ophn; }
            set
            {
                if (Row != null)
                    Row["sta_ophn"] = mmType.SetNullableDbValue(value);
                _sta_ophn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_ophn"));
            }
        }

        /// <summary>
        /// Non-nullable short. The getter unboxes with (short), which needs a boxed Int16; a boxed
        /// Int32 from the row would throw InvalidCastException.
        /// </summary>
        public short sta_passengers
        {
            get { return Row != null ? (short)mmType.GetNonNullableDbValue(Row["sta_passengers"], "System.Int16") : _sta_passengers; }
            set
            {
                // The short is boxed as Int16 when stored, which matches what the getter unboxes.
                if (Row != null)
                    Row["sta_passengers"] = value;
                _sta_passengers = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_passengers"));
            }
        }

        public string sta_pict
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_pict"]) as string : _sta_pict; }
            set
            {
                if (Row != null)
                    Row["sta_pict"] = mmType.SetNullableDbValue(value);
                _sta_pict = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_pict"));
            }
        }

        public string sta_pwd
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_pwd"]) as string : _sta_pwd; }
            set
            {
                if (Row != null)
                    Row["sta_pwd"] = mmType.SetNullableDbValue(value);
                _sta_pwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_pwd"));
            }
        }

        /// <summary>
        /// With sta_rate2 to sta_rate12, this gives twelve rate properties. Each maps its own
        /// column; none is derived from another, and none is validated or rounded here.
        /// </summary>
        public System.Nullable<decimal> sta_rate
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate"]) as System.Nullable<decimal> : _sta_rate; }
            set
            {
                if (Row != null)
                    Row["sta_rate"] = mmType.SetNullableDbValue(value);
                _sta_rate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate"));
            }
        }

        /// <summary>
        /// Declared out of numeric order, after sta_rate and before sta_rate2. Its behaviour
        /// matches the other rate properties.
        /// </summary>
        public System.Nullable<decimal> sta_rate10
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate10"]) as System.Nullable<decimal> : _sta_rate10; }
            set
            {
                if (Row != null)
                    Row["sta_rate10"] = mmType.SetNullableDbValue(value);
                _sta_rate10 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate10"));
            }
        }

        public System.Nullable<decimal> sta_rate11
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate11"]) as System.Nullable<decimal> : _sta_rate11; }
            set
            {
                if (Row != null)
                    Row["sta_rate11"] = mmType.SetNullableDbValue(value);
                _sta_rate11 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate11"));
            }
        }

        public System.Nullable<decimal> sta_rate12
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate12"]) as System.Nullable<decimal> : _sta_rate12; }
            set
            {
                if (Row != null)
                    Row["sta_rate12"] = mmType.SetNullableDbValue(value);
                _sta_rate12 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate12"));
            }
        }

        public System.Nullable<decimal> sta_rate2
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate2"]) as System.Nullable<decimal> : _sta_rate2; }
            set
            {
                if (Row != null)
                    Row["sta_rate2"] = mmType.SetNullableDbValue(value);
                _sta_rate2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate2"));
            }
        }

        public System.Nullable<decimal> sta_rate3
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate3"]) as System.Nullable<decimal> : _sta_rate3; }
            set
            {
                if (Row != null)
                    Row["sta_rate3"] = mmType.SetNullableDbValue(value);
                _sta_rate3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate3"));
            }
        }

        public System.Nullable<decimal> sta_rate4
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate4"]) as System.Nullable<decimal> : _sta_rate4; }
            set
            {
                if (Row != null)
                    Row["sta_rate4"] = mmType.SetNullableDbValue(value);
                _sta_rate4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate4"));
            }
        }

        public System.Nullable<decimal> sta_rate5
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate5"]) as System.Nullable<decimal> : _sta_rate5; }
            set
            {
                if (Row != null)
                    Row["sta_rate5"] = mmType.SetNullableDbValue(value);
                _sta_rate5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate5"));
            }
        }

        public System.Nullable<decimal> sta_rate6
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate6"]) as System.Nullable<decimal> : _sta_rate6; }
            set
            {
                if (Row != null)
                    Row["sta_rate6"] = mmType.SetNullableDbValue(value);
                _sta_rate6 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate6"));
            }
        }

        public System.Nullable<decimal> sta_rate7
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate7"]) as System.Nullable<decimal> : _sta_rate7; }
            set
            {
                if (Row != null)
                    Row["sta_rate7"] = mmType.SetNullableDbValue(value);
                _sta_rate7 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate7"));
            }
        }

        public System.Nullable<decimal> sta_rate8
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate8"]) as System.Nullable<decimal> : _sta_rate8; }
            set
            {
                if (Row != null)
                    Row["sta_rate8"] = mmType.SetNullableDbValue(value);
                _sta_rate8 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate8"));
            }
        }

        public System.Nullable<decimal> sta_rate9
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_rate9"]) as System.Nullable<decimal> : _sta_rate9; }
            set
            {
                if (Row != null)
                    Row["sta_rate9"] = mmType.SetNullableDbValue(value);
                _sta_rate9 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_rate9"));
            }
        }

        /// <summary>
        /// The property is spelled sta_routesFK, but the row column, the field and the notification
        /// all use sta_routesFk. A binding that matches change events by the property's exact name
        /// will not see this one as its own.
        /// </summary>
        public System.Nullable<int> sta_routesFK
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_routesFk"]) as System.Nullable<int> : _sta_routesFk; }
            set
            {
                if (Row != null)
                    Row["sta_routesFk"] = mmType.SetNullableDbValue(value);
                _sta_routesFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_routesFk"));
            }
        }

        public string sta_sper
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_sper"]) as string : _sta_sper; }
            set
            {
                if (Row != null)
                    Row["sta_sper"] = mmType.SetNullableDbValue(value);
                _sta_sper = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_sper"));
            }
        }

        public string sta_trms
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_trms"]) as string : _sta_trms; }
            set
            {
                if (Row != null)
                    Row["sta_trms"] = mmType.SetNullableDbValue(value);
                _sta_trms = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_trms"));
            }
        }

        public System.Nullable<bool> sta_web
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["sta_web"]) as System.Nullable<bool> : _sta_web; }
            set
            {
                if (Row != null)
                    Row["sta_web"] = mmType.SetNullableDbValue(value);
                _sta_web = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_web"));
            }
        }

        public string staff_note
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["staff_note"]) as string : _staff_note; }
            set
            {
                if (Row != null)
                    Row["staff_note"] = mmType.SetNullableDbValue(value);
                _staff_note = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staff_note"));
            }
        }

        public string StaffMobileTextID
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["StaffMobileTextID"]) as string : _staffMobileTextID; }
            set
            {
                if (Row != null)
                    Row["StaffMobileTextID"] = mmType.SetNullableDbValue(value);
                _staffMobileTextID = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StaffMobileTextID"));
            }
        }

        /// <summary>
        /// Staff key, read through the non-nullable int path. A detached, never-assigned entity
        /// reports 0, not null.
        /// </summary>
        public int staid
        {
            get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["staid"], "System.Int32") : _staid; }
            set
            {
                // The int is boxed as Int32 when stored, matching the "System.Int32" the getter
                // asks for.
                if (Row != null)
                    Row["staid"] = value;
                _staid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("staid"));
            }
        }

        public System.Nullable<DateTime> stalast
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["stalast"]) as System.Nullable<DateTime> : _stalast; }
            set
            {
                if (Row != null)
                    Row["stalast"] = mmType.SetNullableDbValue(value);
                _stalast = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stalast"));
            }
        }

        public string state
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["state"]) as string : _state; }
            set
            {
                if (Row != null)
                    Row["state"] = mmType.SetNullableDbValue(value);
                _state = value;
                OnPropertyChanged(new PropertyChangedEventArgs("state"));
            }
        }

        public string stateb
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["stateb"]) as string : _stateb; }
            set
            {
                if (Row != null)
                    Row["stateb"] = mmType.SetNullableDbValue(value);
                _stateb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stateb"));
            }
        }

        /// <summary>
        /// Row-version bytes. The setter writes whatever it is given back into the row, and nothing
        /// here checks or generates the value.
        /// </summary>
        public byte[] timestamp_column
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["timestamp_column"]) as byte[] : _timestamp_column; }
            set
            {
                if (Row != null)
                    Row["timestamp_column"] = mmType.SetNullableDbValue(value);
                _timestamp_column = value;
                OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
            }
        }

        public System.Nullable<DateTime> tra_date
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["tra_date"]) as System.Nullable<DateTime> : _tra_date; }
            set
            {
                if (Row != null)
                    Row["tra_date"] = mmType.SetNullableDbValue(value);
                _tra_date = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tra_date"));
            }
        }

        public string training
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["training"]) as string : _training; }
            set
            {
                if (Row != null)
                    Row["training"] = mmType.SetNullableDbValue(value);
                _training = value;
                OnPropertyChanged(new PropertyChangedEventArgs("training"));
            }
        }

        /// <summary>
        /// Nullable int key. null means no value, and "as int?" also yields null for a boxed value
        /// of another type.
        /// </summary>
        public System.Nullable<int> VendorFk
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["VendorFk"]) as System.Nullable<int> : _vendorFk; }
            set
            {
                if (Row != null)
                    Row["VendorFk"] = mmType.SetNullableDbValue(value);
                _vendorFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("VendorFk"));
            }
        }

        public string vest_sz
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["vest_sz"]) as string : _vest_sz; }
            set
            {
                if (Row != null)
                    Row["vest_sz"] = mmType.SetNullableDbValue(value);
                _vest_sz = value;
                OnPropertyChanged(new PropertyChangedEventArgs("vest_sz"));
            }
        }

        /// <summary>
        /// Non-nullable flag, read false when detached and never assigned.
        /// </summary>
        public bool viewwebusers
        {
            get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["viewwebusers"], "System.Boolean") : _viewwebusers; }
            set
            {
                if (Row != null)
                    Row["viewwebusers"] = value;
                _viewwebusers = value;
                OnPropertyChanged(new PropertyChangedEventArgs("viewwebusers"));
            }
        }

        /// <summary>
        /// Three-state flag read with "as bool?".
        /// </summary>
        public System.Nullable<bool> w9
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["w9"]) as System.Nullable<bool> : _w9; }
            set
            {
                if (Row != null)
                    Row["w9"] = mmType.SetNullableDbValue(value);
                _w9 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("w9"));
            }
        }

        public string workstatus
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["workstatus"]) as string : _workstatus; }
            set
            {
                if (Row != null)
                    Row["workstatus"] = mmType.SetNullableDbValue(value);
                _workstatus = value;
                OnPropertyChanged(new PropertyChangedEventArgs("workstatus"));
            }
        }

        public string zip
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["zip"]) as string : _zip; }
            set
            {
                if (Row != null)
                    Row["zip"] = mmType.SetNullableDbValue(value);
                _zip = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zip"));
            }
        }

        /// <summary>
        /// Returns the column name used for the creation time. This string, and the three below,
        /// must match the column names used by the sta_create, sta_cuser, sta_edit and sta_euser
        /// properties; if those columns are renamed, these strings must change too.
        /// </summary>
        public string CreatedField { get { return "sta_create"; } }

        public string CreatedByField { get { return "sta_cuser"; } }

        public string EditedField { get { return "sta_edit"; } }

        public string EditedByField { get { return "sta_euser"; } }

        /// <summary>
        /// Joins the name parts for display, reading first and last through their own getters so
        /// that both the row and the detached cases work.
        /// </summary>
        public string FullName
        {
            get
            {
                // With both parts non-empty, the result is last, a comma and space, then first,
                // each trimmed. For example, first " Ann " and last "Lee " give "Lee, Ann".
                if (this.first.IsNotEmpty() && this.last.IsNotEmpty()) return this.last.Trim() + ", " + this.first.Trim();
                // With only first present, its trimmed value is returned on its own, so " Ann "
                // gives "Ann".
                if (this.first.IsNotEmpty()) return this.first.Trim();
                // With only last present, its trimmed value is returned. With neither present, the
                // result is the empty string rather than null.
                return this.last.IsNotEmpty() ? this.last.Trim() : string.Empty;
            }
        }

        /// <summary>
        /// Key of the stored photo record. Changing it invalidates the cached image bytes.
        /// </summary>
        public System.Nullable<int> photoFk
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["photoFk"]) as System.Nullable<int> : _photoFk; }
            set
            {
                if (Row != null)
                    Row["photoFk"] = mmType.SetNullableDbValue(value);
                _photoFk = value;
                // Clears the cache so a stale image does not survive a key change. For example,
                // with photoFk 5 a read loads and caches the bytes; setting photoFk to null then
                // clears the cache, and the getter skips the query and returns null instead of the
                // old picture.
                this._photograph = null;
                OnPropertyChanged(new PropertyChangedEventArgs("photoFk"));
                // Also signals Photograph, so bound image views re-read it and fetch bytes for the
                // new key.
                OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
            }
        }

        /// <summary>
        /// Read-only. Every read with a positive photoFk runs a database query; the cache is
        /// returned only when no query runs or the query's result matches it.
        /// </summary>
        public byte[] Photograph
        {
            get
            {
                // A query runs only for a key greater than 0. A null, 0 or negative photoFk
                // returns whatever is cached, which is null after the setter has cleared it.
                if (photoFk != null && photoFk.HasValue && (int)photoFk > 0)
                {
                    // The key is an int and is formatted as digits, so the statement holds only a
                    // number. For example, photoFk 42 gives "...WHERE StoredFilesPk = 42".
                    string sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", photoFk);
                    // The data access object is fetched for the business object's database key and
                    // converted with "as". If it is not an mmDataAccessSql, db is null and the
                    // query is skipped.
                    mmDataAccessSql db = this.BusinessObject.GetDataAccessObject(this.BusinessObject.DatabaseKey) as mmDataAccessSql;
                    // Without a SQL data access object, the getter returns the cache unchanged and
                    // raises nothing.
                    if (db != null)
                    {
                        // ExecScalar returns the FileData value of the first row. After
                        // GetNullableDbValue, the hard cast gives null for no data and throws only
                        // if the result is not a byte array.
                        byte[] value = (byte[])mmType.GetNullableDbValue(db.ExecScalar(sql));
                        // The cache and the event are updated only when Utility.ByteArrayCompare
                        // reports the fetched bytes as different from the cached ones.
                        if (!Utility.ByteArrayCompare(value, _photograph))
                        {
                            _photograph = value;
                            // Raised from inside the getter, so any listener that reads Photograph
                            // in response runs the query again.
                            OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
                        }
                    }
                }
                // Returns the cache. It holds the latest fetched bytes, or, when no query ran, the
                // previous value or the null the photoFk setter left.
                return _photograph;
            }
        }

        /// <summary>
        /// Plain-text licence number column. It has no link in code to dlncrypt; nothing here
        /// encrypts it into that array.
        /// </summary>
        public string driverlicnum
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["driverlicnum"]) as string : _driverlicnum; }
            set
            {
                if (Row != null)
                    Row["driverlicnum"] = mmType.SetNullableDbValue(value);
                _driverlicnum = value;
                OnPropertyChanged(new PropertyChangedEventArgs("driverlicnum"));
                // Also raises RedactedDriverLicNo, although that mask is computed from dlncrypt,
                // not from this property.
                OnPropertyChanged(new PropertyChangedEventArgs("RedactedDriverLicNo"));
            }
        }

        /// <summary>
        /// The result depends only on whether dlncrypt holds any bytes, as judged by IsEmpty: empty
        /// gives the empty string, otherwise a fixed seven-asterisk mask that reveals neither the
        /// value nor its length.
        /// </summary>
        public string RedactedDriverLicNo
        {
            get { return dlncrypt.IsEmpty() ? string.Empty : "*******"; }
        }

        /// <summary>
        /// Plain-text SSN column. It has no link in code to ssncrypt, which the RedactedSSN mask
        /// reads.
        /// </summary>
        public string ssn
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["ssn"]) as string : _ssn; }
            set
            {
                if (Row != null)
                    Row["ssn"] = mmType.SetNullableDbValue(value);
                _ssn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ssn"));
                // Also raises RedactedSSN, although that mask is computed from ssncrypt, not from
                // this property.
                OnPropertyChanged(new PropertyChangedEventArgs("RedactedSSN"));
            }
        }

        /// <summary>
        /// Empty when IsEmpty reports ssncrypt empty; otherwise the fixed pattern with asterisks in
        /// every digit position, whatever the stored bytes are.
        /// </summary>
        public string RedactedSSN
        {
            get { return ssncrypt.IsEmpty() ? string.Empty : "***-**-****"; }
        }

        /// <summary>
        /// Stored in the row as the enum's underlying int under the column name MobilRole, which
        /// differs from the property's name.
        /// </summary>
        public MobileRole MobileRoleType
        {
            // The row value is unboxed as int first and then converted to MobileRole. A stored 2
            // becomes the MobileRole whose value is 2, even if the enum defines no member with
            // that number.
            get { return Row != null ? (MobileRole)(int)mmType.GetNonNullableDbValue(Row["MobilRole"], "System.Int32") : _mobileRoleType; }
            set
            {
                // Stores the underlying number so the getter's int unboxing succeeds on the next
                // read.
                if (Row != null)
                    Row["MobilRole"] = (int)value;
                _mobileRoleType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MobileRoleType"));
            }
        }

        /// <summary>
        /// The only column setter that changes the value before storing it, so reading back may not
        /// return exactly what was assigned.
        /// </summary>
        public string e_mail
        {
            get { return Row != null ? mmType.GetNullableDbValue(Row["e_mail"]) as string : _e_mail; }
            set
            {
                // Cleaned once, and the same cleaned string goes to both the row and the field, so
                // attached and detached reads agree.
                string cleaned = Utility.CleanEmailAddresses(value);
                if (Row != null)
                    Row["e_mail"] = mmType.SetNullableDbValue(cleaned);
                _e_mail = cleaned;
                // The notification fires after cleaning, so listeners that read e_mail see the
                // cleaned form.
                OnPropertyChanged(new PropertyChangedEventArgs("e_mail"));
            }
        }
        #endregion

    }
}
