/*
 * Carries one dbo.AvalaraLog row for an event in one of two modes: with a DataRow bound, every
 * property reads and writes that row's column of the same name, and with none it uses its own
 * backing field. Each setter also updates the field and raises PropertyChanged, so the field holds
 * the last value assigned even while a row is bound.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Avalara tax log row of an event (dbo.AvalaraLog).
	/// </summary>
	[Serializable()]
	public class AvalaraLogEntity : ABusinessEntity
	{
		public int AvalaraLogPk
		{
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["AvalaraLogPk"], "System.Int32") : _AvalaraLogPk; }
			set { if (Row != null) Row["AvalaraLogPk"] = value; _AvalaraLogPk = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("AvalaraLogPk")); }
		}
		private int _AvalaraLogPk;

		public DateTime? Created
		{
			get { return Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["Created"]) : _Created; }
			// Created goes through SetNullableDbValue before reaching the row, unlike the int and
			// bool setters here, which store the value directly.
			set { if (Row != null) Row["Created"] = mmType.SetNullableDbValue(value); _Created = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created")); }
		}
		private DateTime? _Created;

		public int EventId
		{
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["EventId"], "System.Int32") : _EventId; }
			set { if (Row != null) Row["EventId"] = value; _EventId = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventId")); }
		}
		private int _EventId;

		public bool IsFinal
		{
			get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["IsFinal"], "System.Boolean") : _IsFinal; }
			set { if (Row != null) Row["IsFinal"] = value; _IsFinal = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsFinal")); }
		}
		private bool _IsFinal;
	}
}
