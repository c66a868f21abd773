/*
 * A business window that hosts a WinForms ReportViewer and exposes it read-only through the
 * ReportViewer property. Construction loads the XAML and then places the viewer at the origin, and
 * closing the window releases the local report's sandbox app domain.
 */
#region NameSpaces
using System.ComponentModel;
using MiraLix.MM.Main.WPF;
using Microsoft.Reporting.WinForms;
using Telerik.Windows.Controls;
using System.Windows;

using System.Windows.Controls;
using System.Windows.Media;
using System.Drawing;

#endregion

namespace Synergy.TimeClock.WPF
{
    /// <summary>
    /// Interaction logic for WPFReportViewer.xaml
    /// </summary>
    public partial class WPFReportViewer : mmBusinessWindow
    {
        public Microsoft.Reporting.WinForms.ReportViewer ReportViewer
        {
            get { return this.reportViewer; }
        }
        
        public WPFReportViewer()
        {
            InitializeComponent();
            // This must follow InitializeComponent, since reportViewer is created there.
            PrepareReport();
        }

        private void PrepareReport()
        {
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
        }

        private void reportViewer_ZoomChange(object sender, ZoomChangeEventArgs e)
        {

        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // This runs on every close request, before any other Closing handler could cancel it,
            // so the sandbox domain is released even if the window stays open.
            reportViewer.LocalReport.ReleaseSandboxAppDomain();
        }



    }
}
