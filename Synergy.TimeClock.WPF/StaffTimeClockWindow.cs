/*
 * A touch-screen time clock where a staff member identifies by badge number or SSN, confirms the
 * name shown, and then checks in, takes or ends a break, or checks out for an event shift.
 * ValiditeCredentials loads the Staff record, and btnYes runs SetupTimeClock, which reads the
 * schedule, picks the shift to act on, and sets the CanCheckIn, CanCheckOut and OnBreak flags. The
 * check-in, break and check-out handlers all act on the row that SetupTimeClock stored. Closing
 * the window and editing a record both need the supervisor password, and printing runs a report
 * filtered to the current staff member.
 */
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Synergy.WebData.Business;
using MiraLix.MM.Main.Business;
using Telerik.Windows.Controls;
using MiraLix.MM.Main.WPF;

namespace Synergy.TimeClock.WPF {
    /// <summary>
    /// Interaction logic for StaffTimeClockWindow.xaml
    /// </summary>
    public sealed partial class StaffTimeClockWindow : mmBusinessWindow, INotifyPropertyChanged {
        /// <summary>
        /// Starts at the time the window opens and is then replaced on each 30-second timer tick
        /// through CurrentDate.
        /// </summary>
        private DateTime _currentDate = Utility.Now;
        private readonly Staff _staff;
        private readonly EventStaff _eventStaff;
        private readonly StaffBreak _staffBreak;
        private readonly Report _report;
        private DispatcherTimer _timer;
        /// <summary>
        /// The shift row that check-in, break and check-out act on; only SetupTimeClock assigns it.
        /// </summary>
        private TimeclockEventStaffView _currentTimeClockEventStaffView;
        private bool _useBadgeNumber;
        private bool _ssnBadgeNumberIsValid;
        private bool _canCheckIn;
        private bool _canCheckOut;
        private bool _showBreakButton;
        private bool _onBreak;

        /// <summary>
        /// The theme is set before InitializeComponent and SetCredentialsMode runs after it,
        /// because SetCredentialsMode uses the named controls that InitializeComponent creates.
        /// </summary>
        public StaffTimeClockWindow() {
            _staff = (Staff)RegisterPrimaryBizObj(new Staff());
            _eventStaff = (EventStaff)RegisterBizObj(new EventStaff());
            _staffBreak = (StaffBreak)RegisterBizObj(new StaffBreak());
            _report = new Report();

            StyleManager.ApplicationTheme = Factory.CreateTheme();
            InitializeComponent();
            SetCredentialsMode();

            // Breaks are enabled only when the setting equals "Yes", in any letter case; a missing
            // setting falls back to "No".
            ShowBreakButton = Utility.GetAppSetting("TimeClockEnableBreaks", "No").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);

            _timer = new DispatcherTimer();
            // Because of this interval, the displayed clock can lag real time by up to 30 seconds.
            _timer.Interval = TimeSpan.FromSeconds(30);
            _timer.Tick += _timer_Tick;
            _timer.Start();
        }

        /// <summary>
        /// After the base handling, the timer is stopped and its handler detached so it no longer
        /// fires for a closed window.
        /// </summary>
        protected override void Window_Closed(object sender, EventArgs e) {
            base.Window_Closed(sender, e);
            _timer.Stop();
            _timer.Tick -= _timer_Tick;
            _timer = null;
        }

        private void SetCredentialsMode() {
            // A tclk_login value of 2 selects badge entry; null or any other value selects SSN
            // entry.
            var loginMode = Setup.Values.tclk_login;
            UseBadgeNumber = loginMode.HasValue && loginMode.Value == 2;
            txtLoginText.Text = UseBadgeNumber ? "Enter or Swipe Your Badge Number" : "Enter Your Social Security Number";
            SetIdControlFocus();
        }

        /// <summary>
        /// Returns the window to its idle state: inputs and messages are cleared, every action flag
        /// is dropped, the grid is emptied and the id box gets focus again.
        /// </summary>
        private void InitilizeControls() {
            txtboxBadgeID.Text = string.Empty;
            txtboxSSN.Value = null;
            txtStaffName.Text = string.Empty;
            txtMessage.Text = string.Empty;
            SsnBadgeNumberIsValid = false;
            CanCheckIn = false;
            CanCheckOut = false;
            OnBreak = false;
            PopulateScheduleGrid(new List<TimeclockEventStaffView>());
            SetIdControlFocus();
        }

