/*
 * Represents one WebReportsCompound record as an entity whose properties read and write a bound
 * DataRow when one is attached through Row, and fall back to private fields when Row is null.
 * Every setter writes both the row column and the field, then raises PropertyChanged, so the field
 * holds the last value assigned through the property. The four ...Field properties return audit
 * column names for the ICreateEdit interface.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// No Schema Description
	/// </summary>
	[Serializable]
	public class WebReportsCompoundEntity : ABusinessEntity, ICreateEdit
	{
		/// <summary>
		/// Backing values that the getters use only while Row is null. Their types match the
		/// properties; Edited is the only nullable one among the value types.
		/// </summary>
		private int _webReportsCompoundPk;
		private int _masterReportFk;
		private int _componentReportFk;
		private int _copies;
		private int _sequence;
		private bool _isActive;
		private string _createdBy;
		private DateTime _created;
		private string _editedBy;
		private DateTime? _edited;

    /// <summary>
    /// Constructor
    /// </summary>
    public WebReportsCompoundEntity()
    {
    }

	
		/// <summary>
		/// PrimaryKey
		/// </summary>
		public int WebReportsCompoundPk
		{
			// With a row attached, the column value passes through mmType.GetNonNullableDbValue
			// with the target type name before the cast. Without a row, the field is returned.
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["WebReportsCompoundPk"], "System.Int32") : _webReportsCompoundPk; }
			set
			{
				if (Row != null) { Row["WebReportsCompoundPk"] = value; }
				// Assigning the field even when Row is set means the getter still returns this
				// value if Row later becomes null. For example, setting 7 leaves both the row
				// column and the field at 7.
				_webReportsCompoundPk= value;
				OnPropertyChanged(new PropertyChangedEventArgs("WebReportsCompoundPk"));
			}
		}
		
		/// <summary>
		/// MasterReportFk
		/// </summary>
		public int MasterReportFk
		{
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["MasterReportFk"], "System.Int32") : _masterReportFk; }
			set
			{
				if (Row != null) { Row["MasterReportFk"] = value; }
				_masterReportFk= value;
				OnPropertyChanged(new PropertyChangedEventArgs("MasterReportFk"));
			}
		}
		
		/// <summary>
		/// ComponentReportFk
		/// </summary>
		public int ComponentReportFk
		{
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["ComponentReportFk"], "System.Int32") : _componentReportFk; }
			set
			{
				if (Row != null) { Row["ComponentReportFk"] = value; }
				_componentReportFk= value;
				OnPropertyChanged(new PropertyChangedEventArgs("ComponentReportFk"));
			}
		}
		
		/// <summary>
		/// Copies
		/// </summary>
		public int Copies
		{
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["Copies"], "System.Int32") : _copies; }
			set
			{
				if (Row != null) { Row["Copies"] = value; }
				_copies= value;
				OnPropertyChanged(new PropertyChangedEventArgs("Copies"));
			}
		}
		
		/// <summary>
		/// Sequence
		/// </summary>
		public int Sequence
		{
			get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["Sequence"], "System.Int32") : _sequence; }
			set
			{
				if (Row != null) { Row["Sequence"] = value; }
				_sequence= value;
				OnPropertyChanged(new PropertyChangedEventArgs("Sequence"));
			}
		}
		
		/// <summary>
		/// IsActive
		/// </summary>
		public bool IsActive
		{
			get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean") : _isActive; }
			set
			{
				if (Row != null) { Row["IsActive"] = value; }
				_isActive= value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}
		
		/// <summary>
		/// CreatedBy
		/// </summary>
		public string CreatedBy
		{
			// String and nullable DateTime columns use the nullable helpers in both directions:
			// GetNullableDbValue on read and SetNullableDbValue on write. The int, bool and
			// DateTime columns are written directly.
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["CreatedBy"]) : _createdBy; }
			set
			{
				if (Row != null) { Row["CreatedBy"] = mmType.SetNullableDbValue(value); }
				_createdBy= value;
				OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
		}
		
		/// <summary>
		/// Created
		/// </summary>
		public DateTime Created
		{
			get { return Row != null ? (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime") : _created; }
			set
			{
				if (Row != null) { Row["Created"] = value; }
				_created= value;
				OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}
		}
		
		/// <summary>
		/// EditedBy
		/// </summary>
		public string EditedBy
		{
			get { return Row != null ? (string)mmType.GetNullableDbValue(Row["EditedBy"]) : _editedBy; }
			set
			{
				if (Row != null) { Row["EditedBy"] = mmType.SetNullableDbValue(value); }
				_editedBy= value;
				OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			}
		}
		
		/// <summary>
		/// Edited
		/// </summary>
		public DateTime? Edited
		{
			// Edited is the only date that may be absent, so it is cast to DateTime? rather than
			// DateTime, unlike Created.
			get { return Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["Edited"]) : _edited; }
			set
			{
				if (Row != null) { Row["Edited"] = mmType.SetNullableDbValue(value); }
				_edited= value;
				OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			}
		}
		

    /// <summary>
    /// Created audit property
    /// </summary>
    public string CreatedField
    {
      // Returns the same column name that the Created property reads through Row["Created"].
      get { return "Created"; }
    }

    /// <summary>
    /// CreatedBy audit property
    /// </summary>
    public string CreatedByField
    {
      get { return "CreatedBy"; }
    }

    /// <summary>
    /// Edited audit property
    /// </summary>
    public string EditedField
    {
      get { return "Edited"; }
    }

    /// <summary>
    /// EditedBy audit property
    /// </summary>
    public string EditedByField
    {
      get { return "EditedBy"; }
    }
	}
}
