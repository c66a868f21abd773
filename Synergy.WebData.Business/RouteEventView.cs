/*
 * Holds the fields of one route event: event text and times, customer name and address, three name
 * and number pairs, container and pickup dates, a stop number, a route and an estimated return.
 * Each value sits in a private field behind a property whose setter compares old and new, stores
 * the new value, then calls OnPropertyChanged from SynergyViewBase with the property's name. The
 * properties share no state and call nothing but that method, so they can be set in any order. No
 * setter validates or converts a value, or links one value to another.
 */
using System;

using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// A bindable row for one event on a route. Every setter stores the value and raises a change
    /// notification only when the new value differs, so assigning the same data again fires no
    /// event.
    /// </summary>
    public class RouteEventView : SynergyViewBase
    {

        // DATA COLUMNS
        private DateTime? _eve_date;
        /// <summary>
        /// eveid is the only non-nullable number, so a row that never sets it reports 0.
        /// </summary>
        private int _eveid;
        private string _eve_text;
        /// <summary>
        /// timestart and timeend are held as text, so nothing here parses, validates or orders them
        /// as times.
        /// </summary>
        private string _timestart;
        private string _timeend;
        private string _cus_name;
        private string _cus_rep;
        private string _eve_adres1;
        private string _eve_adres2;
        private string _eve_cus_city;
        private string _eve_cus_st;
        private string _eve_cus_zip;
        /// <summary>
        /// The three name fields each pair with a number field below them, but the pairs share no
        /// logic, so setting a name never changes or clears its number.
        /// </summary>
        private string _tr1name;
        private string _tr1number;
        private string _tr2name;
        /// <summary>
        /// This number field is named _dr2number, and its property and notification name use that
        /// same spelling, so bindings and code have to use dr2number too.
        /// </summary>
        private string _dr2number;
        private string _tr3name;
        private string _tr3number;
        private string _evt_text;
        private string _cussper;
        /// <summary>
        /// The dates from here through _evx_pickto start as null, so a row that never sets one
        /// reports no date rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _del_date;
        private DateTime? _del_date2;
        private DateTime? _pickdate;
        private DateTime? _evx_eqleav;
        private DateTime? _evx_eqdelv;
        private DateTime? _evx_fdleav;
        private DateTime? _evx_fddelv;
        private DateTime? _evx_picklv;
        private DateTime? _evx_pickfr;
        private DateTime? _evx_pickto;
        private int? _eqt_stopNumber;
        private string _route;
        /// <summary>
        /// Nothing ties _eqt_estReturn to eve_date or to the container dates, and the class keeps
        /// no order between any of the dates it holds.
        /// </summary>
        private DateTime? _eqt_estReturn;

        public DateTime? eve_date
        {
            // The getter hands back the stored value as is and never fills in a default for a null
            // date, so a display has to handle null itself.
            get { return _eve_date; }
            set
            {
                // The lifted != on DateTime? treats two nulls as equal and null against a value as
                // different, so clearing an already empty date raises no event.
                if (_eve_date != value)
                {
                    // The field is set before OnPropertyChanged, so a handler that reads eve_date
                    // during the notification already sees the new value. Swapping the two lines
                    // would show it the old one.
                    _eve_date = value;
                    // The notification name is a string literal. It has to be kept equal to the
                    // property name by hand when the property is renamed, or bound controls stop
                    // refreshing for it.
                    OnPropertyChanged("eve_date");
                }
            }
        }

        /// <summary>
        /// The field starts at 0, so setting eveid to 0 on a new row raises no event. Setting it to
        /// 5 raises one, and setting 5 again raises none.
        /// </summary>
        public int eveid
        {
            get { return _eveid; }
            set
            {
                if (_eveid != value)
                {
                    _eveid = value;
                    // A handler that writes back the value it just read causes no second event,
                    // because the compare above then finds the two values equal.
                    OnPropertyChanged("eveid");
                }
            }
        }

        public string eve_text
        {
            get { return _eve_text; }
            set
            {
                // String != compares by value with ordinal rules, so a change in letter case alone
                // counts as a change, and null and "" are different values that each raise an
                // event.
                if (_eve_text != value)
                {
                    _eve_text = value;
                    OnPropertyChanged("eve_text");
                }
            }
        }

        /// <summary>
        /// timestart and timeend are stored and notified separately, so setting one never raises an
        /// event for the other.
        /// </summary>
        public string timestart
        {
            get { return _timestart; }
            set
            {
                if (_timestart != value)
                {
                    _timestart = value;
                    OnPropertyChanged("timestart");
                }
            }
        }

        public string timeend
        {
            get { return _timeend; }
            set
            {
                if (_timeend != value)
                {
                    _timeend = value;
                    OnPropertyChanged("timeend");
                }
            }
        }

        /// <summary>
        /// cus_name and cus_rep are independent strings. No setter here trims them, changes their
        /// case or checks their length, so bindings show exactly what was assigned.
        /// </summary>
        public string cus_name
        {
            get { return _cus_name; }
            set
            {
                if (_cus_name != value)
                {
                    _cus_name = value;
                    OnPropertyChanged("cus_name");
                }
            }
        }

        public string cus_rep
        {
            get { return _cus_rep; }
            set
            {
                if (_cus_rep != value)
                {
                    _cus_rep = value;
                    OnPropertyChanged("cus_rep");
                }
            }
        }

        public string eve_adres1
        {
            get { return _eve_adres1; }
            set
            {
                // eve_adres1 and eve_adres2 are separate lines, and assigning a full address to
                // one does not split any of it into the other.
                if (_eve_adres1 != value)
                {
                    _eve_adres1 = value;
                    OnPropertyChanged("eve_adres1");
                }
            }
        }

        public string eve_adres2
        {
            get { return _eve_adres2; }
            set
            {
                if (_eve_adres2 != value)
                {
                    _eve_adres2 = value;
                    OnPropertyChanged("eve_adres2");
                }
            }
        }

        public string eve_cus_city
        {
            get { return _eve_cus_city; }
            set
            {
                if (_eve_cus_city != value)
                {
                    _eve_cus_city = value;
                    OnPropertyChanged("eve_cus_city");
                }
            }
        }

        public string eve_cus_st
        {
            get { return _eve_cus_st; }
            set
            {
                if (_eve_cus_st != value)
                {
                    _eve_cus_st = value;
                    OnPropertyChanged("eve_cus_st");
                }
            }
        }

        /// <summary>
        /// The zip is held as a string, so leading zeros are kept and no format is checked.
        /// </summary>
        public string eve_cus_zip
        {
            get { return _eve_cus_zip; }
            set
            {
                if (_eve_cus_zip != value)
                {
                    _eve_cus_zip = value;
                    OnPropertyChanged("eve_cus_zip");
                }
            }
        }

        public string tr1name
        {
            get { return _tr1name; }
            set
            {
                if (_tr1name != value)
                {
                    _tr1name = value;
                    OnPropertyChanged("tr1name");
                }
            }
        }

        public string tr1number
        {
            get { return _tr1number; }
            set
            {
                // The numbers in the name and number pairs are strings, so "007" and "7" are
                // different values, and switching between them raises an event.
                if (_tr1number != value)
                {
                    _tr1number = value;
                    OnPropertyChanged("tr1number");
                }
            }
        }

        public string tr2name
        {
            get { return _tr2name; }
            set
            {
                if (_tr2name != value)
                {
                    _tr2name = value;
                    OnPropertyChanged("tr2name");
                }
            }
        }

        public string dr2number
        {
            get { return _dr2number; }
            set
            {
                if (_dr2number != value)
                {
                    _dr2number = value;
                    OnPropertyChanged("dr2number");
                }
            }
        }

        public string tr3name
        {
            get { return _tr3name; }
            set
            {
                if (_tr3name != value)
                {
                    _tr3name = value;
                    OnPropertyChanged("tr3name");
                }
            }
        }

        public string tr3number
        {
            get { return _tr3number; }
            set
            {
                if (_tr3number != value)
                {
                    _tr3number = value;
                    OnPropertyChanged("tr3number");
                }
            }
        }

        /// <summary>
        /// evt_text is a different field from eve_text above, with its own backing field and its
        /// own notification name.
        /// </summary>
        public string evt_text
        {
            get { return _evt_text; }
            set
            {
                if (_evt_text != value)
                {
                    _evt_text = value;
                    OnPropertyChanged("evt_text");
                }
            }
        }

        public string cussper
        {
            get { return _cussper; }
            set
            {
                if (_cussper != value)
                {
                    _cussper = value;
                    OnPropertyChanged("cussper");
                }
            }
        }

        //Container Fields
        public DateTime? del_date
        {
            get { return _del_date; }
            set
            {
                // Setting del_date leaves del_date2 as it was. Each is compared and notified on
                // its own, so a caller that updates both gets two events.
                if (_del_date != value)
                {
                    _del_date = value;
                    OnPropertyChanged("del_date");
                }
            }
        }

        public DateTime? del_date2
        {
            get { return _del_date2; }
            set
            {
                if (_del_date2 != value)
                {
                    _del_date2 = value;
                    OnPropertyChanged("del_date2");
                }
            }
        }

        public DateTime? pickdate
        {
            get { return _pickdate; }
            set
            {
                if (_pickdate != value)
                {
                    _pickdate = value;
                    OnPropertyChanged("pickdate");
                }
            }
        }

        public DateTime? evx_eqleav
        {
            get { return _evx_eqleav; }
            set
            {
                // DateTime equality compares ticks only. So 08:00 and 08:01 on the same day differ
                // and raise an event, while two values with the same ticks but a different Kind
                // compare equal and raise none.
                if (_evx_eqleav != value)
                {
                    _evx_eqleav = value;
                    OnPropertyChanged("evx_eqleav");
                }
            }
        }

        public DateTime? evx_eqdelv
        {
            get { return _evx_eqdelv; }
            set
            {
                if (_evx_eqdelv != value)
                {
                    _evx_eqdelv = value;
                    OnPropertyChanged("evx_eqdelv");
                }
            }
        }

        public DateTime? evx_fdleav
        {
            get { return _evx_fdleav; }
            set
            {
                if (_evx_fdleav != value)
                {
                    _evx_fdleav = value;
                    OnPropertyChanged("evx_fdleav");
                }
            }
        }

        public DateTime? evx_fddelv
        {
            get { return _evx_fddelv; }
            set
            {
                if (_evx_fddelv != value)
                {
                    _evx_fddelv = value;
                    OnPropertyChanged("evx_fddelv");
                }
            }
        }

        public DateTime? evx_picklv
        {
            get { return _evx_picklv; }
            set
            {
                if (_evx_picklv != value)
                {
                    _evx_picklv = value;
                    OnPropertyChanged("evx_picklv");
                }
            }
        }

        public DateTime? evx_pickfr
        {
            get { return _evx_pickfr; }
            set
            {
                if (_evx_pickfr != value)
                {
                    _evx_pickfr = value;
                    OnPropertyChanged("evx_pickfr");
                }
            }
        }

        public DateTime? evx_pickto
        {
            get { return _evx_pickto; }
            set
            {
                // No check keeps evx_pickto after evx_pickfr, and either one can be set to any
                // value, including null, at any time.
                if (_evx_pickto != value)
                {
                    _evx_pickto = value;
                    OnPropertyChanged("evx_pickto");
                }
            }
        }

        /// <summary>
        /// Nullable so that a row with no stop number can be told apart from stop 0.
        /// </summary>
        public int? eqt_stopNumber
        {
            get { return _eqt_stopNumber; }
            set
            {
                // The lifted compare treats null and 0 as different. Changing null to 0 raises an
                // event, 0 to 0 does not, and 0 back to null raises one again.
                if (_eqt_stopNumber != value)
                {
                    _eqt_stopNumber = value;
                    OnPropertyChanged("eqt_stopNumber");
                }
            }
        }

        /// <summary>
        /// Unlike its neighbours this member is spelled Route with a capital R. The name passed to
        /// OnPropertyChanged matches that spelling, and bindings have to use it too.
        /// </summary>
        public string Route
        {
            get { return _route; }
            set
            {
                // This is a string compare, as for the other text fields, so changing Route from
                // "A1" to "a1" raises an event.
                if (_route != value)
                {
                    _route = value;
                    OnPropertyChanged("Route");
                }
            }
        }

        public DateTime? eqt_estReturn
        {
            get { return _eqt_estReturn; }
            set
            {
                // Null is handled as for the other dates. Clearing an eqt_estReturn that is
                // already null raises nothing, and setting a date where there was null raises one
                // event.
                if (_eqt_estReturn != value)
                {
                    _eqt_estReturn = value;
                    OnPropertyChanged("eqt_estReturn");
                }
            }
        }
    }
}
