
/*
 * Holds one export record as a SynergyViewBase subclass with eleven properties. Codes and
 * identifiers are strings, BatchID is an int, and the hour, rate and amount values are decimals.
 * Each setter compares with its private field, writes only on a difference, then calls
 * OnPropertyChanged with the property's name.
 */
namespace Synergy.WebData.Business
{
	public class ExportPLDADPData : SynergyViewBase
	{
		private string _coCode;
		public string CoCode
		{
			get { return _coCode; }
			set 
			{
				if (this._coCode != value)
				{
					_coCode = value;
					OnPropertyChanged("CoCode");
				}
			}
		}

		private int _batchID;
		public int BatchID
		{
			get { return _batchID; }
			set 
			{
				if (this._batchID != value)
				{
					_batchID = value;
					OnPropertyChanged("BatchID");
				}
			}
		}

		private string _fileNo;
		/// <summary>
		/// FileNo is text, not a number, so "0042" and "42" are different values, and switching
		/// between them notifies.
		/// </summary>
		public string FileNo
		{
			get { return _fileNo; }
			set 
			{
				if (this._fileNo != value)
				{
					_fileNo = value;
					OnPropertyChanged("FileNo");
				}
			}
		}

		private decimal _regHours;
		/// <summary>
		/// RegHours and OTHours are stored independently. Nothing here splits a total into the two
		/// or checks either one for a negative value.
		/// </summary>
		public decimal RegHours
		{
			get { return _regHours; }
			set 
			{
				if (this._regHours != value)
				{
					_regHours = value;
					OnPropertyChanged("RegHours");
				}
			}
		}

		private decimal _oTHours;
		public decimal OTHours
		{
			get { return _oTHours; }
			set 
			{
				if (this._oTHours != value)
				{
					_oTHours = value;
					OnPropertyChanged("OTHours");
				}
			}
		}

        private string _hours3Code;
        /// <summary>
        /// Each code string pairs with the decimal that follows it, but the pair is not tied
        /// together. Setting Hours3Amount without Hours3Code leaves the code null, and the same
        /// holds for Earnings3Code and Earnings3Amount.
        /// </summary>
        public string Hours3Code
		{
			get { return _hours3Code; }
			set 
			{
				if (this._hours3Code != value)
				{
					_hours3Code = value;
					OnPropertyChanged("Hours3Code");
				}
			}
		}

		private decimal _hours3Amount;
		public decimal Hours3Amount
		{
			get { return _hours3Amount; }
			set 
			{
				if (this._hours3Amount != value)
				{
					_hours3Amount = value;
					OnPropertyChanged("Hours3Amount");
				}
			}
		}

		private string _tempCostNumber;
		public string TempCostNumber
		{
			get { return _tempCostNumber; }
			set 
			{
				if (this._tempCostNumber != value)
				{
					_tempCostNumber = value;
					OnPropertyChanged("TempCostNumber");
				}
			}
		}

		private decimal _tempRate;
		public decimal TempRate
		{
			get { return _tempRate; }
			set 
			{
				if (this._tempRate != value)
				{
					_tempRate = value;
					OnPropertyChanged("TempRate");
				}
			}
		}

		private string _earnings3Code;
		public string Earnings3Code
		{
			get { return _earnings3Code; }
			set 
			{
				if (this._earnings3Code != value)
				{
					_earnings3Code = value;
					OnPropertyChanged("Earnings3Code");
				}
			}
		}

		private decimal _earnings3Amount;
		public decimal Earnings3Amount
		{
			get { return _earnings3Amount; }
			set 
			{
				if (this._earnings3Amount != value)
				{
					_earnings3Amount = value;
					OnPropertyChanged("Earnings3Amount");
				}
			}
		}
	}
}
