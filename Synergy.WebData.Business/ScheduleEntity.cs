/*
 * Holds one Schedules row, either as a view over an attached DataRow or, when no row is attached,
 * as plain field values. Each getter reads the row's column when Row is set and the matching
 * private field otherwise. Each setter writes the column when a row is attached, always updates
 * the field, and then raises PropertyChanged with the property's name. Nullable columns go through
 * mmType.GetNullableDbValue and SetNullableDbValue, while IsActive, sch_create and ScheduleID are
 * read with GetNonNullableDbValue and written as boxed values.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{	
	#region ScheduleEntity

	/// <summary>
	/// Encapsulates <see cref="Schedule"/> type entity.
	/// </summary>
	[Serializable]
	public class ScheduleEntity: ABusinessEntity
	{				
		#region Declarations  .....................

	    /// <summary>
	    /// Backing fields are read only while no DataRow is attached. Setters keep them in step
	    /// with the row, but a value changed directly in the row is not copied back here.
	    /// </summary>
	    private string _costcenter;
	    private string _evt_code_game;
	    private string _evt_code_pre;
	    /// <summary>
	    /// On a detached entity that was never set, the value-type fields read as false,
	    /// DateTime.MinValue and 0.
	    /// </summary>
	    private bool _isActive;
	    private DateTime? _lastGameTimeOrderDate;
	    private DateTime? _lastOrderDate;
	    private DateTime? _lastRegularOrderDate;
	    private DateTime _sch_create;
	    private string _sch_cuser;
	    private DateTime? _sch_edit;
	    private string _sch_euser;
	    private DateTime? _scheduleDate;
	    private DateTime? _scheduleEnd;
	    private int _scheduleID;
	    private string _scheduleInfo;
	    private string _scheduleTime;

		#endregion Declarations ......................................

		#region Properties (Public)  ......................................
		
		#region costcenter
		/// <summary>
		/// Gets or sets a value of <c>costcenter</c> property.
		/// </summary>
		
        public string costcenter
        {
			get
			{
                // With a row attached the column wins, so after Schedule.Entity rebinds this
                // instance to another row the getter returns that row's value even though the
                // field still holds an older one.
                if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["costcenter"]);
				else
					return _costcenter;
			}
			set
			{
                // The column is written before the field so both hold the same value; the event
                // below fires even when the new value equals the old one.
                if (Row != null)
					Row["costcenter"] = mmType.SetNullableDbValue(value);
				_costcenter = value;
				// The event name is spelled exactly like the property, for example lower-case
				// costcenter, so bindings must use the same spelling.
				OnPropertyChanged(new PropertyChangedEventArgs("costcenter"));
			}			
        }
		#endregion
				
		#region evt_code_game
		/// <summary>
		/// Gets or sets a value of <c>evt_code_game</c> property.
		/// </summary>
		
        public string evt_code_game
        {
			get
			{
                if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["evt_code_game"]);
				else
					return _evt_code_game;
			}
			set
			{
                if (Row != null)
					Row["evt_code_game"] = mmType.SetNullableDbValue(value);
				_evt_code_game = value;
				OnPropertyChanged(new PropertyChangedEventArgs("evt_code_game"));
			}			
        }
		#endregion
				
		#region evt_code_pre
		/// <summary>
		/// Gets or sets a value of <c>evt_code_pre</c> property.
		/// </summary>
		
        public string evt_code_pre
        {
			get
			{
                if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["evt_code_pre"]);
				else
					return _evt_code_pre;
			}
			set
			{
                if (Row != null)
					Row["evt_code_pre"] = mmType.SetNullableDbValue(value);
				_evt_code_pre = value;
				OnPropertyChanged(new PropertyChangedEventArgs("evt_code_pre"));
			}			
        }
		#endregion
				
		#region IsActive
		/// <summary>
		/// Gets or sets a value of <c>IsActive</c> property.
		/// </summary>
		
        public bool IsActive
        {
			get
			{
                // The helper gets the target type name, and its result is cast straight to bool,
                // so the helper must return a bool for this cast not to throw.
                if (Row != null)
					return (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				else
					return _isActive;
			}
			set
			{
                // A bool cannot be null, so it is stored boxed without passing through
                // SetNullableDbValue.
                if (Row != null)
					Row["IsActive"] = ((object) value);
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}			
        }
		#endregion
				
		#region LastGameTimeOrderDate
		/// <summary>
		/// Gets or sets a value of <c>LastGameTimeOrderDate</c> property.
		/// </summary>
		
        public DateTime? LastGameTimeOrderDate
        {
			get
			{
                // The cast to DateTime? accepts either a DateTime or null from the helper, so
                // callers must handle a missing date.
                if (Row != null)
					return (DateTime?) mmType.GetNullableDbValue(Row["LastGameTimeOrderDate"]);
				else
					return _lastGameTimeOrderDate;
			}
			set
			{
                // The value, which may be null, goes through SetNullableDbValue rather than being
                // stored in the column directly.
                if (Row != null)
					Row["LastGameTimeOrderDate"] = mmType.SetNullableDbValue(value);
				_lastGameTimeOrderDate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("LastGameTimeOrderDate"));
			}			
        }
		#endregion
				
		#region LastOrderDate
		/// <summary>
		/// Gets or sets a value of <c>LastOrderDate</c> property.
		/// </summary>
		
        public DateTime? LastOrderDate
        {
			get
			{
                if (Row != null)
					return (DateTime?) mmType.GetNullableDbValue(Row["LastOrderDate"]);
				else
					return _lastOrderDate;
			}
			set
			{
                if (Row != null)
					Row["LastOrderDate"] = mmType.SetNullableDbValue(value);
				_lastOrderDate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("LastOrderDate"));
			}			
        }
		#endregion
				
		#region LastRegularOrderDate
		/// <summary>
		/// Gets or sets a value of <c>LastRegularOrderDate</c> property.
		/// </summary>
		
        public DateTime? LastRegularOrderDate
        {
			get
			{
                if (Row != null)
					return (DateTime?) mmType.GetNullableDbValue(Row["LastRegularOrderDate"]);
				else
					return _lastRegularOrderDate;
			}
			set
			{
                if (Row != null)
					Row["LastRegularOrderDate"] = mmType.SetNullableDbValue(value);
				_lastRegularOrderDate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("LastRegularOrderDate"));
			}			
        }
		#endregion
				
		#region sch_create
		/// <summary>
		/// Gets or sets a value of <c>sch_create</c> property.
		/// </summary>
		
        public DateTime sch_create
        {
			get
			{
                // Read the same way as IsActive; Schedule.HookSetDefaultValues fills it with
                // Utility.Now for new entities.
                if (Row != null)
					return (DateTime) mmType.GetNonNullableDbValue(Row["sch_create"], "System.DateTime");
				else
					return _sch_create;
			}
			set
			{
                if (Row != null)
					Row["sch_create"] = ((object) value);
				_sch_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("sch_create"));
			}			
        }
		#endregion
				
		#region sch_cuser
		/// <summary>
		/// Gets or sets a value of <c>sch_cuser</c> property.
		/// </summary>
		
        public string sch_cuser
        {
			get
			{
                if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["sch_cuser"]);
				else
					return _sch_cuser;
			}
			set
			{
                if (Row != null)
					Row["sch_cuser"] = mmType.SetNullableDbValue(value);
				_sch_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("sch_cuser"));
			}			
        }
		#endregion
				
		#region sch_edit
		/// <summary>
		/// Gets or sets a value of <c>sch_edit</c> property.
		/// </summary>
		
        public DateTime? sch_edit
        {
			get
			{
                // Unlike sch_create, the edit stamp is nullable, so a row that was never edited
                // can leave it empty.
                if (Row != null)
					return (DateTime?) mmType.GetNullableDbValue(Row["sch_edit"]);
				else
					return _sch_edit;
			}
			set
			{
                if (Row != null)
					Row["sch_edit"] = mmType.SetNullableDbValue(value);
				_sch_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("sch_edit"));
			}			
        }
		#endregion
				
		#region sch_euser
		/// <summary>
		/// Gets or sets a value of <c>sch_euser</c> property.
		/// </summary>
		
        public string sch_euser
        {
			get
			{
                if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["sch_euser"]);
				else
					return _sch_euser;
			}
			set
			{
                if (Row != null)
					Row["sch_euser"] = mmType.SetNullableDbValue(value);
				_sch_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("sch_euser"));
			}			
        }
		#endregion
				
		#region ScheduleDate
		/// <summary>
		/// Gets or sets a value of <c>ScheduleDate</c> property.
		/// </summary>
		
        public DateTime? ScheduleDate
        {
			get
			{
                if (Row != null)
					return (DateTime?) mmType.GetNullableDbValue(Row["ScheduleDate"]);
				else
					return _scheduleDate;
			}
			set
			{
                if (Row != null)
					Row["ScheduleDate"] = mmType.SetNullableDbValue(value);
				_scheduleDate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ScheduleDate"));
			}			
        }
		#endregion
				
		#region ScheduleEnd
		/// <summary>
		/// Gets or sets a value of <c>ScheduleEnd</c> property.
		/// </summary>
		
        public DateTime? ScheduleEnd
        {
			get
			{
                if (Row != null)
					return (DateTime?) mmType.GetNullableDbValue(Row["ScheduleEnd"]);
				else
					return _scheduleEnd;
			}
			set
			{
                if (Row != null)
					Row["ScheduleEnd"] = mmType.SetNullableDbValue(value);
				_scheduleEnd = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ScheduleEnd"));
			}			
        }
		#endregion
				
		#region ScheduleID
		/// <summary>
		/// Gets or sets a value of <c>ScheduleID</c> property.
		/// </summary>
		
        public int ScheduleID
        {
			get
			{
                // The key is read as a non-nullable int, so on a detached, unset entity it is 0.
                if (Row != null)
					return (int) mmType.GetNonNullableDbValue(Row["ScheduleID"], "System.Int32");
				else
					return _scheduleID;
			}
			set
			{
                // Setting the key on an attached entity rewrites the row's ScheduleID column,
                // which the update and delete commands send as @ScheduleID.
                if (Row != null)
					Row["ScheduleID"] = ((object) value);
				_scheduleID = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ScheduleID"));
			}			
        }
		#endregion
				
		#region ScheduleInfo
		/// <summary>
		/// Gets or sets a value of <c>ScheduleInfo</c> property.
		/// </summary>
		
        public string ScheduleInfo
        {
			get
			{
                // ScheduleInfo is free text; its only rule is the required-field check in
                // ScheduleRules.
                if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ScheduleInfo"]);
				else
					return _scheduleInfo;
			}
			set
			{
                if (Row != null)
					Row["ScheduleInfo"] = mmType.SetNullableDbValue(value);
				_scheduleInfo = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ScheduleInfo"));
			}			
        }
		#endregion
				
		#region ScheduleTime
		/// <summary>
		/// Gets or sets a value of <c>ScheduleTime</c> property.
		/// </summary>
		
        public string ScheduleTime
        {
			get
			{
                // The time is kept as text, separate from ScheduleDate.
                if (Row != null)
					return (string) mmType.GetNullableDbValue(Row["ScheduleTime"]);
				else
					return _scheduleTime;
			}
			set
			{
                // ScheduleRules combines this text with ScheduleDate to get the start time that
                // ScheduleEnd is checked against, so changing it can break or fix that rule.
                if (Row != null)
					Row["ScheduleTime"] = mmType.SetNullableDbValue(value);
				_scheduleTime = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ScheduleTime"));
			}			
        }
		#endregion
				
		#endregion Properties (Public) ........................

	}
	#endregion ScheduleEntity

}
