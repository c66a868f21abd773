/*
 * Presents a recurrence editor (daily, weekly, monthly or yearly) and expands the chosen pattern
 * into a concrete list of dates. The constructor seeds the daily interval and fills the combo-box
 * sources. An OK click runs BuildDates, which validates the inputs, replaces Dates and fills it
 * through one loop per pattern. Each loop stops through Done, either once the next candidate
 * passes the end date or once Dates reaches the occurrence count. After a successful build, or
 * after Cancel sets Dates to null, RecurrenceCompleted carries the current Dates list to its
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Synergy.WebData.Business;

namespace Synergy.WPF.Controls
{
    /// <summary>
    /// Interaction logic for RecurrenceControl.xaml
    /// </summary>
    public partial class RecurrenceControl : UserControl, INotifyPropertyChanged
    {
        public static readonly DependencyProperty StartDateProperty =
            DependencyProperty.Register("StartDate", typeof(DateTime?), typeof(RecurrenceControl), new PropertyMetadata(null));

        /// <summary>
        /// Binds two-way by default, so assigning a new list (BuildDates) or null (Cancel) reaches
        /// a bound source without declaring Mode=TwoWay. Items added to the plain List afterwards
        /// raise no change notification.
        /// </summary>
        public static readonly DependencyProperty DatesProperty =
            DependencyProperty.Register("Dates", typeof(List<DateTime>), typeof(RecurrenceControl),
                                        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Set from RbEndBy at the start of every BuildDates call and read by Done and the monthly
        /// and yearly loops to choose between end-date and occurrence-count termination.
        /// </summary>
        private bool _useEndDate;
        /// <summary>
        /// A public delegate field rather than an event, invoked by OnRecurrenceCompleted after a
        /// successful OK or after Cancel.
        /// </summary>
        public EventHandler<RecurrenceCompletedEventArgs> RecurrenceCompleted;

        public DateTime? StartDate
        {
            get { return (DateTime?)GetValue(StartDateProperty); }
            set { SetValue(StartDateProperty, value); }
        }

        public List<DateTime> Dates
        {
            get { return (List<DateTime>)GetValue(DatesProperty); }
            set { SetValue(DatesProperty, value); }
        }

        public RecurrenceControl()
        {
            InitializeComponent();
            // Defaults the daily interval to 1 so the "every N days" path passes its zero check
            // without user input.
            TxtDailyDays.Text = "1";
            PopulateComboBoxes();
        }

        /// <summary>
        /// Get-only collections for XAML binding: the instances never change, and their contents
        /// are set once by PopulateComboBoxes.
        /// </summary>
        public ObservableRangeCollection<string> MonthlyOrdinals { get; } = new ObservableRangeCollection<string>();

        public ObservableRangeCollection<Tuple<string, int>> MonthlyDays { get; } = new ObservableRangeCollection<Tuple<string, int>>();

        public ObservableRangeCollection<Tuple<string, int>> YearlyMonths { get; } = new ObservableRangeCollection<Tuple<string, int>>();

        public ObservableRangeCollection<string> YearlyOrdinals { get; } = new ObservableRangeCollection<string>();

        public ObservableRangeCollection<Tuple<string, int>> YearlyDays { get; } = new ObservableRangeCollection<Tuple<string, int>>();

        public ObservableRangeCollection<Tuple<string, int>> YearlyMonths2 { get; } = new ObservableRangeCollection<Tuple<string, int>>();

        /// <summary>
        /// Waits 100 ms, then fills the start picker with Utility.Today only if it is still empty,
        /// so a date already chosen is kept. As async void, any exception here cannot be observed
        /// by a caller.
        /// </summary>
        private async void RecurrenceControl_OnLoaded(object sender, RoutedEventArgs e)
        {
            await Task.Delay(100);
            if (!DpStart.SelectedDate.HasValue)
            {
                DpStart.SelectedDate = Utility.Today;
            }
        }

        /// <summary>
        /// The same ordinal, weekday and month lists feed both the monthly and yearly collections.
        /// </summary>
        private void PopulateComboBoxes()
        {
            // Monthly ordinals
            var ordinals = GetOrdinals();
            MonthlyOrdinals.ReplaceRange(ordinals);

            // Yearly ordinals
            YearlyOrdinals.ReplaceRange(ordinals);

            // Monthly days
            var daysOfWeek = GetDaysOfWeek();
            MonthlyDays.ReplaceRange(daysOfWeek);

            // Yearly days
            YearlyDays.ReplaceRange(daysOfWeek);

            // Months of year
            var monthsOfYear = GetMonthsOfYear();
            YearlyMonths.ReplaceRange(monthsOfYear);

            // Months of year(2)
            YearlyMonths2.ReplaceRange(monthsOfYear);
        }

        /// <summary>
        /// Values follow System.DayOfWeek numbering (Sunday = 0, Monday = 1), even though the
        /// display order starts on Monday. NthDayOfWeekInMonth compares them against
        /// (int)DayOfWeek.
        /// </summary>
        private List<Tuple<string, int>> GetDaysOfWeek()
        {
            return new List<Tuple<string, int>>
                       {
                           new Tuple<string, int>("Monday", 1),
                           new Tuple<string, int>("Tuesday", 2),
                           new Tuple<string, int>("Wednesday", 3),
                           new Tuple<string, int>("Thursday", 4),
                           new Tuple<string, int>("Friday", 5),
                           new Tuple<string, int>("Saturday", 6),
                           new Tuple<string, int>("Sunday", 0)
                       };
        }

        /// <summary>
        /// Values 1 to 12 are DateTime month numbers, passed straight into DateTime constructors
        /// and NotValidDate.
        /// </summary>
        private List<Tuple<string, int>> GetMonthsOfYear()
        {
            return new List<Tuple<string, int>>
                       {
                           new Tuple<string, int>("January", 1),
                           new Tuple<string, int>("February", 2),
                           new Tuple<string, int>("March", 3),
                           new Tuple<string, int>("April", 4),
                           new Tuple<string, int>("May", 5),
                           new Tuple<string, int>("June", 6),
                           new Tuple<string, int>("July", 7),
                           new Tuple<string, int>("August", 8),
                           new Tuple<string, int>("September", 9),
                           new Tuple<string, int>("October", 10),
                           new Tuple<string, int>("November", 11),
                           new Tuple<string, int>("December", 12)
                       };
        }

        /// <summary>
        /// These strings must match the switch labels in NthDayOfWeekInMonth exactly; any other
        /// text throws there.
        /// </summary>
        private List<string> GetOrdinals()
        {
            return new List<string>
                       {
                           "first",
                           "second",
                           "third",
                           "fourth",
                           "last"
                       };
        }

        /// <summary>
        /// On a validation failure or an exception a warning is shown and false is returned, so
        /// BtnOk_OnClick raises no RecurrenceCompleted and the user can correct the entry.
        /// </summary>
        private bool BuildDates()
        {
            try
            {
                // RbEndBy is read again further down, so both reads see the same state within one
                // call.
                _useEndDate = RbEndBy.IsChecked == true;

                // TryParse yields 0 for empty or non-numeric text, so 0 means "missing". The count
                // is only checked in count mode and is ignored when ending by date.
                int.TryParse(TxtOccurrences.Text, out var occurrences);
                if (!_useEndDate && occurrences == 0)
                {
                    MessageBox.Show("occurrences is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                // Dates is replaced before the start-date check, so a validation failure from here
                // on leaves an empty list rather than the previous result.
                Dates = new List<DateTime>();
                if (!DpStart.SelectedDate.HasValue)
                {
                    MessageBox.Show("Start date is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
                var currentDate = DpStart.SelectedDate.Value;

                DateTime? endDate;
                if (RbEndBy.IsChecked == true)
                {
                    if (!DpEnd.SelectedDate.HasValue)
                    {
                        MessageBox.Show("End by date is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                    endDate = DpEnd.SelectedDate.Value;
                    // An end date equal to the start date passes and produces at most the dates on
                    // that day.
                    if (endDate < currentDate)
                    {
                        MessageBox.Show("End date must be after start date", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
                else
                {
                    endDate = null;
                }

                if (RbDaily.IsChecked == true)
                {
                    if (RbEvery.IsChecked == true)
                    {
                        int.TryParse(TxtDailyDays.Text, out var days);
                        if (days == 0)
                        {
                            MessageBox.Show("day(s) is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }

                        // The do-while adds the start date before any check. Example: days = 3,
                        // occurrences = 4 gives start, +3, +6, +9; after the fourth add
                        // Dates.Count is 4 and Done returns true.
                        do
                        {
                            Dates.Add(currentDate);
                            currentDate = currentDate.AddDays(days);
                        } while (!Done(currentDate, endDate, occurrences));
                    }
                    else // weekday
                    {
                        // Steps one day at a time and keeps Monday to Friday only. Weekend steps
                        // add nothing, but the loop continues until the count is met, e.g. a
                        // Friday start with 3 occurrences gives Friday, Monday, Tuesday.
                        do
                        {
                            var dayOfWeek = currentDate.DayOfWeek;
                            if (dayOfWeek != DayOfWeek.Saturday && dayOfWeek != DayOfWeek.Sunday)
                            {
                                Dates.Add(currentDate);
                            }
                            currentDate = currentDate.AddDays(1);
                        } while (!Done(currentDate, endDate, occurrences));
                    }
                }
                else if (RbWeekly.IsChecked == true)
                {
                    int.TryParse(TxtWeeklyDays.Text, out var weeks);
                    if (weeks == 0)
                    {
                        MessageBox.Show("weeks(s) is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                    if (ChkSun.IsChecked != true &&
                        ChkMon.IsChecked != true &&
                        ChkTue.IsChecked != true &&
                        ChkWed.IsChecked != true &&
                        ChkThu.IsChecked != true &&
                        ChkFri.IsChecked != true &&
                        ChkSat.IsChecked != true)
                    {
                        MessageBox.Show("At least one day is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                    // Walks day by day, collecting the checked weekdays.
                    do
                    {
                        var dayOfWeek = currentDate.DayOfWeek;
                        if (dayOfWeek == DayOfWeek.Sunday && ChkSun.IsChecked == true ||
                            dayOfWeek == DayOfWeek.Monday && ChkMon.IsChecked == true ||
                            dayOfWeek == DayOfWeek.Tuesday && ChkTue.IsChecked == true ||
                            dayOfWeek == DayOfWeek.Wednesday && ChkWed.IsChecked == true ||
                            dayOfWeek == DayOfWeek.Thursday && ChkThu.IsChecked == true ||
                            dayOfWeek == DayOfWeek.Friday && ChkFri.IsChecked == true ||
                            dayOfWeek == DayOfWeek.Saturday && ChkSat.IsChecked == true)
                        {
                            Dates.Add(currentDate);
                        }

                        // On a Saturday, once at least one date has been collected, the loop jumps
                        // (weeks - 1) * 7 + 1 days to the Sunday that opens the next active week.
                        // For weeks = 2 that is 8 days; for weeks = 1 it is 1 day. Before the
                        // first match, Saturdays advance by one day only.
                        if (currentDate.DayOfWeek == DayOfWeek.Saturday && Dates.Count > 0)
                            currentDate = currentDate.AddDays((weeks - 1) * 7 + 1);
                        else
                            currentDate = currentDate.AddDays(1);
                    } while (!Done(currentDate, endDate, occurrences));
                }
                else if (RbMonthly.IsChecked == true)
                {
                    if (RbMonthlyDay.IsChecked == true)
                    {
                        int.TryParse(TxtMonthlyDay.Text, out var day);
                        // Accepts day 1 to 31 for every month; shorter months are clamped later by
                        // GetAdjustedDay.
                        if (day == 0 || day > 31)
                        {
                            MessageBox.Show("Invalid day", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        int.TryParse(TxtMonthlyMon.Text, out var months);
                        if (months == 0)
                        {
                            MessageBox.Show("month(s) is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        var year = currentDate.Year;
                        var month = currentDate.Month;
                        // If the requested day has already passed in the start month, the first
                        // date moves to next month, e.g. a start on the 20th with day 15 gives the
                        // 15th of the following month. An equal day stays in the start month.
                        if (day < currentDate.Day)
                        {
                            // Built from the 1st, so AddMonths never clamps before the day is
                            // chosen.
                            var nextMonth = new DateTime(year, month, 1).AddMonths(1);
                            year = nextMonth.Year;
                            month = nextMonth.Month;
                        }
                        currentDate = new DateTime(year, month, GetAdjustedDay(year, month, day));
                        do
                        {
                            // In end-date mode only dates on or before the end are added; Done
                            // stops the loop once the next candidate passes it.
                            if (!_useEndDate || currentDate <= endDate)
                            {
                                Dates.Add(currentDate);
                            }
                            currentDate = currentDate.AddMonths(months);

                            // Take care of problem assigning the day
                            currentDate = new DateTime(currentDate.Year, currentDate.Month, GetAdjustedDay(currentDate.Year, currentDate.Month, day));
                        } while (!Done(currentDate, endDate, occurrences));
                    }
                    else
                    {
                        // A null SelectedItem or SelectedValue throws here; the catch below
                        // reports it and returns false.
                        var ordinal = CboMonthlyOrdinals.SelectedItem.ToString();
                        var dayOfWeek = (int)CboMonthlyDayOfWeek.SelectedValue;
                        int.TryParse(TxtMonthlyMonths.Text, out var months);
                        if (months == 0)
                        {
                            MessageBox.Show("month(s) is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        // The first candidate is in the start month. The strict > test drops it
                        // when it falls on or before the start date, so the first added date can
                        // be in a later month, and a start date that itself matches is not
                        // included.
                        var nextDate = NthDayOfWeekInMonth(currentDate, dayOfWeek, ordinal);
                        do
                        {
                            // Skipped candidates do not add to Dates.Count, so count mode still
                            // yields the full number of dates.
                            if (nextDate > currentDate && (!_useEndDate || nextDate <= endDate))
                            {
                                Dates.Add(nextDate);
                            }
                            // Only the year and month of the advanced date matter to
                            // NthDayOfWeekInMonth, so AddMonths clamping has no effect here.
                            nextDate = NthDayOfWeekInMonth(nextDate.AddMonths(months), dayOfWeek, ordinal);

                        } while (!Done(nextDate, endDate, occurrences));
                    }
                }
                else if (RbYearly.IsChecked == true)
                {
                    int.TryParse(TxtYearlyYears.Text, out var years);
                    if (years == 0)
                    {
                        MessageBox.Show("years(s) is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    if (RbYearlyDate.IsChecked == true)
                    {
                        var month = (int)CboYearlyMonths.SelectedValue;
                        int.TryParse(TxtYearlyDate.Text, out var date);
                        if (date == 0)
                        {
                            MessageBox.Show("date is required", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        // February accepts 29 because no year is known yet; in non-leap years
                        // GetAdjustedDay turns it into the 28th.
                        if (NotValidDate(month, date))
                        {
                            MessageBox.Show($"day {date} is not valid for {CboYearlyMonths.Text}", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                        // The first candidate is in the start year. Unlike the ordinal paths, >=
                        // keeps a candidate equal to the start date.
                        var nextDate = new DateTime(currentDate.Year, month, GetAdjustedDay(currentDate.Year, month, date));
                        do
                        {
                            if (nextDate >= currentDate && (!_useEndDate || nextDate <= endDate))
                            {
                                Dates.Add(nextDate);
                            }
                            nextDate = nextDate.AddYears(years);
                            // Take care of problem assigning the day
                            nextDate = new DateTime(nextDate.Year, nextDate.Month, GetAdjustedDay(nextDate.Year, nextDate.Month, date));
                        } while (!Done(nextDate, endDate, occurrences));
                    }
                    else
                    {
                        var ordinal = CboYearlyOrdinals.SelectedItem.ToString();
                        var dayOfWeek = (int)CboYearlyDays.SelectedValue;
                        var month = (int)CboYearlyMonths2.SelectedValue;
                        // Starts from the chosen month of the start year. Candidates on or before
                        // the start date are skipped, as in the monthly ordinal path.
                        var nextDate = NthDayOfWeekInMonth(new DateTime(currentDate.Year, month, 1), dayOfWeek, ordinal);
                        do
                        {
                            if (nextDate > currentDate && (!_useEndDate || nextDate <= endDate))
                            {
                                Dates.Add(nextDate);
                            }
                            nextDate = NthDayOfWeekInMonth(nextDate.AddYears(years), dayOfWeek, ordinal);

                        } while (!Done(nextDate, endDate, occurrences));
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers a missing combo selection, an unknown ordinal and DateTime range errors.
                // Dates keeps whatever was added before the throw.
                MessageBox.Show($"Exception building date list: {ex}", "Determine Dates", MessageBoxButton.OK, MessageBoxImage.Error); 
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks only the upper bound per month. February allows 29 because the year is not known
        /// at this point.
        /// </summary>
        private static bool NotValidDate(int month, int day)
        {
            switch (month)
            {
                case 2:
                    return day > 29;
                case 4:
                case 6:
                case 9:
                case 11:
                    return day > 30;
                default:
                    return day > 31;
            }
        }

        /// <summary>
        /// Clamps the day to the month length, e.g. 31 in April becomes 30, and 30 in a leap
        /// February becomes 29.
        /// </summary>
        private static int GetAdjustedDay(int year, int month, int day)
        {
            var daysInMonth = DateTime.DaysInMonth(year, month);
            if (day <= daysInMonth)
            {
                return day;
            }

            return daysInMonth;
        }

        /// <summary>
        /// Only month.Year and month.Month are used. The offset to the first wanted weekday wraps
        /// by 7: a month starting Wednesday (3) with target Monday (1) gives -2 + 7 = 5, so the
        /// first Monday is the 6th. "fourth" always fits, because the first occurrence is at most
        /// the 7th and 7 + 21 = 28. "last" takes the first occurrence in the next month and steps
        /// back a week, recursing once.
        /// </summary>
        public DateTime NthDayOfWeekInMonth(DateTime month, int dayofWeek, string ordinal)
        {
            var date = new DateTime(month.Year, month.Month, 1);  // 1st day of month
            var firstDayOfWeek = (int)date.DayOfWeek;
            var day = dayofWeek - firstDayOfWeek;
            if (day < 0)
            {
                day += 7;
            }
            var firstWeekday = new DateTime(month.Year, month.Month, day + 1);
            switch (ordinal)
            {
                case "first":
                    return firstWeekday;
                case "second":
                    return firstWeekday.AddDays(7d);
                case "third":
                    return firstWeekday.AddDays(14d);
                case "fourth":
                    return firstWeekday.AddDays(21d);
                case "last":
                    // get the first occurrence of the day of the week in the next month and move back one week
                    return NthDayOfWeekInMonth(month.AddMonths(1), dayofWeek, "first").AddDays(-7d);
                default:
                    throw new ApplicationException("Invalid ordinal: " + ordinal);
            }
        }

        /// <summary>
        /// startDate is the next candidate, not the series start. In end-date mode the loop ends
        /// once the candidate is after the end date, and BuildDates always sets endDate before
        /// _useEndDate can be true here. In count mode it ends when Dates holds at least the
        /// requested number.
        /// </summary>
        private bool Done(DateTime startDate, DateTime? endDate, int occurrences)
        {
            if (_useEndDate)
            {
                return startDate > endDate.Value;
            }
            return Dates.Count >= occurrences;
        }

        /// <summary>
        /// Resets the interval box of the clicked frequency to 1, chosen by the radio button's Tag
        /// (D, W, M or Y). Any other tag or no tag changes nothing. "M" resets TxtMonthlyMon only,
        /// not TxtMonthlyMonths.
        /// </summary>
        private void RbOccur_OnClick(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is RadioButton rb && rb.Tag != null)
            {
                switch (rb.Tag.ToString())
                {
                    case "D":
                        TxtDailyDays.Text = "1";
                        break;
                    case "W":
                        TxtWeeklyDays.Text = "1";
                        break;
                    case "M":
                        TxtMonthlyMon.Text = "1";
                        break;
                    case "Y":
                        TxtYearlyYears.Text = "1";
                        break;
                }
            }
        }

        private void TxtInt_OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Blocks non-digit typed input. Convert.ToChar throws FormatException when the
            // composition text is not exactly one character.
            e.Handled = !Char.IsDigit(Convert.ToChar(e.Text));
        }

        private void BtnOk_OnClick(object sender, RoutedEventArgs e)
        {
            // RecurrenceCompleted is raised only when BuildDates returns true; after a warning the
            // control stays open for correction.
            if (BuildDates())
                OnRecurrenceCompleted();
        }

        private void BtnCancel_OnClick(object sender, RoutedEventArgs e)
        {
            // Null pushes through the two-way binding, and handlers receive null SelectedDates,
            // which distinguishes Cancel from OK.
            Dates = null;
            OnRecurrenceCompleted();
        }

        protected void OnRecurrenceCompleted()
        {
            // The event args hold the same list instance as Dates, not a copy.
            RecurrenceCompleted?.Invoke(this, new RecurrenceCompletedEventArgs(Dates));
        }

        #region INotifyPropertyChanged Interface

        /// <summary>
        /// This event is raised when the value of any property changes so that WPF bindings will
        /// be updated.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This methods raised the PropertyChanged event and passes on the changes.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed, if null or empty then assume all properties</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }

    /// <summary>
    /// Carries the outcome of the control: the built list after OK, or null after Cancel.
    /// </summary>
    public class RecurrenceCompletedEventArgs : EventArgs
    {
        public List<DateTime> SelectedDates { get; }

        public RecurrenceCompletedEventArgs(List<DateTime> dates)
        {
            SelectedDates = dates;
        }
    }
}
