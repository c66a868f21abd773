/*
 * Represents one DriverEvents record as typed properties that work both bound to a data row and
 * detached from one. Each getter reads its column from Row when a row is attached, and otherwise
 * from the private field. Each setter writes the row if present, always updates the field, and
 * then raises a change notification carrying the column name. Accept, DeliveryDate, EventDriverID
 * and Staid are non-nullable and assigned raw. The other columns go through mmType's nullable
 * helpers, with Clear, dri_create, dri_edit and Eveid typed as nullable values.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	#region DriverEventsEntity
	/// <summary>
	/// Business entity type for table 'dbo.DriverEvents'.
	/// Provides strongly-typed, directly accessible properties for each column in table 'DriverEvents'. Provides 
	/// change notification automatically when setting column values. This type distinguishes NULL table column values 
	/// from empty (e.g. string.Empty) column values.
	/// </summary>
	/// <returns>Type DriverEventsEntity instance</returns>

	[Serializable]
    public class DriverEventsEntity : ABusinessEntity
    {
        #region Private Data Members

		/// <summary>
		/// These fields are the fallback store for a detached entity. Once a row is attached,
		/// getters read the row, and these fields only echo the last value set through each
		/// property.
		/// </summary>
		private bool _accept;
		/// <summary>
		/// Clear, dri_create, dri_edit and Eveid use nullable value types so a detached entity can
		/// hold no value instead of a default such as false or 0.
		/// </summary>
		private bool? _clear;
		private string _customerName;
		private DateTime _deliveryDate;
		private string _deliveryTime;
		private string _deliveryTimes;
		private DateTime? _dri_create;
		private string _dri_cuser;
		private DateTime? _dri_edit;
		private string _dri_euser;
		private int? _eveid;
		private int _eventDriverID;
		private string _eventName;
		private string _notes;
		private string _pickupTime;
		private string _pickupTimes;
		private string _setupTime;
		private int _staid;
		private string _truckNumber;

        #endregion

        #region Private Methods

        #endregion

        #region Public Properties

		/// <summary>
		/// Read with GetNonNullableDbValue and the type name "System.Boolean", then unboxed with
		/// (bool). Unboxing to a different type throws, so the type name and the cast have to
		/// agree.
		/// </summary>
		public bool Accept
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Accept"], "System.Boolean");
				else
					return _accept;
			}
			set
			{
				if (Row != null)
					Row["Accept"] = value;
				_accept = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Accept"));
			} // set
		}

		/// <summary>
		/// Nullable bool: a null assignment goes through SetNullableDbValue before reaching the
		/// row, and the getter casts to bool?, which accepts null.
		/// </summary>
		public bool? Clear
		{
			get
			{
				if (Row != null)
					return (bool?)mmType.GetNullableDbValue(Row["Clear"]);
				else
					return _clear;
			}
			set
			{
				if (Row != null)
					Row["Clear"] = mmType.SetNullableDbValue(value);
				_clear = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Clear"));
			} // set
		}

		public string CustomerName
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["CustomerName"]);
				else
					return _customerName;
			}
			set
			{
				if (Row != null)
					Row["CustomerName"] = mmType.SetNullableDbValue(value);
				_customerName = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerName"));
			} // set
		}

		/// <summary>
		/// DriverEvents sets this to DateTime.MinValue as a default. A detached, never-assigned
		/// entity reports default(DateTime), which is the same value.
		/// </summary>
		public DateTime DeliveryDate
		{
			get
			{
				if (Row != null)
					return (DateTime)mmType.GetNonNullableDbValue(Row["DeliveryDate"], "System.DateTime");
				else
					return _deliveryDate;
			}
			set
			{
				if (Row != null)
					Row["DeliveryDate"] = value;
				_deliveryDate = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DeliveryDate"));
			} // set
		}

		/// <summary>
		/// DeliveryTime and DeliveryTimes are separate columns, each with its own field and command
		/// parameter, so changing one leaves the other as it was.
		/// </summary>
		public string DeliveryTime
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["DeliveryTime"]);
				else
					return _deliveryTime;
			}
			set
			{
				if (Row != null)
					Row["DeliveryTime"] = mmType.SetNullableDbValue(value);
				_deliveryTime = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DeliveryTime"));
			} // set
		}

		public string DeliveryTimes
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["DeliveryTimes"]);
				else
					return _deliveryTimes;
			}
			set
			{
				if (Row != null)
					Row["DeliveryTimes"] = mmType.SetNullableDbValue(value);
				_deliveryTimes = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DeliveryTimes"));
			} // set
		}

		/// <summary>
		/// Unlike the Department create-date column, this one is nullable, and the DateTime? cast
		/// lets it report no value.
		/// </summary>
		public DateTime? dri_create
		{
			get
			{
				if (Row != null)
					return (DateTime?)mmType.GetNullableDbValue(Row["dri_create"]);
				else
					return _dri_create;
			}
			set
			{
				if (Row != null)
					Row["dri_create"] = mmType.SetNullableDbValue(value);
				_dri_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dri_create"));
			} // set
		}

		public string dri_cuser
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["dri_cuser"]);
				else
					return _dri_cuser;
			}
			set
			{
				if (Row != null)
					Row["dri_cuser"] = mmType.SetNullableDbValue(value);
				_dri_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dri_cuser"));
			} // set
		}

		public DateTime? dri_edit
		{
			get
			{
				if (Row != null)
					return (DateTime?)mmType.GetNullableDbValue(Row["dri_edit"]);
				else
					return _dri_edit;
			}
			set
			{
				if (Row != null)
					Row["dri_edit"] = mmType.SetNullableDbValue(value);
				_dri_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dri_edit"));
			} // set
		}

		public string dri_euser
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["dri_euser"]);
				else
					return _dri_euser;
			}
			set
			{
				if (Row != null)
					Row["dri_euser"] = mmType.SetNullableDbValue(value);
				_dri_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dri_euser"));
			} // set
		}

		public int? Eveid
		{
			get
			{
				if (Row != null)
					return (int?)mmType.GetNullableDbValue(Row["Eveid"]);
				else
					return _eveid;
			}
			set
			{
				if (Row != null)
					Row["Eveid"] = mmType.SetNullableDbValue(value);
				_eveid = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Eveid"));
			} // set
		}

		/// <summary>
		/// This is the primary key named by DriverEvents. The update, delete and select-by-key
		/// commands read it from this column, while the insert command does not send it.
		/// </summary>
		public int EventDriverID
		{
			get
			{
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["EventDriverID"], "System.Int32");
				else
					return _eventDriverID;
			}
			set
			{
				if (Row != null)
					Row["EventDriverID"] = value;
				_eventDriverID = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventDriverID"));
			} // set
		}

		public string EventName
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["EventName"]);
				else
					return _eventName;
			}
			set
			{
				if (Row != null)
					Row["EventName"] = mmType.SetNullableDbValue(value);
				_eventName = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventName"));
			} // set
		}

		public string Notes
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Notes"]);
				else
					return _notes;
			}
			set
			{
				if (Row != null)
					Row["Notes"] = mmType.SetNullableDbValue(value);
				_notes = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Notes"));
			} // set
		}

		/// <summary>
		/// PickupTime and PickupTimes, like the delivery pair, are independent string columns with
		/// their own fields and parameters.
		/// </summary>
		public string PickupTime
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["PickupTime"]);
				else
					return _pickupTime;
			}
			set
			{
				if (Row != null)
					Row["PickupTime"] = mmType.SetNullableDbValue(value);
				_pickupTime = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PickupTime"));
			} // set
		}

		public string PickupTimes
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["PickupTimes"]);
				else
					return _pickupTimes;
			}
			set
			{
				if (Row != null)
					Row["PickupTimes"] = mmType.SetNullableDbValue(value);
				_pickupTimes = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PickupTimes"));
			} // set
		}

		public string SetupTime
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["SetupTime"]);
				else
					return _setupTime;
			}
			set
			{
				if (Row != null)
					Row["SetupTime"] = mmType.SetNullableDbValue(value);
				_setupTime = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("SetupTime"));
			} // set
		}

		/// <summary>
		/// Example: with a row attached, Staid = 7 writes 7 to Row["Staid"], stores 7 in _staid and
		/// raises PropertyChanged("Staid"). Detached, the same assignment only updates _staid and
		/// notifies. DriverEvents defaults it to 0.
		/// </summary>
		public int Staid
		{
			get
			{
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["Staid"], "System.Int32");
				else
					return _staid;
			}
			set
			{
				if (Row != null)
					Row["Staid"] = value;
				_staid = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Staid"));
			} // set
		}

		/// <summary>
		/// As in every setter here, notification fires on each assignment even when the value is
		/// unchanged, because nothing is compared before OnPropertyChanged.
		/// </summary>
		public string TruckNumber
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["TruckNumber"]);
				else
					return _truckNumber;
			}
			set
			{
				if (Row != null)
					Row["TruckNumber"] = mmType.SetNullableDbValue(value);
				_truckNumber = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TruckNumber"));
			} // set
		}

        #endregion

    } // class
	#endregion
} // namespace
