namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// Carries the on or off flag for a security setup event.
	/// </summary>
	public class mmSecuritySetupEventArgs
	{
		private bool _setupFlag;
		public bool SetupFlag
		{
			get{return _setupFlag;}
			set{_setupFlag = value;}
		}
		public mmSecuritySetupEventArgs(bool setupFlag)
		{
			SetupFlag = setupFlag;
		}
	}//End of Class mmSecuritySetupEventArgs

}//End of Namespace MiraLix.MM.Main.WPF
