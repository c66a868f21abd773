using System;
using System.Windows;

namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// EventArgs to be passed to the AppWindow_WindowStateChangedHandler routine.
	/// </summary>
	public class mmWindowStateChangeEventArgs
	{
		/// <summary>
		/// State is the new window state, and StateValue optionally controls how that state is
		/// applied.
		/// </summary>
		private mmWindowState _state;
		public mmWindowState State
		{
			get{return _state;}
			set{_state = value;}
		}
		private object _stateValue;
		public object StateValue
		{
			get{return _stateValue;}
			set{_stateValue = value;}
		}

		/// <summary>Represents the arguments of a window state change event.</summary>
		/// <param name="state">The new mmWindowState to enter.</param>
		/// <param name="stateValue">An controlling value that determines how a particular window state event should behave.</param>
		public mmWindowStateChangeEventArgs(mmWindowState state, object stateValue)
		{
			State = state;
			StateValue = stateValue;
		}
	}
}
