/*
 * Holds the fields of one truck dispatch assignment for display: assignment date, route, truck
 * number, driver, departure and return times, event id and type, all nullable. Each property
 * setter compares the new value with the stored one and calls OnPropertyChanged, inherited from
 * SynergyViewBase, with the property's own name only when the value actually changes, so bound
 * listeners are not told about assignments that change nothing.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for TruckDispatchView.
	/// </summary>
	public class TruckDispatchView : SynergyViewBase
	{
		#region variables
		/// <summary>
		/// Every backing field starts as null, so a freshly built view reports no value for any
		/// property until a setter runs.
		/// </summary>
		private DateTime? _assignDate;
		private int? _routePk;
		private string _truckNumber;
		private int? _driverPk;
		private DateTime? _departTime;
		private DateTime? _returnDate;
		private string _eventId;
		private string _type;
		#endregion

		#region properties
		/// <summary>
		/// AssignDate
		/// </summary>
		public DateTime? AssignDate
		{
			get {return _assignDate;}
			set
			{
				// For the nullable types this lifted != treats null and null as equal and null and
				// a value as different, so setting null twice raises one notification at most.
				if(_assignDate != value)
				{
					_assignDate = value;
					this.OnPropertyChanged("AssignDate");
				}
			}
		}
		/// <summary>
		/// RoutePk
		/// </summary>
		public int? RoutePk
		{
			get {return _routePk;}
			set
			{
				if(_routePk != value)
				{
					_routePk = value;
					this.OnPropertyChanged("RoutePk");
				}
			}
		}
		/// <summary>
		/// TruckNumber
		/// </summary>
		public string TruckNumber
		{
			get {return _truckNumber;}
			set
			{
				// String != compares contents, so assigning an equal but separate string such as
				// "T12" over "T12" raises no notification.
				if(_truckNumber != value)
				{
					_truckNumber = value;
					this.OnPropertyChanged("TruckNumber");
				}
			}
		}
		/// <summary>
		/// DriverPk
		/// </summary>
		public int? DriverPk
		{
			get {return _driverPk;}
			set
			{
				if(_driverPk != value)
				{
					_driverPk = value;
					this.OnPropertyChanged("DriverPk");
				}
			}
		}
		/// <summary>
		/// DepartTime
		/// </summary>
		public DateTime? DepartTime
		{
			get {return _departTime;}
			set
			{
				if(_departTime != value)
				{
					_departTime = value;
					this.OnPropertyChanged("DepartTime");
				}
			}
		}
		/// <summary>
		/// ReturnDate
		/// </summary>
		public DateTime? ReturnDate
		{
			get {return _returnDate;}
			set
			{
				if(_returnDate != value)
				{
					_returnDate = value;
					this.OnPropertyChanged("ReturnDate");
				}
			}
		}
		/// <summary>
		/// EventId
		/// </summary>
		public string EventId
		{
			get {return  _eventId;}
			set
			{
				if(_eventId != value)
				{
					_eventId = value;
					this.OnPropertyChanged("EventId");
				}
			}
		}
		/// <summary>
		/// Type
		/// </summary>
		public string Type
		{
			get {return _type;}
			set
			{
				if(_type != value)
				{
					_type = value;
					this.OnPropertyChanged("Type");
				}
			}
		}
		#endregion

		/// <summary>
		/// Does no work of its own; callers fill the view through the property setters.
		/// </summary>
		public TruckDispatchView()
		{
		}
	}
}
