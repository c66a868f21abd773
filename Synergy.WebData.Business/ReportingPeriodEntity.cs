/*
 * Holds one reporting period's values, either in a bound DataRow or, when no row is attached, in
 * private fields. Each property reads from the row when Row is set and falls back to its field
 * otherwise. Each setter writes the row if present, always updates the field, then raises
 * PropertyChanged with the property name. Because the class is marked Serializable, its fields are
 * included when the object is serialized.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for ReportingPeriodEntity.
	/// </summary>
	[Serializable()]
	public class ReportingPeriodEntity : ABusinessEntity
	{
		#region Private Fields
		/// <summary>
		/// These fields are read only when no row is attached. With a row, setters still update
		/// them, but changes made to the row directly do not reach them.
		/// </summary>
		private bool _isActive;
		private System.DateTime _period_create;
		private string _period_cuser;
		/// <summary>
		/// The only nullable value type here, so the edit date can be absent.
		/// </summary>
		private System.DateTime? _period_edit;
		private string _period_euser;
		private System.DateTime _periodFromDate;
		private int _periodID;
		private int _periodNumber;
		private System.DateTime _periodToDate;
		private int _periodYear;
		#endregion // Private Fields
		
		#region Public Entity Properties
		
		/// <summary>
		/// Non-nullable columns are read through GetNonNullableDbValue with the property's CLR type
		/// name, and the result is cast to that type.
		/// </summary>
		public bool IsActive
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				else
					return _isActive;
			}
			// A value assigned before a row is attached lives only in the field; once a row is
			// attached, the getter switches to the row's column instead.
			set
			{
				if (Row != null)
					Row["IsActive"] = value; 													
			
				_isActive = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
			}
		}
		public System.DateTime Period_create
		{
			get
			{
				if (Row != null)
					return (System.DateTime)mmType.GetNonNullableDbValue(Row["Period_create"], "System.DateTime");
				else
					return _period_create;
			}
			set
			{
				if (Row != null)
					Row["Period_create"] = value; 													
			
				_period_create = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Period_create"));
			}
		}
		/// <summary>
		/// String and nullable columns pass through GetNullableDbValue and SetNullableDbValue on
		/// both read and write, while non-nullable columns are stored in the row as given.
		/// </summary>
		public string Period_cuser
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Period_cuser"]);
				else
					return _period_cuser;
			}
			set
			{
				if (Row != null)
					Row["Period_cuser"] = mmType.SetNullableDbValue(value); 													
			
				_period_cuser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Period_cuser"));
			}
		}
		/// <summary>
		/// Declared as DateTime? so a period with no edit date can report null; the cast expects
		/// the helper to return a DateTime or null.
		/// </summary>
		public System.DateTime? Period_edit
		{
			get
			{
				if (Row != null)
					return (System.DateTime?)mmType.GetNullableDbValue(Row["Period_edit"]);
				else
					return _period_edit;
			}
			set
			{
				if (Row != null)
					Row["Period_edit"] = mmType.SetNullableDbValue(value); 													
			
				_period_edit = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Period_edit"));
			}
		}
		public string Period_euser
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Period_euser"]);
				else
					return _period_euser;
			}
			set
			{
				if (Row != null)
					Row["Period_euser"] = mmType.SetNullableDbValue(value); 													
			
				_period_euser = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Period_euser"));
			}
		}
		public System.DateTime PeriodFromDate
		{
			get
			{
				if (Row != null)
					return (System.DateTime)mmType.GetNonNullableDbValue(Row["PeriodFromDate"], "System.DateTime");
				else
					return _periodFromDate;
			}
			set
			{
				if (Row != null)
					Row["PeriodFromDate"] = value; 													
			
				_periodFromDate = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PeriodFromDate"));
			}
		}
		/// <summary>
		/// Writes the key column when bound, so the update command, which reads the row's current
		/// values, sends the new key.
		/// </summary>
		public int PeriodID
		{
			get
			{
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["PeriodID"], "System.Int32");
				else
					return _periodID;
			}
			set
			{
				if (Row != null)
					Row["PeriodID"] = value; 													
			
				_periodID = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PeriodID"));
			}
		}
		public int PeriodNumber
		{
			get
			{
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["PeriodNumber"], "System.Int32");
				else
					return _periodNumber;
			}
			set
			{
				if (Row != null)
					Row["PeriodNumber"] = value; 													
			
				_periodNumber = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PeriodNumber"));
			}
		}
		public System.DateTime PeriodToDate
		{
			get
			{
				if (Row != null)
					return (System.DateTime)mmType.GetNonNullableDbValue(Row["PeriodToDate"], "System.DateTime");
				else
					return _periodToDate;
			}
			set
			{
				if (Row != null)
					Row["PeriodToDate"] = value; 													
			
				_periodToDate = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PeriodToDate"));
			}
		}
		public int PeriodYear
		{
			get
			{
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["PeriodYear"], "System.Int32");
				else
					return _periodYear;
			}
			set
			{
				if (Row != null)
					Row["PeriodYear"] = value; 													
			
				_periodYear = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PeriodYear"));
			}
		}
		#endregion // Public Entity Properties
		
	}
}
