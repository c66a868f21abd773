/*
 * Bindable row of salesperson goal figures, filled by SalesPersonGoals.GetSalesGoalDisplayViews:
 * id, salesperson, cost center, goal, actual, shortage and last edit. Each setter stores the value
 * and calls OnPropertyChanged, inherited from SynergyViewBase, only when the new value differs.
 */
using System;

namespace Synergy.WebData.Business
{
    public class SalesGoalDisplayView : SynergyViewBase
    {
        private int _id;
        private string _salesperson;
        private decimal _goal;
        private decimal _actual;
        /// <summary>
        /// Backing field of the Shortage property.
        /// </summary>
        private decimal _myProperty;
        private string _editedBy;
        private DateTime? _edited;
        private string _costCenter;


        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        public string Salesperson
        {
            get { return _salesperson; }
            set
            {
                if (_salesperson != value)
                {
                    _salesperson = value;
                    OnPropertyChanged("Salesperson");
                }
            }
        }

        /// <summary>
        /// Decimal comparison ignores scale, so setting 1000.00 over 1000 raises no event.
        /// </summary>
        public decimal Goal
        {
            get { return _goal; }
            set
            {
                if (_goal != value)
                {
                    _goal = value;
                    OnPropertyChanged("Goal");
                }
            }
        }

        public decimal Actual
        {
            get { return _actual; }
            set
            {
                if (_actual != value)
                {
                    _actual = value;
                    OnPropertyChanged("Actual");
                }
            }
        }

        /// <summary>
        /// Shortage holds the query's Shortage column as read. It is not worked out from Goal and
        /// Actual, so it does not change when they do.
        /// </summary>
        public decimal Shortage
        {
            get { return _myProperty; }
            set
            {
                if (_myProperty != value)
                {
                    _myProperty = value;
                    OnPropertyChanged("Shortage");
                }
            }
        }

        public string EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    OnPropertyChanged("EditedBy");
                }
            }
        }

        /// <summary>
        /// For nullable dates, clearing a set date raises a change, while clearing one that is
        /// already null does not.
        /// </summary>
        public DateTime? Edited
        {
            get { return _edited; }
            set
            {
                if (_edited != value)
                {
                    _edited = value;
                    OnPropertyChanged("Edited");
                }
            }
        }

        public string CostCenter
        {
            get { return _costCenter; }
            set
            {
                if (_costCenter != value)
                {
                    _costCenter = value;
                    OnPropertyChanged("CostCenter");
                }
            }
        }
    }
}
