/*
 * A business window for security setup that holds a control's Guid and the display names of three
 * access levels.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.WPF;


namespace MiraLix.MM.Main.WPF
{
    public class mmSecuritySetupWindow : mmBusinessWindow
    {
        Guid _controlID;
        public Guid ControlID
        {
            get { return _controlID; }
            set { _controlID = value; }
        }

        private string[] _accessLevels;
        protected string[] AccessLevels
        {
            get { return _accessLevels; }
            set { _accessLevels = value; }
        }

        public mmSecuritySetupWindow()
            : base()
        {
            // The array order is fixed: index 0 is None, 1 is Read-only and 2 is Full. Each name
            // goes through GetMessage once, at construction, so later language changes do not
            // update it.
            this.AccessLevels = new string[] 
                {
                    this.GetMessage("None"),
                    this.GetMessage("Read-only"), 
                    this.GetMessage("Full")
                };
        }
    }
}
