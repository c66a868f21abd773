/*
 * Holds one country record whose properties read and write through an attached DataRow when one is
 * set, and through private backing fields otherwise. Every setter updates the row (if there is
 * one) and the field, then raises PropertyChanged with the property's name, so bound views refresh
 * either way.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
namespace Synergy.WebData.Business {
	[Serializable()]
	public class CountryEntity : ABusinessEntity {
		#region Local Variables



		/// <summary>
		/// The backing fields are read only while Row is null. Once a row is attached the getters
		/// ignore them, even though the setters keep them in step.
		/// </summary>
		private int _countryPk;
		private string _country;
		private string _postalCodeMask;
		private bool _isActive;
		#endregion Local Variables

		#region Public Properties
		/// <summary>
		/// The property is named CountryPk, but the column it reads and writes is "CountriesPk".
		/// </summary>
		public int CountryPk { 
			get { 
				if (Row != null) 
				return (int)mmType.GetNonNullableDbValue(Row["CountriesPk"], "System.Int32"); 
				else
					return _countryPk;
			} 
			set { 
				if (Row != null) 
					Row["CountriesPk"] = value; 
				_countryPk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CountryPk"));
			} 
		}
		public string Country { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNullableDbValue(Row["Country"]); 
				else
					return _country;
			} 
			set { 
				if (Row != null) 
					Row["Country"] = mmType.SetNullableDbValue(value); 
				_country = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Country"));
			} 
		}
		public string PostalCodeMask { 
			get { 
				if (Row != null) 
				return (string)mmType.GetNullableDbValue(Row["PostalCodeMask"]); 
				else
					return _postalCodeMask;
			} 
			set { 
				if (Row != null) 
					Row["PostalCodeMask"] = mmType.SetNullableDbValue(value); 
				_postalCodeMask = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PostalCodeMask"));
			} 
		}
		public bool IsActive { 
			get { 
				if (Row != null) 
				return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"); 
				else
					return _isActive;
			} 
			set { 
				if (Row != null) 
					Row["IsActive"] = value; 
				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			} 
		}
		#endregion Public Properties
	}
}
