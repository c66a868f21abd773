/*
 * Carries one row of an accounting analysis that places Number, Name, Date and Amount beside
 * EventName, EventDate and FinalCost, along with Delta, DatesDiffer, DisplayColor and a list of
 * order items. All twelve properties follow one pattern. The setter stores the value and calls the
 * inherited OnPropertyChanged with nameof the property, but only when the new value differs from
 * the backing field. No property is computed here: Delta, DatesDiffer and DisplayColor are set
 * from outside like every other field.
 */
using System;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
    public class PsAccountingAnalysisView : SynergyViewBase
    {
        private int _eventId;
        private string _number;
        private string _name;
        private DateTime? _date;
        private decimal? _amount;
        private string _eventName;
        private DateTime? _eventDate;
        private decimal? _finalCost;
        private decimal? _delta;
        private bool? _datesDiffer;
        private string _displayColor;
        private List<IOrderItem> _orderItems;

        /// <summary>
        /// EventId is a plain int that defaults to 0, so assigning 0 to a fresh instance makes no
        /// call. Every other value-type field in this class is nullable and starts as null.
        /// </summary>
        public int EventId
        {
            get => _eventId;
            set
            {
                if (_eventId != value)
                {
                    _eventId = value;
                    OnPropertyChanged(nameof(EventId));
                }
            }
        }

        public string Number
        {
            get => _number;
            set
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged(nameof(Number));
                }
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        /// <summary>
        /// DateTime comparison uses ticks only, so assigning the same instant with a different Kind
        /// counts as equal and keeps the Kind already stored. Null to a date, or a date to null, is
        /// a change.
        /// </summary>
        public DateTime? Date
        {
            get => _date;
            set
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged(nameof(Date));
                }
            }
        }

        /// <summary>
        /// Amount, FinalCost and Delta are nullable decimals. Null differs from 0m, so setting 0m
        /// on a new instance does notify, whereas 5.0m and 5.00m compare equal and do not.
        /// </summary>
        public decimal? Amount
        {
            get => _amount;
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged(nameof(Amount));
                }
            }
        }

        public string EventName
        {
            get => _eventName;
            set
            {
                if (_eventName != value)
                {
                    _eventName = value;
                    OnPropertyChanged(nameof(EventName));
                }
            }
        }

        public DateTime? EventDate
        {
            get => _eventDate;
            set
            {
                if (_eventDate != value)
                {
                    _eventDate = value;
                    OnPropertyChanged(nameof(EventDate));
                }
            }
        }

        public decimal? FinalCost
        {
            get => _finalCost;
            set
            {
                if (_finalCost != value)
                {
                    _finalCost = value;
                    OnPropertyChanged(nameof(FinalCost));
                }
            }
        }

        /// <summary>
        /// Delta is stored exactly as given. Setting Amount or FinalCost afterwards leaves Delta
        /// unchanged, so a caller that changes either must also set Delta to keep the three
        /// consistent.
        /// </summary>
        public decimal? Delta
        {
            get => _delta;
            set
            {
                if (_delta != value)
                {
                    _delta = value;
                    OnPropertyChanged(nameof(Delta));
                }
            }
        }

        /// <summary>
        /// DatesDiffer has three states. Moving from null to false is a change and notifies, even
        /// though false is what a plain bool would start with.
        /// </summary>
        public bool? DatesDiffer
        {
            get => _datesDiffer;
            set
            {
                if (_datesDiffer != value)
                {
                    _datesDiffer = value;
                    OnPropertyChanged(nameof(DatesDiffer));
                }
            }
        }

        /// <summary>
        /// DisplayColor is free text. Strings compare by content, so a different string instance
        /// with the same characters makes no call.
        /// </summary>
        public string DisplayColor
        {
            get => _displayColor;
            set
            {
                if (_displayColor != value)
                {
                    _displayColor = value;
                    OnPropertyChanged(nameof(DisplayColor));
                }
            }
        }

        /// <summary>
        /// The comparison is by reference. Assigning a new list with the same items notifies, while
        /// adding to or removing from the current list changes nothing here and makes no call. The
        /// view holds the caller's list itself, so later edits the caller makes to that list show
        /// through OrderItems.
        /// </summary>
        public List<IOrderItem> OrderItems
        {
            get => _orderItems;
            set
            {
                if (_orderItems != value)
                {
                    _orderItems = value;
                    OnPropertyChanged(nameof(OrderItems));
                }
            }
        }
    }
}
