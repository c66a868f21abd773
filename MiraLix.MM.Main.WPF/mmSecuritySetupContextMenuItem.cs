using System;
using System.Windows;
using System.Windows.Controls;

namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// Menu item that carries the Guid of the control it applies to during security setup.
	/// </summary>
	public class mmSecuritySetupContextMenuItem : MenuItem
	{
		Guid _controlId;
		public Guid ControlID
		{
			get{return _controlId;}
			set{_controlId = value;}
		}
		public mmSecuritySetupContextMenuItem()
 		{
		}
	}//End of Class mmSecuritySetupContextMenuItem
}//End of Namespace MiraLix.MM.Main.WPF
