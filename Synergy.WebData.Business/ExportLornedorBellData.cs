/*
 * Carries one payroll export row as change-notifying properties. Each setter stores the value and
 * calls OnPropertyChanged only when the new value differs, so assigning the same value twice
 * raises one notification.
 */
using System;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// One row of the Lornedor Bell payroll export (dbo.usp_EventStaffingPayrollLornedorBell).
	/// </summary>
	public class ExportLornedorBellData : SynergyViewBase
	{
		private string _actualIn;
		/// <summary>
		/// In and out times are kept as strings, so no date parsing or formatting happens here.
		/// </summary>
		public string ActualIn
		{
			get { return _actualIn; }
			set { if (_actualIn != value) { _actualIn = value; OnPropertyChanged("ActualIn"); } }
		}

		private string _actualOut;
		public string ActualOut
		{
			get { return _actualOut; }
			set { if (_actualOut != value) { _actualOut = value; OnPropertyChanged("ActualOut"); } }
		}

		private string _employeeId;
		public string EmployeeId
		{
			get { return _employeeId; }
			set { if (_employeeId != value) { _employeeId = value; OnPropertyChanged("EmployeeId"); } }
		}

		private string _employeeName;
		public string EmployeeName
		{
			get { return _employeeName; }
			set { if (_employeeName != value) { _employeeName = value; OnPropertyChanged("EmployeeName"); } }
		}

		private DateTime? _eventDate;
		/// <summary>
		/// Nullable: null compares equal to null, so assigning null to an unset EventDate raises
		/// nothing.
		/// </summary>
		public DateTime? EventDate
		{
			get { return _eventDate; }
			set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } }
		}

		private int _eventId;
		/// <summary>
		/// Setting 0 on a new object raises no change, since 0 is the field's default.
		/// </summary>
		public int EventId
		{
			get { return _eventId; }
			set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
		}

		private string _skillType;
		public string SkillType
		{
			get { return _skillType; }
			set { if (_skillType != value) { _skillType = value; OnPropertyChanged("SkillType"); } }
		}
	}
}
