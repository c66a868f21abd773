/*
 * Lets the user choose a report output (preview, printer, Excel, Word or PDF) and, for printing,
 * one of the installed printers. The constructor applies the shared theme, fills the printer list
 * with the system default preselected, and checks an output chosen from its flags or from setup
 * values. Select maps the checked radio button to ReportFormat and closes through AllDone, which
 * also records the printer shown in the combo box. Callers read ReportFormat and SelectedPrinter
 * once the dialog returns.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Drawing.Printing;
using System.ComponentModel;

using Telerik.Windows.Controls;

using MiraLix.MM.Main.WPF;

using Synergy.WebData.Business;

namespace Synergy.TimeClock.WPF
{
    public partial class ReportingDialog : mmBusinessWindow, INotifyPropertyChanged
    {
        private string _selectedPrinter;

        public Report.ReportFormat ReportFormat { get; private set; }

        public string SelectedPrinter
        {
            get
            {
                return _selectedPrinter;
            }
            set
            {
                // Raises the change notification on every set, even when the name is unchanged.
                _selectedPrinter = value; OnPropertyChanged("SelectedPrinter");
            }
        }

        public bool SaveReportToDatabase { get; set; }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="isReportViewerOnly">This will is true when the form is being utilized to completely restrict the user to print previewing functions only</param>
        /// <param name="showSaveportChoice">When true, the user will have the option for more database record handling</param>
        public ReportingDialog(bool isReportViewerOnly = false, bool showSaveportChoice = false)
        {
            // Set before InitializeComponent so the controls created there use the theme; it
            // applies application-wide.
            StyleManager.ApplicationTheme = Factory.CreateTheme();

            InitializeComponent();

            SetInstalledPrinters();

            // Precedence: viewer-only first, then the init_print setup value, then
            // printdefaultpdf, and print preview otherwise.
            if (isReportViewerOnly)
            {
                rbPrintPreview.IsChecked = true;
                rbPrinter.IsEnabled = false;
                rbExcel.IsEnabled = false;
                rbPDF.IsEnabled = false;
            }
            else if (Synergy.WebData.Business.Setup.Values.init_print)
            {
                rbPrinter.IsChecked = true;                
            }
            else if (Synergy.WebData.Business.Setup.Values.printdefaultpdf)
            {
                rbPDF.IsChecked = true;
            }
            else
            {
                rbPrintPreview.IsChecked = true;                
            }

            chkSaveReport.Visibility = showSaveportChoice ? Visibility.Visible : Visibility.Collapsed;
        }

        private void SetInstalledPrinters()
        {
            //Setup the droplist of installed printers first
            var installedPrinters = Report.InstalledPrinters;

            cboPrinters.ItemsSource = installedPrinters;

            PrintDocument pd = new PrintDocument();
            string defaultPrinterName=String.Empty;
            // If reading the default printer throws, the name stays empty and nothing is
            // preselected.
            try
            {
                defaultPrinterName = pd.PrinterSettings.PrinterName;
            }
            catch { }

            // Preselects the default only when it appears in the installed list.
            if (installedPrinters.Contains(defaultPrinterName))
            {
                cboPrinters.SelectedItem = defaultPrinterName;
            }
        }

        private void AllDone(bool result)
        {
            // Runs on cancel as well, so SelectedPrinter holds the displayed printer name, or null
            // when none is shown, whichever button closed the dialog.
            SelectedPrinter = (string)cboPrinters.SelectionBoxItem;

            DialogResult = result;

            Close();
        }

        private void btnSelect_Click(object sender, RoutedEventArgs e)
        {
            // The first checked option in this order wins; when none of the four is checked, the
            // report viewer is used.
            if (rbExcel.IsChecked.Value)
            {
                ReportFormat = Report.ReportFormat.Excel;
            }
            else if (rbWord.IsChecked.Value)
            {
                ReportFormat = Report.ReportFormat.Word;
            }
            else if (rbPDF.IsChecked.Value)
            {
                ReportFormat = Report.ReportFormat.PDF;
            }
            else if (rbPrinter.IsChecked.Value)
            {
                ReportFormat = Report.ReportFormat.Printer;

                // ReportFormat is already set to Printer, but the dialog stays open until a
                // printer is chosen.
                if (cboPrinters.SelectedItem == null)
                {
                    MessageBox.Show("Pleae select a printer first.", "Reporting", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }
            else
            {
                ReportFormat = Report.ReportFormat.ReportViewer;
            }

            AllDone(true);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            AllDone(false);
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        #endregion
    }
}
