/*
 * Displays a web page in a window whose browser control navigates to the URL given at
 * construction, and a close button shuts the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MiraLix.MM.Main.WPF;

namespace Synergy.WPF.Controls
{
    public partial class BrowserWindow : mmBusinessWindow
    {
        #region Constructor

        private BrowserWindow()
        {
            this.InitializeComponent();
        }

        public BrowserWindow(string url) : this()
        {
            // new Uri throws if the string is null or is not an absolute URI.
            this.wbMain.Navigate(new Uri(url));
        }

        #endregion

        #region Events

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
