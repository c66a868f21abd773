/*
 * Holds one row of cash-receipt export data in seven properties built on the base class. Each
 * setter compares the incoming value with its backing field. Only when they differ does it store
 * the value and then call OnPropertyChanged with the name that nameof produces, so renaming a
 * property keeps the passed name in step. Assigning a value equal to the current one leaves the
 * field untouched and makes no call.
 */
using System;

namespace Synergy.WebData.Business
{
    public class GalmelinCashReceiptsExportView : SynergyViewBase
    {
        private DateTime? _date;
        private decimal _amount;
        private string _payee;
        private string _description;
        private int _checkNumber;
        private string _reference;
        private DateTime? _eventDate;

        /// <summary>
        /// Date and EventDate are separate nullable dates. The lifted != treats two nulls as equal,
        /// so clearing an already null Date makes no call, while going from null to any date does.
        /// DateTime equality looks only at ticks, so a value with the same ticks but a different
        /// Kind counts as equal, and the stored Kind is kept.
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
        /// Decimal equality ignores scale. With Amount at 1.0m, assigning 1.00m compares equal, so
        /// the field keeps its single decimal place and no change is reported.
        /// </summary>
        public decimal Amount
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

        public string Payee
        {
            get => _payee;
            set
            {
                if (_payee != value)
                {
                    _payee = value;
                    OnPropertyChanged(nameof(Payee));
                }
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged(nameof(Description));
                }
            }
        }

        /// <summary>
        /// CheckNumber starts at 0, so setting 0 on a new instance makes no call, while any other
        /// number does.
        /// </summary>
        public int CheckNumber
        {
            get => _checkNumber;
            set
            {
                if (_checkNumber != value)
                {
                    _checkNumber = value;
                    OnPropertyChanged(nameof(CheckNumber));
                }
            }
        }

        public string Reference
        {
            get => _reference;
            set
            {
                if (_reference != value)
                {
                    _reference = value;
                    OnPropertyChanged(nameof(Reference));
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
    }
}
