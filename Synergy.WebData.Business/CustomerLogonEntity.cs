/*
 * Exposes one customer logon as typed properties. Each property reads through to a bound DataRow
 * when there is one and otherwise to a private field.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Web logon of a customer (dbo.CustomerLogons).
	/// </summary>
	[Serializable()]
	public class CustomerLogonEntity : ABusinessEntity
	{
		public int CustomerLogonsPk
		{
			// With a Row, the value comes from the column via mmType.GetNonNullableDbValue and the
			// backing field is ignored. The setter writes both, so the field keeps the last value
			// set.
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["CustomerLogonsPk"], "System.Int32") : _CustomerLogonsPk; }
			set { if (Row != null) Row["CustomerLogonsPk"] = value; _CustomerLogonsPk = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerLogonsPk")); }
		}
		private int _CustomerLogonsPk;

		public int CustomerPk
		{
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["CustomerPk"], "System.Int32") : _CustomerPk; }
			set { if (Row != null) Row["CustomerPk"] = value; _CustomerPk = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerPk")); }
		}
		private int _CustomerPk;

		public DateTime? LoggedIn
		{
			get { return Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["LoggedIn"]) : _LoggedIn; }
			// SetNullableDbValue converts the nullable value before it is stored in the column.
			// PropertyChanged is raised on every set, even when the value is unchanged.
			set { if (Row != null) Row["LoggedIn"] = mmType.SetNullableDbValue(value); _LoggedIn = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LoggedIn")); }
		}
		private DateTime? _LoggedIn;
	}
}
