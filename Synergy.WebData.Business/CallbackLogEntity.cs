/*
 * Holds one callback log record as a serializable business entity: every property is backed both
 * by a private field and by a column of the same name in Row. When Row is attached, getters read
 * the column through mmType and setters write the column, then the field, then raise a change
 * notification. When Row is null, the private fields alone carry the data. Value-type columns are
 * read with GetNonNullableDbValue and written directly, while string and DateTime? columns go
 * through GetNullableDbValue and SetNullableDbValue in both directions.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Each property name, column name and change-event name is the same string, so a rename has to
	/// change all three together.
	/// </summary>
	[Serializable]
	public class CallbackLogEntity : ABusinessEntity
	{
		/// <summary>
		/// These fields answer the getters only while Row is null, but every setter also updates
		/// them while a Row is attached, so each one always mirrors the last value assigned through
		/// its property.
		/// </summary>
		private bool _cancelled;
		private bool _completed;
		private DateTime? _cbk_callback;
		private string _cbk_duration;
		private int _cbk_id;
		private string _cbk_last_action;
		private DateTime? _cbk_logged;
		private string _cbk_next_action;
		private string _cbk_notes;
		private string _cbk_phase;
		private int _cbk_sal_id;
		private string _cbk_salesperson;
		private string _cbk_source;
		private int _cbk_source_id;
		private string _cbk_type;


		public bool Cancelled
		{
			// The type name "System.Boolean" passed to GetNonNullableDbValue has to match the bool
			// cast that follows, or reading a row value can fail at the cast.
			get
			{
				if (this.Row !=  null)
				{
					return (bool)mmType.GetNonNullableDbValue(Row["Cancelled"], "System.Boolean");
				}
				else
				{
					return this._cancelled;
				}
			}
			// The order is row, then field, then event, so a PropertyChanged listener that reads
			// Cancelled back already sees the new value, whichever store answers. The bool goes
			// into the column as is, without SetNullableDbValue.
			set
			{
				if (this.Row != null)
					Row["Cancelled"] = value;
				this._cancelled=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cancelled"));
			}
		}


		public bool Completed
		{
			get
			{
				if (this.Row !=  null)
				{
					return (bool)mmType.GetNonNullableDbValue(Row["Completed"], "System.Boolean");
				}
				else
				{
					return this._completed;
				}
			}
			set
			{
				if (this.Row != null)
					Row["Completed"] = value;
				this._completed=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Completed"));
			}
		}


		/// <summary>
		/// A nullable column: the value read from Row is cast to DateTime?, and on write the value
		/// is passed through SetNullableDbValue rather than stored raw, unlike the bool and int
		/// properties.
		/// </summary>
		public DateTime? cbk_callback
		{
			get
			{
				if (this.Row !=  null)
				{
					return (DateTime?)mmType.GetNullableDbValue(Row["cbk_callback"]);
				}
				else
				{
					return this._cbk_callback;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_callback"] = mmType.SetNullableDbValue(value);
				// The field is assigned whether or not Row exists, keeping it equal to the value
				// last set here.
				this._cbk_callback=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_callback"));
			}
		}


		public string cbk_duration
		{
			get
			{
				if (this.Row !=  null)
				{
					return (string)mmType.GetNullableDbValue(Row["cbk_duration"]);
				}
				else
				{
					return this._cbk_duration;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_duration"] = mmType.SetNullableDbValue(value);
				this._cbk_duration=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_duration"));
			}
		}


		/// <summary>
		/// Read as a non-nullable "System.Int32" and written straight into the column, the same
		/// pattern as cbk_sal_id and cbk_source_id.
		/// </summary>
		public int cbk_id
		{
			get
			{
				if (this.Row !=  null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["cbk_id"], "System.Int32");
				}
				else
				{
					return this._cbk_id;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_id"] = value;
				this._cbk_id=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_id"));
			}
		}


		public string cbk_last_action
		{
			get
			{
				if (this.Row !=  null)
				{
					return (string)mmType.GetNullableDbValue(Row["cbk_last_action"]);
				}
				else
				{
					return this._cbk_last_action;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_last_action"] = mmType.SetNullableDbValue(value);
				this._cbk_last_action=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_last_action"));
			}
		}


		public DateTime? cbk_logged
		{
			get
			{
				if (this.Row !=  null)
				{
					return (DateTime?)mmType.GetNullableDbValue(Row["cbk_logged"]);
				}
				else
				{
					return this._cbk_logged;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_logged"] = mmType.SetNullableDbValue(value);
				this._cbk_logged=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_logged"));
			}
		}


		public string cbk_next_action
		{
			get
			{
				if (this.Row !=  null)
				{
					return (string)mmType.GetNullableDbValue(Row["cbk_next_action"]);
				}
				else
				{
					return this._cbk_next_action;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_next_action"] = mmType.SetNullableDbValue(value);
				this._cbk_next_action=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_next_action"));
			}
		}


		public string cbk_notes
		{
			get
			{
				if (this.Row !=  null)
				{
					return (string)mmType.GetNullableDbValue(Row["cbk_notes"]);
				}
				else
				{
					return this._cbk_notes;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_notes"] = mmType.SetNullableDbValue(value);
				this._cbk_notes=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_notes"));
			}
		}


		public string cbk_phase
		{
			get
			{
				if (this.Row !=  null)
				{
					return (string)mmType.GetNullableDbValue(Row["cbk_phase"]);
				}
				else
				{
					return this._cbk_phase;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_phase"] = mmType.SetNullableDbValue(value);
				this._cbk_phase=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_phase"));
			}
		}


		public int cbk_sal_id
		{
			get
			{
				if (this.Row !=  null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["cbk_sal_id"], "System.Int32");
				}
				else
				{
					return this._cbk_sal_id;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_sal_id"] = value;
				this._cbk_sal_id=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_sal_id"));
			}
		}


		public string cbk_salesperson
		{
			get
			{
				if (this.Row !=  null)
				{
					return (string)mmType.GetNullableDbValue(Row["cbk_salesperson"]);
				}
				else
				{
					return this._cbk_salesperson;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_salesperson"] = mmType.SetNullableDbValue(value);
				this._cbk_salesperson=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_salesperson"));
			}
		}


		public string cbk_source
		{
			get
			{
				if (this.Row !=  null)
				{
					return (string)mmType.GetNullableDbValue(Row["cbk_source"]);
				}
				else
				{
					return this._cbk_source;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_source"] = mmType.SetNullableDbValue(value);
				this._cbk_source=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_source"));
			}
		}


		/// <summary>
		/// Same non-nullable int pattern: the type name string "System.Int32" and the int cast must
		/// agree.
		/// </summary>
		public int cbk_source_id
		{
			get
			{
				if (this.Row !=  null)
				{
					return (int)mmType.GetNonNullableDbValue(Row["cbk_source_id"], "System.Int32");
				}
				else
				{
					return this._cbk_source_id;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_source_id"] = value;
				this._cbk_source_id=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_source_id"));
			}
		}


		/// <summary>
		/// Strings follow the nullable path: a row read is cast to string after GetNullableDbValue,
		/// and writes pass through SetNullableDbValue.
		/// </summary>
		public string cbk_type
		{
			get
			{
				if (this.Row !=  null)
				{
					return (string)mmType.GetNullableDbValue(Row["cbk_type"]);
				}
				else
				{
					return this._cbk_type;
				}
			}
			set
			{
				if (this.Row != null)
					Row["cbk_type"] = mmType.SetNullableDbValue(value);
				this._cbk_type=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cbk_type"));
			}
		}
	}
}
