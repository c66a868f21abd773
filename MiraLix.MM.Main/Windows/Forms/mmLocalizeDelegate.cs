using System;
using MiraLix.MM.Main.Globalization;

namespace MiraLix.MM.Main.Windows.Forms
{
	/// <summary>
	/// Delegate declaration for a localize process.
	/// </summary>
	public delegate void mmLocalizeDelegate(object sender, mmLocalizeEventArgs  e);
}
