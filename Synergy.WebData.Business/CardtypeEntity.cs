/*
 * Carries one credit card type row. Each property reads the bound DataRow when there is one and
 * its backing field otherwise, and each setter writes both before raising PropertyChanged.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Credit card type (dbo.cardtype).
	/// </summary>
	[Serializable()]
	public class CardtypeEntity : ABusinessEntity
	{
		public int cardtypeid
		{
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["cardtypeid"], "System.Int32") : _cardtypeid; }
			set { if (Row != null) Row["cardtypeid"] = value; _cardtypeid = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cardtypeid")); }
		}
		private int _cardtypeid;

		public string cct_text
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["cct_text"]) : _cct_text; }
			// cct_text passes through SetNullableDbValue on its way into the row, unlike the int
			// and bool setters, which store the value directly.
			set { if (Row != null) Row["cct_text"] = mmType.SetNullableDbValue(value); _cct_text = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cct_text")); }
		}
		private string _cct_text;

		public bool isActive
		{
			get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["isActive"], "System.Boolean") : _isActive; }
			set { if (Row != null) Row["isActive"] = value; _isActive = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("isActive")); }
		}
		private bool _isActive;
	}
}
