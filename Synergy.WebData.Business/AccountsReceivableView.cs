/*
 * Holds one record's values as mapped fields, each exposed through a property that stores the
 * value and calls the inherited OnPropertyChanged with that property's name. The call happens only
 * when the new value differs from the stored one, so assigning the value a property already holds
 * changes nothing and notifies nobody. No property reads or writes another, so BalanceDue,
 * finalcost and totalpaid keep exactly what they were assigned and are never derived from each
 * other here.
 */
using System;

namespace Synergy.WebData.Business
{
    public class AccountsReceivableView : SynergyViewBase
    {
        #region mapped fields

        /// <summary>
        /// Backing fields start at their defaults, 0 for numbers and null for strings and the
        /// nullable date, until a setter writes them; the properties below are the only members
        /// here that assign them.
        /// </summary>
        int _eveid;
        /// <summary>
        /// Nullable, so an unset date stays null rather than becoming DateTime.MinValue.
        /// </summary>
        DateTime? _eve_date;
        string _costcenter;
        string _cus_name;
        int _cusid;
        string _cussper;
        string _terms;
        decimal _balanceDue;
        decimal _finalcost;
        decimal _totalpaid;
        string _ctp_text;
        string _evt_text;
        string _locationXt;
        string _eve_stat;

        public int eveid
        {
            get { return _eveid; }
            set
            {
                // Skips both the store and the notification when the value is unchanged; assigning
                // 5 over 5 does nothing, while 5 over 0 stores and notifies.
                if (_eveid != value)
                {
                    _eveid = value;
                    OnPropertyChanged("eveid");
                }
            }
        }
        public DateTime? eve_date
        {
            get { return _eve_date; }
            set
            {
                // The lifted comparison treats null over null as no change, and a date over null,
                // or null over a date, as a change.
                if (_eve_date != value)
                {
                    _eve_date = value;
                    OnPropertyChanged("eve_date");
                }
            }
        }
        public string costcenter
        {
            get { return _costcenter; }
            set
            {
                // String != compares content ordinally, so a different instance with the same text
                // is skipped, but "A" over "a", or "" over null, counts as a change.
                if (_costcenter != value)
                {
                    _costcenter = value;
                    OnPropertyChanged("costcenter");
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
        public string Terms
        {
            get { return _terms; }
            set
            {
                if (_terms != value)
                {
                    _terms = value;
                    // The literal is "Terms" to match the property name, not the lower-case field;
                    // notifications carry property names.
                    OnPropertyChanged("Terms");
                }
            }
        }
        public decimal BalanceDue
        {
            get { return _balanceDue; }
            set
            {
                // Decimal equality ignores scale: assigning 10.00m over 10.0m compares equal, so
                // the stored 10.0m keeps its scale and no notification is raised.
                if (_balanceDue != value)
                {
                    _balanceDue = value;
                    OnPropertyChanged("BalanceDue");
                }
            }
        }
        public decimal finalcost
        {
            get { return _finalcost; }
            set
            {
                if (_finalcost != value)
                {
                    _finalcost = value;
                    OnPropertyChanged("finalcost");
                }
            }
        }
        /// <summary>
        /// Setting totalpaid or finalcost does not recompute BalanceDue or notify under its name;
        /// callers must assign each one themselves.
        /// </summary>
        public decimal totalpaid
        {
            get { return _totalpaid; }
            set
            {
                if (_totalpaid != value)
                {
                    _totalpaid = value;
                    OnPropertyChanged("totalpaid");
                }
            }
        }
        public string ctp_text
        {
            get { return _ctp_text; }
            set
            {
                if (_ctp_text != value)
                {
                    _ctp_text = value;
                    OnPropertyChanged("ctp_text");
                }
            }
        }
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
        public string locationXt
        {
            get { return _locationXt; }
            set
            {
                if (_locationXt != value)
                {
                    _locationXt = value;
                    OnPropertyChanged("locationXt");
                }
            }
        }
        public string eve_stat
        {
            get { return _eve_stat; }
            set
            {
                if (_eve_stat != value)
                {
                    _eve_stat = value;
                    // Every setter passes a hand-written literal naming its own property, so
                    // renaming a property means updating its literal to match.
                    OnPropertyChanged("eve_stat");
                }
            }
        }


        #endregion
    } //End AccountsReceivableView
}
