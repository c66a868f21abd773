/*
 * Holds one event's delivery-route row as change-notifying properties. These cover customer
 * address, route and stop placement, date and time strings, setup and delivery notes, total cost
 * and weight, and the event's order items. Every setter compares the incoming value with its
 * backing field and, only when they differ, stores it and calls the base class's OnPropertyChanged
 * with the property's own name. No property is derived from or validated against another, so
 * related values such as the range fields or the two text fields can disagree.
 */
using System;
using System.Collections.Generic;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Notification is done by SynergyViewBase.OnPropertyChanged. This class only decides when a
    /// change has happened.
    /// </summary>
    public class EventRouteView : SynergyViewBase
    {
        private int _eveid;
        private int _cusid;
        private string _cus_zip;
        private string _cus_st;
        private string _cus_city;
        private string _region;
        private string _cus_name;
        private string _location;
        private string _department;
        private string _onsite;
        private string _type;
        /// <summary>
        /// This free-text range is independent of rangeStart and rangeEnd. Setting one does not
        /// update the others.
        /// </summary>
        private string _range;
        private DateTime? _rangeEnd;
        private DateTime? _rangeStart;
        private decimal _total_cost;
        private int _routesFk;
        /// <summary>
        /// Nullable, so a row can hold three states: not known, required or not required. Changing
        /// null to false counts as a change.
        /// </summary>
        private bool? _securityListRequired;
        private string _specialInstructions;
        /// <summary>
        /// A null stop number and stop number 0 are different values, so moving between them
        /// notifies.
        /// </summary>
        private int? _stopNumber;
        /// <summary>
        /// pk, eveid, cusid and routesFk are separate integers, and nothing here checks that they
        /// refer to each other.
        /// </summary>
        private int _pk;
        private decimal? _totalWeight;
        private string _deliveryLocation;
        private string _adres1;
        private string _setupInfo;
        private string _setup;
        private string _foodDeliveryOnSite;
        private string _evt_text;
        private DateTime? _eve_date;
        /// <summary>
        /// Times are held as strings and never parsed, so "9:00" and "09:00" count as different
        /// values.
        /// </summary>
        private string _timestart;
        private string _timeend;
        private string _eve_text;
        private List<IOrderItem> _orderItems;

        /// <summary>
        /// An unchanged assignment returns without touching the field or notifying. Each property
        /// below repeats this.
        /// </summary>
        public int eveid
        {
            get { return _eveid; }
            set
            {
                if (_eveid != value)
                {
                    _eveid = value;
                    OnPropertyChanged("eveid");
                }
            }
        }

        public int cusid
        {
            get { return _cusid; }
            set
            {
                if (_cusid != value)
                {
                    _cusid = value;
                    OnPropertyChanged("cusid");
                }
            }
        }

        /// <summary>
        /// String comparison is ordinal and case-sensitive, and nothing trims the value. " 12345"
        /// replacing "12345" counts as a change.
        /// </summary>
        public string cus_zip
        {
            get { return _cus_zip; }
            set
            {
                if (_cus_zip != value)
                {
                    _cus_zip = value;
                    OnPropertyChanged("cus_zip");
                }
            }
        }

        public string cus_st
        {
            get { return _cus_st; }
            set
            {
                if (_cus_st != value)
                {
                    _cus_st = value;
                    OnPropertyChanged("cus_st");
                }
            }
        }

        public string cus_city
        {
            get { return _cus_city; }
            set
            {
                if (_cus_city != value)
                {
                    _cus_city = value;
                    OnPropertyChanged("cus_city");
                }
            }
        }

        public string region
        {
            get { return _region; }
            set
            {
                if (_region != value)
                {
                    _region = value;
                    OnPropertyChanged("region");
                }
            }
        }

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

        public string location
        {
            get { return _location; }
            set
            {
                if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged("location");
                }
            }
        }

        public string department
        {
            get { return _department; }
            set
            {
                if (_department != value)
                {
                    _department = value;
                    OnPropertyChanged("department");
                }
            }
        }

        public string onsite
        {
            get { return _onsite; }
            set
            {
                if (_onsite != value)
                {
                    _onsite = value;
                    OnPropertyChanged("onsite");
                }
            }
        }

        public string type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("type");
                }
            }
        }

        public string range
        {
            get { return _range; }
            set
            {
                if (_range != value)
                {
                    _range = value;
                    OnPropertyChanged("range");
                }
            }
        }

        /// <summary>
        /// Lifted != treats null and a date as different. DateTime equality ignores Kind, so a
        /// value with the same ticks but a different Kind is not stored. Nothing checks that
        /// rangeEnd falls after rangeStart.
        /// </summary>
        public DateTime? rangeEnd
        {
            get { return _rangeEnd; }
            set
            {
                if (_rangeEnd != value)
                {
                    _rangeEnd = value;
                    OnPropertyChanged("rangeEnd");
                }
            }
        }

        public DateTime? rangeStart
        {
            get { return _rangeStart; }
            set
            {
                if (_rangeStart != value)
                {
                    _rangeStart = value;
                    OnPropertyChanged("rangeStart");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so setting 250.00 over 250.0 is no change and the held
        /// value keeps its scale.
        /// </summary>
        public decimal total_cost
        {
            get { return _total_cost; }
            set
            {
                if (_total_cost != value)
                {
                    _total_cost = value;
                    OnPropertyChanged("total_cost");
                }
            }
        }

        public int routesFk
        {
            get { return _routesFk; }
            set
            {
                if (_routesFk != value)
                {
                    _routesFk = value;
                    OnPropertyChanged("routesFk");
                }
            }
        }

        /// <summary>
        /// The notified name is the property name exactly as declared, including its capital S.
        /// Renaming the property without updating the string would make the two differ.
        /// </summary>
        public bool? SecurityListRequired
        {
            get { return _securityListRequired; }
            set
            {
                if (_securityListRequired != value)
                {
                    _securityListRequired = value;
                    OnPropertyChanged("SecurityListRequired");
                }
            }
        }

        public string specialInstructions
        {
            get { return _specialInstructions; }
            set
            {
                if (_specialInstructions != value)
                {
                    _specialInstructions = value;
                    OnPropertyChanged("specialInstructions");
                }
            }
        }

        public int? stopNumber
        {
            get { return _stopNumber; }
            set
            {
                if (_stopNumber != value)
                {
                    _stopNumber = value;
                    OnPropertyChanged("stopNumber");
                }
            }
        }

        public int pk
        {
            get { return _pk; }
            set
            {
                if (_pk != value)
                {
                    _pk = value;
                    OnPropertyChanged("pk");
                }
            }
        }

        /// <summary>
        /// Nullable, so a route row can have no weight. Setting 0 over null counts as a change.
        /// </summary>
        public decimal? TotalWeight
        {
            get { return _totalWeight; }
            set
            {
                if (_totalWeight != value)
                {
                    _totalWeight = value;
                    OnPropertyChanged("TotalWeight");
                }
            }
        }

        public string DeliveryLocation
        {
            get { return _deliveryLocation; }
            set
            {
                if (_deliveryLocation != value)
                {
                    _deliveryLocation = value;
                    OnPropertyChanged("DeliveryLocation");
                }
            }
        }

        public string adres1
        {
            get { return _adres1; }
            set
            {
                if (_adres1 != value)
                {
                    _adres1 = value;
                    OnPropertyChanged("adres1");
                }
            }
        }

        public string SetupInfo
        {
            get { return _setupInfo; }
            set
            {
                if (_setupInfo != value)
                {
                    _setupInfo = value;
                    OnPropertyChanged("SetupInfo");
                }
            }
        }

        /// <summary>
        /// Inside this class the simple name Setup binds to this string property. Code added here
        /// cannot reach Setup.Values the way EventPriceUpdateProcess does unless the name is
        /// qualified.
        /// </summary>
        public string Setup
        {
            get { return _setup; }
            set
            {
                if (_setup != value)
                {
                    _setup = value;
                    OnPropertyChanged("Setup");
                }
            }
        }

        public string FoodDeliveryOnSite
        {
            get { return _foodDeliveryOnSite; }
            set
            {
                if (_foodDeliveryOnSite != value)
                {
                    _foodDeliveryOnSite = value;
                    OnPropertyChanged("FoodDeliveryOnSite");
                }
            }
        }

        /// <summary>
        /// evt_text and eve_text are separate fields, and setting one never changes the other.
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

        public DateTime? eve_date
        {
            get { return _eve_date; }
            set
            {
                if (_eve_date != value)
                {
                    _eve_date = value;
                    OnPropertyChanged("eve_date");
                }
            }
        }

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

        public string eve_text
        {
            get { return _eve_text; }
            set
            {
                if (_eve_text != value)
                {
                    _eve_text = value;
                    OnPropertyChanged("eve_text");
                }
            }
        }

        /// <summary>
        /// List comparison is by reference. Adding or removing items in the held list raises
        /// nothing, and assigning the same list instance does not notify. Only a different list, or
        /// null, does.
        /// </summary>
        public List<IOrderItem> OrderItems
        {
            get { return _orderItems; }
            set
            {
                if (_orderItems != value)
                {
                    _orderItems = value;
                    OnPropertyChanged("OrderItems");
                }
            }
        }
    }
}
