/*
 * Holds one exported row: salesperson, event id, name and date, customer name and contact, revenue
 * code, invoice amount, commission percent and amount, event status and a report sequence value.
 * Each setter stores its value and calls OnPropertyChanged with the property name only when the
 * value differs; nothing here computes or checks any field.
 */
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class ExportSelreTroData : SynergyViewBase
    {
        #region "Field Variables"

        private string _salesperson;

        private int _eventId;

        private string _eventName;

        private string _customerName;

        private string _customerContact;

        /// <summary>
        /// Not nullable, unlike the event dates in the other views, so an unset row holds
        /// DateTime.MinValue instead of null; equality compares ticks only, so a Local and a Utc
        /// value with the same ticks raise no notification.
        /// </summary>
        private System.DateTime _eventDate;

        private string _revenueCode;

        private decimal _invoiceAmount;

        /// <summary>
        /// CommissionPct and CommissionAmt are stored separately and CommissionAmt is not derived
        /// here, so changing InvoiceAmount or CommissionPct leaves the amount as it was.
        /// </summary>
        private decimal _commissionPct;

        private decimal _commissionAmt;

        private string _eventStatus;

        /// <summary>
        /// Decimal, so values such as 1.5 between 1 and 2 can be held; equality ignores scale, so
        /// 2.0 replacing 2 raises no notification.
        /// </summary>
        private decimal _reportSequenceOrder;
        #endregion

        #region "Public Properties"

        public string Salesperson 
        { 
            get { return _salesperson; }
            // Compared ordinally and case-sensitively, so a change in letter case alone notifies.
            set { if (_salesperson != value)
                {
                    _salesperson = value;
                    OnPropertyChanged("Salesperson");
                } 
            }
        }

        public int EventId 
        { 
            get { return _eventId; }
            set { if (_eventId != value)
                {
                    _eventId = value;
                    OnPropertyChanged("EventId");
                } 
            }
        }

        public string EventName 
        { 
            get { return _eventName; }
            set { if (_eventName != value)
                {
                    _eventName = value;
                    OnPropertyChanged("EventName");
                } 
            }
        }

        public string CustomerName 
        { 
            get { return _customerName; }
            set { if (_customerName != value)
                {
                    _customerName = value;
                    OnPropertyChanged("CustomerName");
                } 
            }
        }

        public string CustomerContact 
        { 
            get { return _customerContact; }
            set { if (_customerContact != value)
                {
                    _customerContact = value;
                    OnPropertyChanged("CustomerContact");
                } 
            }
        }

        public System.DateTime EventDate 
        { 
            get { return _eventDate; }
            set { if (_eventDate != value)
                {
                    _eventDate = value;
                    OnPropertyChanged("EventDate");
                } 
            }
        }

        public string RevenueCode 
        { 
            get { return _revenueCode; }
            set { if (_revenueCode != value)
                {
                    _revenueCode = value;
                    OnPropertyChanged("RevenueCode");
                } 
            }
        }

        public decimal InvoiceAmount 
        { 
            get { return _invoiceAmount; }
            set { if (_invoiceAmount != value)
                {
                    _invoiceAmount = value;
                    OnPropertyChanged("InvoiceAmount");
                } 
            }
        }

        public decimal CommissionPct 
        { 
            get { return _commissionPct; }
            set { if (_commissionPct != value)
                {
                    _commissionPct = value;
                    OnPropertyChanged("CommissionPct");
                } 
            }
        }

        public decimal CommissionAmt 
        { 
            get { return _commissionAmt; }
            set { if (_commissionAmt != value)
                {
                    _commissionAmt = value;
                    OnPropertyChanged("CommissionAmt");
                } 
            }
        }

        public string EventStatus 
        { 
            get { return _eventStatus; }
            set { if (_eventStatus != value)
                {
                    _eventStatus = value;
                    OnPropertyChanged("EventStatus");
                } 
            }
        }

        public decimal ReportSequenceOrder 
        { 
            get { return _reportSequenceOrder; }
            set { if (_reportSequenceOrder != value)
                {
                    _reportSequenceOrder = value;
                    OnPropertyChanged("ReportSequenceOrder");
                } 
            }
        }
        #endregion
    }
}
