/*
 * Entity for one TaxCode row. Description, TaxCode and TaxCodePk each read from the bound DataRow
 * when one is set and otherwise fall back to a backing field. Each setter writes the row if there
 * is one, always updates the field, and raises PropertyChanged with the property name.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.ComponentModel;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;

	/// <summary>
	/// Business Entity class for TaxCode.
	/// </summary>
	public class TaxCodeEntity : ABusinessEntity
	{

		#region Member Fields
		
		/// <summary>
		/// These fields are read only while no row is bound. Because setters update them even when
		/// a row is bound, they hold the last value set through the property, not later changes
		/// made directly to the row.
		/// </summary>
		private string _description;
		
		private string _taxCode;
		
		private int _taxCodePk;
   		#endregion 
   		
		#region Properties
		public string Description
		{
			get
			{
				if(Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["Description"]);
				}
				else
				{
					return _description;
				}
			}
			set
			{
				if(Row != null)
				{
					Row["Description"] = mmType.SetNullableDbValue(value);
				}
				_description = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Description"));
			}
		}
		
		public string TaxCode
		{
			get
			{
				if(Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["TaxCode"]);
				}
				else
				{
					return _taxCode;
				}
			}
			set
			{
				if(Row != null)
				{
					Row["TaxCode"] = mmType.SetNullableDbValue(value);
				}
				_taxCode = value;
				OnPropertyChanged(new PropertyChangedEventArgs("TaxCode"));
			}
		}
		
		public int TaxCodePk
		{
			get
			{
				if(Row != null)
				{
					// The key is read as a non-nullable Int32. Its setter writes the int straight
					// into the row, without the nullable conversion that the string setters use.
					return (int)mmType.GetNonNullableDbValue(Row["TaxCodePk"], "System.Int32");
				}
				else
				{
					return _taxCodePk;
				}
			}
			set
			{
				if(Row != null)
				{
					Row["TaxCodePk"] = value;
				}
				_taxCodePk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("TaxCodePk"));
			}
		}
		#endregion 
   		
	}
}
