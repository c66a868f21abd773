/*
 * Holds one event's dispatching and timing data as bindable properties over private fields. Each
 * setter compares the new value with its field. Only when they differ does it store the value and
 * then call OnPropertyChanged from SynergyViewBase with the property's name. Names are kept
 * exactly as written, and every notification string matches its property's spelling. IsDirty is
 * different: an auto-property with no change check and no notification, which none of the other
 * setters touch. There is no validation and no cross-property logic, so every property is read and
 * set on its own.
 */
using System;
namespace Synergy.WebData.Business
{
    public class EventDispatchingTimeView : SynergyViewBase
    {
        /// <summary>
        /// Fields start at defaults, with _eveid at 0 and every DateTime? and string field at null,
        /// so a fresh instance returns those until set.
        /// </summary>
        private DateTime? _eve_date;
        private int _eveid;
        private string _eve_text;
        private string _status;
        private string _timestart;
        private string _timeend;
        private string _cus_name;
        private string _cus_rep;
        private string _adres1;
        private string _adres2;
        private string _cus_city;
        private string _cus_st;
        private string _cus_zip;
        private string _tr1name;
        private string _tr1number;
        private string _tr2name;
        private string _dr2number;
        private string _tr3name;
        private string _tr3number;
        private string _evt_text;
        private string _cussper;
        private DateTime? _del_date;
        private DateTime? _del_date2;
        private DateTime? _pickdate;
        private DateTime? _evx_eqleav;
        private DateTime? _evx_eqdelv;
        private string _setuptime;
        private DateTime? _evx_fddelv;
        private DateTime? _evx_pickfr;
        private DateTime? _evx_pickto;
        private string _equdeliv2;
        private string _ops_delito;
        private string _foodleave;
        private string _picklvtime;
        private string _ops_pickto;
        /// <summary>
        /// The @ only marks a verbatim identifier. eve_date is not a C# keyword, so the property is
        /// plainly named eve_date, which is why the notification string has no @.
        /// </summary>
        public DateTime? @eve_date
        {
            get
            {
                return this._eve_date;
            }
            set
            {
                // The extra parentheses change nothing. This is lifted DateTime? inequality, true
                // when exactly one side is null or the tick counts differ, so clearing a date to
                // null notifies.
                if ((this._eve_date != value))
                {
                    // The field is written before OnPropertyChanged, so a handler that reads
                    // eve_date during the notification already sees the new value.
                    this._eve_date = value;
                    this.OnPropertyChanged("eve_date");
                }
            }
        }
        
        public int eveid
        {
            get
            {
                return this._eveid;
            }
            set
            {
                // For the int id, assigning 0 to a new instance is no change, so no notification
                // is raised even though the id was set.
                if ((this._eveid != value))
                {
                    this._eveid = value;
                    this.OnPropertyChanged("eveid");
                }
            }
        }
        
