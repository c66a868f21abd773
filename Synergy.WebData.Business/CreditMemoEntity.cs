/*
 * Typed view of one credit memo row. When a DataRow is attached, each property reads and writes
 * the column of the same name; otherwise it falls back to its own private field. Every setter also
 * keeps that field in step and raises PropertyChanged with the property name.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A credit memo of an exported event whose revenue item changed (dbo.CreditMemo).
	/// </summary>
	[Serializable()]
	public class CreditMemoEntity : ABusinessEntity
	{
		public int CreditMemoPk
		{
			// Non-nullable columns go through GetNonNullableDbValue with the CLR type name, and
			// the result is unboxed to int. The unbox throws InvalidCastException if anything
			// other than a boxed int comes back.
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["CreditMemoPk"], "System.Int32") : _CreditMemoPk; }
			// The row is written before the field and the event. If the column write throws,
			// neither the field nor any listener sees the new value.
			set { if (Row != null) Row["CreditMemoPk"] = value; _CreditMemoPk = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreditMemoPk")); }
		}
		private int _CreditMemoPk;

		public DateTime? Created
		{
			get { return Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["Created"]) : _Created; }
			// Nullable values pass through SetNullableDbValue before they reach the row, while the
			// field keeps the DateTime? exactly as given.
			set { if (Row != null) Row["Created"] = mmType.SetNullableDbValue(value); _Created = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created")); }
		}
		private DateTime? _Created;

		public string CreatedBy
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["CreatedBy"]) : _CreatedBy; }
			set { if (Row != null) Row["CreatedBy"] = mmType.SetNullableDbValue(value); _CreatedBy = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy")); }
		}
		private string _CreatedBy;

		public int EventId
		{
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["EventId"], "System.Int32") : _EventId; }
			set { if (Row != null) Row["EventId"] = value; _EventId = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventId")); }
		}
		private int _EventId;

		public bool IsHandled
		{
			get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["IsHandled"], "System.Boolean") : _IsHandled; }
			set { if (Row != null) Row["IsHandled"] = value; _IsHandled = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsHandled")); }
		}
		private bool _IsHandled;

		public string Item
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["Item"]) : _Item; }
			set { if (Row != null) Row["Item"] = mmType.SetNullableDbValue(value); _Item = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item")); }
		}
		private string _Item;

		public decimal OriginalAmount
		{
			get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["OriginalAmount"], "System.Decimal") : _OriginalAmount; }
			set { if (Row != null) Row["OriginalAmount"] = value; _OriginalAmount = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OriginalAmount")); }
		}
		private decimal _OriginalAmount;
	}
}
