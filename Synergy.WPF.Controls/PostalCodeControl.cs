/*
 * A postal-code entry control with a lookup popup. Every change to the PostalCode dependency
 * property raises a bubbling PostalCodeChanged routed event with the old and new values, and
 * stores the old value in _previousZip. The search button stores the current text and shows
 * windowPostalCode. Typing in the search box sets the filter value of a CustomFilterDescriptor,
 * which is attached to grdPostalCodes on first use. Choosing a row copies its city, state and zip
 * code into the text boxes and state combo, then closes the window.
 */
#region Using Directives

using Synergy.WebData.Business;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

#endregion Using Directives

namespace Synergy.WPF.Controls
{
	public partial class PostalCodeControl : UserControl
	{
		/// <summary>
		/// String properties default to an empty string rather than null.
		/// </summary>
		public static DependencyProperty CityProperty = DependencyProperty.Register("City", typeof(string), typeof(PostalCodeControl),
		new FrameworkPropertyMetadata(string.Empty));

		public static DependencyProperty StateProperty = DependencyProperty.Register("State", typeof(string), typeof(PostalCodeControl),
		new FrameworkPropertyMetadata(string.Empty));

		/// <summary>
		/// WPF calls OnPostalCodeChanged only when the effective value actually changes, so setting
		/// the same string again raises no event.
		/// </summary>
		public static DependencyProperty PostalCodeProperty = DependencyProperty.Register("PostalCode", typeof(string), typeof(PostalCodeControl),
		new FrameworkPropertyMetadata(string.Empty, OnPostalCodeChanged));

		public static DependencyProperty CountryProperty = DependencyProperty.Register("Country", typeof(string), typeof(PostalCodeControl),
		new FrameworkPropertyMetadata(string.Empty));

		/// <summary>
		/// The item sources have no default value and stay null until set or bound.
		/// </summary>
		public static DependencyProperty PostalCodeSourceProperty = DependencyProperty.Register("PostalCodeSource", typeof(IEnumerable), typeof(PostalCodeControl),
		new FrameworkPropertyMetadata());

		public static DependencyProperty PostalCodeDisplayPathProperty = DependencyProperty.Register("PostalCodeDisplayPath", typeof(string), typeof(PostalCodeControl),
		new FrameworkPropertyMetadata(string.Empty));

		public static DependencyProperty PostalCodeSelectedValuePathProperty = DependencyProperty.Register("PostalCodeSelectedValuePath", typeof(string), typeof(PostalCodeControl),
		new FrameworkPropertyMetadata(string.Empty));

		public static DependencyProperty StateSourceProperty = DependencyProperty.Register("StateSource", typeof(IEnumerable), typeof(PostalCodeControl),
		new FrameworkPropertyMetadata());

		public static DependencyProperty StateDisplayPathProperty = DependencyProperty.Register("StateDisplayPath", typeof(string), typeof(PostalCodeControl),
		new FrameworkPropertyMetadata(string.Empty));

		public static DependencyProperty StateSelectedValuePathProperty = DependencyProperty.Register("StateSelectedValuePath", typeof(string), typeof(PostalCodeControl), new FrameworkPropertyMetadata(string.Empty));

		/// <summary>
		/// Bubble routing lets handlers on ancestor elements receive the change as well.
		/// </summary>
		public static readonly RoutedEvent PostalCodeChangedEvent = EventManager.RegisterRoutedEvent("PostalCodeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(PostalCodeControl));

		/// <summary>
		/// Set to the old PostalCode on each change, and to the text box contents when the search
		/// window opens.
		/// </summary>
		private string _previousZip = string.Empty;

		private CustomFilterDescriptor _customFilterDescriptor;

		public PostalCodeControl()
		{
			InitializeComponent();
		}

		public string City
		{
			get => (string)GetValue(CityProperty);
			set => SetValue(CityProperty, value);
		}

		public string State
		{
			get => (string)GetValue(StateProperty);
			set => SetValue(StateProperty, value);
		}

		public string PostalCode
		{
			get => (string)GetValue(PostalCodeProperty);
			set => SetValue(PostalCodeProperty, value);
		}

		public string Country
		{
			get => (string)GetValue(CountryProperty);
			set => SetValue(CountryProperty, value);
		}

		public IEnumerable PostalCodeSource
		{
			get => (IEnumerable)GetValue(PostalCodeSourceProperty);
			set => SetValue(PostalCodeSourceProperty, value);
		}

		public IEnumerable StateSource
		{
			get => (IEnumerable)GetValue(StateSourceProperty);
			set => SetValue(StateSourceProperty, value);
		}

		public string StateDisplayPath
		{
			get => (string)GetValue(StateDisplayPathProperty);
			set => SetValue(StateDisplayPathProperty, value);
		}

		public string StateSelectedValuePath
		{
			get => (string)GetValue(StateSelectedValuePathProperty);
			set => SetValue(StateSelectedValuePathProperty, value);
		}

		/// <summary>
		/// Created and added to the grid's filters on first use, because grdPostalCodes is assigned
		/// only by InitializeComponent.
		/// </summary>
		public CustomFilterDescriptor CustomFilterDescriptor
		{
			get
			{
				if (_customFilterDescriptor == null)
				{
					_customFilterDescriptor = new CustomFilterDescriptor(grdPostalCodes.Columns);
					grdPostalCodes.FilterDescriptors.Add(_customFilterDescriptor);
				}

				return _customFilterDescriptor;
			}
		}

		public event RoutedPropertyChangedEventHandler<string> PostalCodeChanged
		{
			add => AddHandler(PostalCodeChangedEvent, value);
			remove => RemoveHandler(PostalCodeChangedEvent,
				value);
		}

		/// <summary>
		/// The static callback recovers the control from sender and raises the event on that
		/// control, so it bubbles from there.
		/// </summary>
		private static void OnPostalCodeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			var control = sender as PostalCodeControl;

			var oldValue = (string)e.OldValue;
			var newValue = (string)e.NewValue;

			control!._previousZip = oldValue;

			var args = new RoutedPropertyChangedEventArgs<string>(oldValue, newValue) { RoutedEvent = PostalCodeChangedEvent };
			control.RaiseEvent(args);
		}

		#region Event Handler

		/// <summary>
		/// Values are copied only when the selection is a PostalCodeEntity. The window closes on
		/// every selection change, including one that clears the selection.
		/// </summary>
		private void grdPostalCodes_SelectionChanged(object sender, SelectionChangeEventArgs e)
		{
			var zip = grdPostalCodes.SelectedItem as PostalCodeEntity;
			if (zip != null)
			{
				txtCity.Text            = zip.city;
				cboState.SelectedValue = zip.state;
				txtPostalCode.Text      = zip.zip_code;
			}

			windowPostalCode.Close();
		}

		/// <summary>
		/// Each keystroke refilters the grid. The first keystroke also creates and attaches the
		/// descriptor through the property getter. Focus is then returned to the search box.
		/// </summary>
		private void txtSearchText_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			CustomFilterDescriptor.FilterValue = txtSearchText.Text;
			txtSearchText.Focus();
		}

		private void btnSearch_Click(object sender, RoutedEventArgs e)
		{
			_previousZip = txtPostalCode.Text;

			windowPostalCode.Show();
		}

		#endregion Event Handler
	}
}