        private void SetIdControlFocus() {
            if (UseBadgeNumber)
                txtboxBadgeID.Focus();
            else
                txtboxSSN.Focus();
        }

        /// <summary>
        /// The lookup uses whichever input is active; on a match the name is shown for
        /// confirmation, otherwise a warning appears and the window resets.
        /// </summary>
        private void ValiditeCredentials() {
            if (UseBadgeNumber)
                _staff.GetByBadgeNumber(txtboxBadgeID.Text);
            else
                _staff.GetBySSN(txtboxSSN.Value);

            if (_staff.Entity.HasValues) {
                txtStaffName.Text = _staff.Entity.FullName;
                SsnBadgeNumberIsValid = true;
                return;
            }

            string msg = (UseBadgeNumber) ? "Badge Number is not recognized." : "Social Security Number is not recognized.";
            mmAppWPF.MessageBox.Show(msg, "Number not Recognized", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            InitilizeControls();
        }

        /// <summary>
        /// Flags are cleared first, and resetting SsnBadgeNumberIsValid ends the confirmation step.
        /// The checks run in order: an inactive or terminated status blocks the user, then an open
        /// shift is looked for, then an unstarted shift today; if none matches, the default message
        /// stays.
        /// </summary>
        private void SetupTimeClock() {
            SsnBadgeNumberIsValid = false;
            CanCheckIn = false;
            CanCheckOut = false;
            OnBreak = false;
            string msg = "You are NOT scheduled to work today.";

            if (_staff.Entity.workstatus == "I")
                msg = "You have an 'Inactive' Work Status. You are not permitted to Check-In.";
            else if (_staff.Entity.workstatus == "T")
                msg = "You have a 'Terminated' Work Status. You are not permitted to Check-In.";
            else {
                // Covers seven days before and after today.
                var schedule = GetCurrentSchedule();

                // Checked In
                var checkedIn = (
                    from s in schedule
                    where s.eve_date.HasValue
                    && ((s.eve_date.Value.Date == Utility.Today) || (s.eve_date.Value.Date == Utility.Today.AddDays(-1)))
                    && (s.actstart.IsNotEmpty())
                    && (s.actend.IsEmpty())
                    select s
                ).ToArray();

                if (checkedIn.Any()) {
                    // The query has no ordering, so the first open row in the order the schedule
                    // list returns is used.
                    _currentTimeClockEventStaffView = checkedIn.First();
                    msg = $"You are checked in for event id {_currentTimeClockEventStaffView.eveid} on {_currentTimeClockEventStaffView.eve_date:d} starting at {_currentTimeClockEventStaffView.actstart} at {_currentTimeClockEventStaffView.location}";

                    if (ShowBreakButton) {
                        // Break records store the break start in CheckOut and the end in CheckIn.
                        // The newest record by primary key with no CheckIn means the staff member
                        // is still on break.
                        _staffBreak.GetByEventStaffPk(_currentTimeClockEventStaffView.evs_pk);
                        var current = _staffBreak.EntityList.OrderByDescending(b => b.StaffBreaksPK).FirstOrDefault();
                        OnBreak = (current != null) && !current.CheckIn.HasValue;
                        if (OnBreak) {
                            msg = "You are on break.";
                        }
                    }

                    // Check-out stays blocked while on break; this setter also refreshes CanBreak.
                    CanCheckOut = !OnBreak;
                    PopulateScheduleGrid(schedule);
                } else {
                     // Scheduled
                    var scheduled = (
                        from s in schedule
                        where s.eve_date.HasValue
                        && s.eve_date.Value.Date == Utility.Today
                        && (s.actstart.IsEmpty())
                        orderby s.startdatetime
                        select s
                    ).ToArray();

                    // The ordering by startdatetime makes this the earliest unstarted shift today.
                    if (scheduled.Any()) {
                        _currentTimeClockEventStaffView = scheduled.First();
                        msg = $"You are scheduled to work event id {_currentTimeClockEventStaffView.eveid} starting at {_currentTimeClockEventStaffView.startdatetime:t} at {_currentTimeClockEventStaffView.location}";
                        CanCheckIn = true;
                        PopulateScheduleGrid(schedule);
                    }
                }
            }
            txtMessage.Text = msg;
        }

        private void PopulateScheduleGrid(IEnumerable<TimeclockEventStaffView> schedule) {
            GridData.UpdateFromList(schedule);
        }

        /// <summary>
        /// Cancelling the dialog returns false with no message. Otherwise the trimmed entry is
        /// compared with the trimmed set_timeclkpwd, and a mismatch shows a warning.
        /// </summary>
        private bool OkToUnlock(string prompt) {
            bool isValid = false;
            var text = string.Format("Please enter the {0} password:", prompt);
            var dlg = new InputDialog("Unlock", text, true) { Owner = this };
            if (dlg.ShowDialog().IsTrue()) {
                if (dlg.Result.Trim() == Setup.Values.set_timeclkpwd.Trim())
                    isValid = true;
                else
                    MessageBox.Show("Invalid Password", "Unlock Data", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            return isValid;
        }

        private void _timer_Tick(object sender, EventArgs e) {
            CurrentDate = Utility.Now;
        }

        /// <summary>
        /// Closing the kiosk needs the supervisor password.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e) {
            if (OkToUnlock("supervisor's"))
                Close();
        }

        private void btnValidate_Click(object sender, RoutedEventArgs e) {
            ValiditeCredentials();
        }

        /// <summary>
        /// Confirms that the name shown belongs to the person at the clock.
        /// </summary>
        private void btnYes_Click(object sender, RoutedEventArgs e) {
            SetupTimeClock();
        }

        private List<TimeclockEventStaffView> GetCurrentSchedule() {
            return _eventStaff.GetTimeclockEventStaffViews(_staff.Entity.staid, Utility.Today.AddDays(-7), Utility.Today.AddDays(7));
        }

        /// <summary>
        /// Rejects the displayed name and starts over.
        /// </summary>
        private void btnNo_Click(object sender, RoutedEventArgs e) {
            InitilizeControls();
        }

        /// <summary>
        /// Success is detected only when the returned message contains "Thank You". Any other reply
        /// is shown and the flags stay as they are. On success, CanCheckOut becomes true, which
        /// also enables CanBreak.
        /// </summary>
        private void btnCheckIn_Click(object sender, RoutedEventArgs e) {
            txtMessage.Text = _eventStaff.TimeClockCheckIn(_currentTimeClockEventStaffView.evs_pk);
            if (txtMessage.Text.Contains("Thank You")) {
                PopulateScheduleGrid(GetCurrentSchedule());
                CanCheckIn = false;
                CanCheckOut = true;
            }
        }

        /// <summary>
        /// Uses the break list loaded by SetupTimeClock. Ending a break stamps CheckIn and the edit
        /// fields on the newest open break. Starting a break saves a new record for the current
        /// shift with CheckOut set to now.
        /// </summary>
        private void btnBreak_Click(object sender, RoutedEventArgs e) {
            if (OnBreak) {
                var current = _staffBreak.EntityList.OrderByDescending(b => b.StaffBreaksPK).FirstOrDefault();
                if (current != null && !current.CheckIn.HasValue) {
                    current.CheckIn = Utility.Now;
                    current.Edited = Utility.Now;
                    current.EditedBy = _staff.Entity.staid.ToString();
                    _staffBreak.SaveEntity(current);
                    txtMessage.Text = "Going off break";
                    OnBreak = false;
                } else {
                    txtMessage.Text = "You are not on break";
                }
            }  else {
                var newBreak = _staffBreak.NewEntity();
                newBreak.EventStaffFk = _currentTimeClockEventStaffView.evs_pk;
                newBreak.CheckOut = Utility.Now;
                newBreak.CreatedBy = _staff.Entity.staid.ToString();
                newBreak.Created = Utility.Now;
                _staffBreak.SaveEntity(newBreak);
                txtMessage.Text = "Going on break";
                OnBreak = true;
            }
            // Keeps check-out unavailable while a break is open.
            CanCheckOut = !OnBreak;
        } 

        /// <summary>
        /// SetupTimeClock then recomputes the flags, and its own message replaces the text returned
        /// by TimeClockCheckOut.
        /// </summary>
        private void btnCheckOut_Click(object sender, RoutedEventArgs e) {
            txtMessage.Text = _eventStaff.TimeClockCheckOut(_currentTimeClockEventStaffView.evs_pk);
            PopulateScheduleGrid(GetCurrentSchedule());
            SetupTimeClock();
        }
       
        private void btnExit_Click(object sender, RoutedEventArgs e) {
            InitilizeControls();
        }

        /// <summary>
        /// Needs the supervisor password and a selected grid row. The edit window opens modally for
        /// that row's evs_pk, and the schedule is reloaded afterwards to show the edits.
        /// </summary>
        private void btnViewSecurity_Click(object sender, RoutedEventArgs e) {
            if (OkToUnlock("supervisor's")) {
                var entity = grdSchedule.SelectedItem as TimeclockEventStaffView;
                if (entity != null) {
                    mmAppWPF.WindowManager.ShowDialog(
                        new StaffTimeClockEditWindow(entity.evs_pk),
                        ownerWindow: this);
                    PopulateScheduleGrid(GetCurrentSchedule());
                } else {
                    MessageBox.Show("Please select a record first.", "Edit Record", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Opens a numeric keypad for touch entry that allows leading zeros. The masked SSN input
        /// takes the result only when the keypad returns true.
        /// </summary>
        private void txtboxSSN_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            var txt = sender as RadMaskedTextInput;
            if (txt != null) {
                var dlg = new NumericKeypadWindow(isInteger: true, allowLeadingZero: true);
                if (mmAppWPF.WindowManager.ShowDialog(dlg, ownerWindow: this).IsTrue())
                    txt.Value = dlg.Result;
            }
        }

        /// <summary>
        /// Works the same way as the SSN keypad handler but fills a plain TextBox, such as the
        /// badge box.
        /// </summary>
        private void txtbox_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            var txt = sender as TextBox;
            if (txt != null) {
                var dlg = new NumericKeypadWindow(isInteger: true, allowLeadingZero: true);
                if (mmAppWPF.WindowManager.ShowDialog(dlg, ownerWindow: this).IsTrue())
                    txt.Text = dlg.Result;
            }
        }

        /// <summary>
        /// The report name comes from the TimeClockReport app setting and must match a WebReport
        /// entry. A missing setting and a missing entry each show their own error.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e) {
            var reportName = Utility.GetAppSetting("TimeClockReport");
            if (reportName.IsNotEmpty()) {
                var we = new WebReport().GetByReportName(reportName);
                if (we != null && we.HasValues)
                    GenerateReport(we);
                else
                    MessageBox.Show("Missing WebReport entry.", "Reporting Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            } else {
                MessageBox.Show("Missing TimeClockReport Appsetting.", "Reporting Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Cancelling the format dialog, or a null result, ends the method without doing anything.
        /// A viewer is created only for the ReportViewer format, so every other format passes null.
        /// Report calls back into SetReportParameters and GetReportFileName.
        /// </summary>
        private void GenerateReport(WebReportEntity entity) {

            var dlg = new ReportingDialog();
            var result = mmAppWPF.WindowManager.ShowDialog(dlg, ownerWindow: this);
            if (!result.HasValue || !result.Value)
                return;

            this.DisplayWaitCursor();

            WPFReportViewer viewer = null;
            if (dlg.ReportFormat == Report.ReportFormat.ReportViewer)
                viewer = new WPFReportViewer();

            bool success = _report.GenerateReport(
                entity,
                dlg.ReportFormat,
                SetReportParameters,
                GetReportFileName,
                dlg.SelectedPrinter,
                true,
                viewer?.ReportViewer);

            if (success) {
                this.DisplayDefaultCursor();
                if (viewer != null && dlg.ReportFormat == Report.ReportFormat.ReportViewer)
                    viewer.Show();
            } else {
                this.DisplayDefaultCursor();
                MessageBox.Show(string.Format("Unable to generate report {0}: {1}", entity.ReportName, _report.ReportError), "Report Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Each key in ReportParameters must be known, and only "Filter" is. It is set to the staid
        /// in parentheses, so staid 42 gives "(42)". Any other key shows an error, stops the loop
        /// and returns false. An empty key set returns true.
        /// </summary>
        public bool SetReportParameters(WebReportEntity entity) {
            bool success = true;

            foreach (var key in this._report.ReportParameters.AllKeys) {
                bool found = true;
                switch (key) {
                    case "Filter":
                        _report.ReportParameters[key] = string.Format("({0})", _staff.Entity.staid);
                        break;
                    default:
                        found = false;
                        break;
                }

                if (!found) {
                    MessageBox.Show(string.Format("No value set for the {0} parameter in report: {1}.", key, entity.ReportName), "Error");
                    success = false;
                    break;
                }
            }

            return success;
        }

        /// <summary>
        /// The staid and the yyyyMMdd date are joined with no separator. For example, report
        /// "Hours" and staid 42 give "Hours_42" followed by eight date digits.
        /// </summary>
        public string GetReportFileName(string reportName) {
            return $"{reportName}_{_staff.Entity.staid}{(Utility.Now.ToString("yyyyMMdd"))}";
        }

        /// <summary>
        /// Raises PropertyChanged only when the value actually changes.
        /// </summary>
        public bool UseBadgeNumber {
            get => _useBadgeNumber;
            set {
                if (_useBadgeNumber != value) {
                    _useBadgeNumber = value;
                    OnPropertyChanged("UseBadgeNumber");
                }
            }
        }

        /// <summary>
        /// Unlike UseBadgeNumber, this setter raises PropertyChanged on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        public bool SsnBadgeNumberIsValid {
            get => _ssnBadgeNumberIsValid;
            set { _ssnBadgeNumberIsValid = value; OnPropertyChanged("SsnBadgeNumberIsValid"); }
        }

        public bool CanCheckIn {
            get => _canCheckIn;
            set { _canCheckIn = value; OnPropertyChanged("CanCheckIn"); }
        }

        public bool CanCheckOut {
            get => _canCheckOut;
            // CanBreak is derived from this value, so its change is raised here as well.
            set { _canCheckOut = value; OnPropertyChanged("CanCheckOut"); OnPropertyChanged("CanBreak"); }
        }

        public DateTime CurrentDate {
            get => _currentDate;
            set { _currentDate = value; OnPropertyChanged("CurrentDate"); }
        }

        public bool ShowBreakButton {
            get => _showBreakButton;
            set { 
                if (_showBreakButton != value) {
                    _showBreakButton = value; 
                    OnPropertyChanged("ShowBreakButton"); 
                }
            }
        }

        /// <summary>
        /// Also raises change notices for BreakButtonContent and CanBreak, because both are derived
        /// from OnBreak.
        /// </summary>
        public bool OnBreak {
            get => _onBreak;
            set { 
                if (_onBreak != value) { 
                    _onBreak = value; 
                    OnPropertyChanged("OnBreak"); 
                    OnPropertyChanged("BreakButtonContent"); 
                    OnPropertyChanged("CanBreak");
                }
            }
        }

        public string BreakButtonContent => OnBreak ? "End Break" : "Take Break";

        // A break can be taken or ended only on an open shift found by SetupTimeClock or a check-in.
        public bool CanBreak => CanCheckOut || OnBreak;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is read once for the null check and read again for the call.
        /// </summary>
        private void OnPropertyChanged(string property) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// The same readonly instance lasts for the window's lifetime. PopulateScheduleGrid updates
        /// its contents through UpdateFromList rather than replacing it, so GridData itself never
        /// raises a change notice.
        /// </summary>
        public ObservableCollection<TimeclockEventStaffView> GridData => _gridData;
        private readonly ObservableCollection<TimeclockEventStaffView> _gridData = new ObservableCollection<TimeclockEventStaffView>();
    }
}
