/*
 * Supervisor edit window for a single event staff record loaded by primary key. The private
 * constructor registers an EventStaff business object as the window's primary one before building
 * the UI. The public constructor loads the entity into CurrentEventStaff for binding. Save stamps
 * the last action, saves, and when the rules pass recalculates actual hours for that record and
 * closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Synergy.WebData.Business;

using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.WPF;

namespace Synergy.TimeClock.WPF
{
    public sealed partial class StaffTimeClockEditWindow : mmBusinessWindow,INotifyPropertyChanged
    {
        /// <summary>
        /// The one business object used to load, save and recalculate hours for this window.
        /// </summary>
        private readonly EventStaff _eventStaff;

        private EventStaffEntity _currentEventStaff;
        public EventStaffEntity CurrentEventStaff
        {
            get { return _currentEventStaff; }
            set
            {
                if (_currentEventStaff != value)
                {
                    _currentEventStaff = value;
                    OnPropertyChanged("CurrentEventStaff");
                }
            }
        }

        #region Constructor

        /// <summary>
        /// Default private constructor.
        /// </summary>
        private StaffTimeClockEditWindow()
        {
            _eventStaff = RegisterPrimaryBizObj(new EventStaff()) as EventStaff;

            InitializeComponent();
        }

        /// <summary>
        /// Public constructor that sets the current event staff record to the passed pk.
        /// </summary>
        /// <param name="eventStaffPk"></param>
        public StaffTimeClockEditWindow(int eventStaffPk)
            : this()
        {
            // Loading runs after InitializeComponent, and the setter raises CurrentEventStaff so
            // bindings pick up the record.
            CurrentEventStaff=_eventStaff.GetByPk(eventStaffPk);
        }

        #endregion Constructor

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The stamp is written to the business object's Entity before SaveEntity runs on
            // CurrentEventStaff.
            _eventStaff.Entity.last_actn = "Supervisor update";
            var saveResult = SaveEntity(_eventStaff, CurrentEventStaff);

            // If rules fail, no hours are recalculated and the window stays open with the edits.
            if (saveResult == MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed)
            {
                // Recalculates using evs_pk of the entity just saved.
                _eventStaff.UpdateActualHoursForOneDay(_eventStaff.Entity.evs_pk, 0);
                Close();
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