        /// <summary>
        /// eve_text and evt_text further down are distinct properties with their own fields and
        /// notification names; setting one does not change the other.
        /// </summary>
        public string eve_text
        {
            get
            {
                return this._eve_text;
            }
            set
            {
                if ((this._eve_text != value))
                {
                    this._eve_text = value;
                    this.OnPropertyChanged("eve_text");
                }
            }
        }
        
        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                // String comparison is ordinal and case-sensitive. Changing status from "A" to "a"
                // notifies, while assigning a separate string with the same characters does not.
                if ((this._status != value))
                {
                    this._status = value;
                    this.OnPropertyChanged("status");
                }
            }
        }
        
        /// <summary>
        /// timestart and timeend are plain strings with no parsing or ordering check. An end
        /// earlier than the start, or text that is not a time, is stored as given.
        /// </summary>
        public string timestart
        {
            get
            {
                return this._timestart;
            }
            set
            {
                if ((this._timestart != value))
                {
                    this._timestart = value;
                    this.OnPropertyChanged("timestart");
                }
            }
        }
        
        public string timeend
        {
            get
            {
                return this._timeend;
            }
            set
            {
                if ((this._timeend != value))
                {
                    this._timeend = value;
                    this.OnPropertyChanged("timeend");
                }
            }
        }
        
        /// <summary>
        /// cus_name and the address members below hold text exactly as assigned. No trimming is
        /// done, so "Main" and "Main " differ and switching between them notifies.
        /// </summary>
        public string cus_name
        {
            get
            {
                return this._cus_name;
            }
            set
            {
                if ((this._cus_name != value))
                {
                    this._cus_name = value;
                    this.OnPropertyChanged("cus_name");
                }
            }
        }
        
        public string cus_rep
        {
            get
            {
                return this._cus_rep;
            }
            set
            {
                if ((this._cus_rep != value))
                {
                    this._cus_rep = value;
                    this.OnPropertyChanged("cus_rep");
                }
            }
        }
        
        public string adres1
        {
            get
            {
                return this._adres1;
            }
            set
            {
                if ((this._adres1 != value))
                {
                    this._adres1 = value;
                    this.OnPropertyChanged("adres1");
                }
            }
        }
        
        /// <summary>
        /// adres2 may stay null while adres1 is set; nothing here requires either address line.
        /// </summary>
        public string adres2
        {
            get
            {
                return this._adres2;
            }
            set
            {
                if ((this._adres2 != value))
                {
                    this._adres2 = value;
                    this.OnPropertyChanged("adres2");
                }
            }
        }
        
        public string cus_city
        {
            get
            {
                return this._cus_city;
            }
            set
            {
                if ((this._cus_city != value))
                {
                    this._cus_city = value;
                    this.OnPropertyChanged("cus_city");
                }
            }
        }
        
        public string cus_st
        {
            get
            {
                return this._cus_st;
            }
            set
            {
                if ((this._cus_st != value))
                {
                    this._cus_st = value;
                    this.OnPropertyChanged("cus_st");
                }
            }
        }
        
        /// <summary>
        /// cus_zip is a string, so leading zeros survive and no numeric check is made.
        /// </summary>
        public string cus_zip
        {
            get
            {
                return this._cus_zip;
            }
            set
            {
                if ((this._cus_zip != value))
                {
                    this._cus_zip = value;
                    this.OnPropertyChanged("cus_zip");
                }
            }
        }
        
        /// <summary>
        /// The three tr groups are separate name-and-number pairs. The second pair's number
        /// property is spelled dr2number, and that exact spelling is its notification string, so
        /// bindings must use dr2number.
        /// </summary>
        public string tr1name
        {
            get
            {
                return this._tr1name;
            }
            set
            {
                if ((this._tr1name != value))
                {
                    this._tr1name = value;
                    this.OnPropertyChanged("tr1name");
                }
            }
        }
        
        /// <summary>
        /// Numbers are stored as strings, so leading zeros and formatting are kept, and "01" and
        /// "1" count as different values.
        /// </summary>
        public string tr1number
        {
            get
            {
                return this._tr1number;
            }
            set
            {
                if ((this._tr1number != value))
                {
                    this._tr1number = value;
                    this.OnPropertyChanged("tr1number");
                }
            }
        }
        
        public string tr2name
        {
            get
            {
                return this._tr2name;
            }
            set
            {
                if ((this._tr2name != value))
                {
                    this._tr2name = value;
                    this.OnPropertyChanged("tr2name");
                }
            }
        }
        
        public string dr2number
        {
            get
            {
                return this._dr2number;
            }
            set
            {
                if ((this._dr2number != value))
                {
                    this._dr2number = value;
                    this.OnPropertyChanged("dr2number");
                }
            }
        }
        
        public string tr3name
        {
            get
            {
                return this._tr3name;
            }
            set
            {
                if ((this._tr3name != value))
                {
                    this._tr3name = value;
                    this.OnPropertyChanged("tr3name");
                }
            }
        }
        
        public string tr3number
        {
            get
            {
                return this._tr3number;
            }
            set
            {
                if ((this._tr3number != value))
                {
                    this._tr3number = value;
                    this.OnPropertyChanged("tr3number");
                }
            }
        }
        
        public string evt_text
        {
            get
            {
                return this._evt_text;
            }
            set
            {
                if ((this._evt_text != value))
                {
                    this._evt_text = value;
                    this.OnPropertyChanged("evt_text");
                }
            }
        }
        
        public string cussper
        {
            get
            {
                return this._cussper;
            }
            set
            {
                if ((this._cussper != value))
                {
                    this._cussper = value;
                    this.OnPropertyChanged("cussper");
                }
            }
        }
        
        /// <summary>
        /// del_date and del_date2 are separate fields with separate notifications; setting one
        /// never copies into or clears the other.
        /// </summary>
        public DateTime? del_date
        {
            get
            {
                return this._del_date;
            }
            set
            {
                if ((this._del_date != value))
                {
                    this._del_date = value;
                    this.OnPropertyChanged("del_date");
                }
            }
        }
        
        public DateTime? del_date2
        {
            get
            {
                return this._del_date2;
            }
            set
            {
                if ((this._del_date2 != value))
                {
                    this._del_date2 = value;
                    this.OnPropertyChanged("del_date2");
                }
            }
        }
        
        /// <summary>
        /// pickdate is a separate value from evx_pickfr and evx_pickto below; nothing keeps their
        /// dates in step.
        /// </summary>
        public DateTime? pickdate
        {
            get
            {
                return this._pickdate;
            }
            set
            {
                if ((this._pickdate != value))
                {
                    this._pickdate = value;
                    this.OnPropertyChanged("pickdate");
                }
            }
        }
        
        /// <summary>
        /// The evx_ dates hold full date and time. A change only in the time of day, such as 07:00
        /// to 07:15 on the same date, differs in ticks and notifies.
        /// </summary>
        public DateTime? evx_eqleav
        {
            get
            {
                return this._evx_eqleav;
            }
            set
            {
                if ((this._evx_eqleav != value))
                {
                    this._evx_eqleav = value;
                    this.OnPropertyChanged("evx_eqleav");
                }
            }
        }
        
        public DateTime? evx_eqdelv
        {
            get
            {
                return this._evx_eqdelv;
            }
            set
            {
                if ((this._evx_eqdelv != value))
                {
                    this._evx_eqdelv = value;
                    this.OnPropertyChanged("evx_eqdelv");
                }
            }
        }
        
        /// <summary>
        /// setuptime is text, while evx_fddelv next to it is DateTime?. The string compares by
        /// exact characters and the date by ticks. So "7:00" to "07:00" notifies here, but the same
        /// instant with another DateTimeKind does not notify there.
        /// </summary>
        public string setuptime
        {
            get
            {
                return this._setuptime;
            }
            set
            {
                if ((this._setuptime != value))
                {
                    this._setuptime = value;
                    this.OnPropertyChanged("setuptime");
                }
            }
        }
        
        /// <summary>
        /// evx_fddelv is nullable, so setting it to null after a date notifies, and setting null
        /// again afterwards does not.
        /// </summary>
        public DateTime? evx_fddelv
        {
            get
            {
                return this._evx_fddelv;
            }
            set
            {
                if ((this._evx_fddelv != value))
                {
                    this._evx_fddelv = value;
                    this.OnPropertyChanged("evx_fddelv");
                }
            }
        }
        
        /// <summary>
        /// No check keeps evx_pickfr earlier than evx_pickto. Either may be null or set in any
        /// order, and each raises only its own notification.
        /// </summary>
        public DateTime? evx_pickfr
        {
            get
            {
                return this._evx_pickfr;
            }
            set
            {
                if ((this._evx_pickfr != value))
                {
                    this._evx_pickfr = value;
                    this.OnPropertyChanged("evx_pickfr");
                }
            }
        }
        
        public DateTime? evx_pickto
        {
            get
            {
                return this._evx_pickto;
            }
            set
            {
                if ((this._evx_pickto != value))
                {
                    this._evx_pickto = value;
                    this.OnPropertyChanged("evx_pickto");
                }
            }
        }
        
        /// <summary>
        /// equdeliv2, ops_delito, foodleave, picklvtime and ops_pickto are all strings with the
        /// same exact-text comparison. None is derived from or kept in step with the DateTime?
        /// members.
        /// </summary>
        public string equdeliv2
        {
            get
            {
                return this._equdeliv2;
            }
            set
            {
                if ((this._equdeliv2 != value))
                {
                    this._equdeliv2 = value;
                    this.OnPropertyChanged("equdeliv2");
                }
            }
        }
        
        public string ops_delito
        {
            get
            {
                return this._ops_delito;
            }
            set
            {
                if ((this._ops_delito != value))
                {
                    this._ops_delito = value;
                    this.OnPropertyChanged("ops_delito");
                }
            }
        }
        
        public string foodleave
        {
            get
            {
                return this._foodleave;
            }
            set
            {
                if ((this._foodleave != value))
                {
                    this._foodleave = value;
                    this.OnPropertyChanged("foodleave");
                }
            }
        }
        
        public string picklvtime
        {
            get
            {
                return this._picklvtime;
            }
            set
            {
                if ((this._picklvtime != value))
                {
                    this._picklvtime = value;
                    this.OnPropertyChanged("picklvtime");
                }
            }
        }
        
        public string ops_pickto
        {
            get
            {
                return this._ops_pickto;
            }
            set
            {
                if ((this._ops_pickto != value))
                {
                    this._ops_pickto = value;
                    this.OnPropertyChanged("ops_pickto");
                }
            }
        }
        /// <summary>
        /// Unlike the properties above, this auto-property has no change check and raises no
        /// notification, and no setter in this class sets it. It only becomes true when a caller
        /// assigns it, and changing any other property leaves it as it was.
        /// </summary>
        public bool IsDirty
        {
            get;
            set;
        }
    }
}
