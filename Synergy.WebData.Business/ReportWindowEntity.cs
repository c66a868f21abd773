/*
 * Maps one row of the ReportWindow table onto typed properties for a report window: its titles,
 * stored procedure, date labels, day offsets, display flags and audit stamps. Each getter reads
 * from the bound data row when Row is set and otherwise falls back to its private field. Each
 * setter writes the row first when one is bound, then always updates the field, then raises
 * PropertyChanged. So the field keeps the last value set and is what callers see if no row is
 * bound. ReportWindowRules reads these properties to validate added or modified rows.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
namespace Synergy.WebData.Business
{
// Entity Object for the ReportWindow table.
	public class ReportWindowEntity : ABusinessEntity, ICreateEdit
	{
	// define private variables.
	private DateTime _created; 
	/// <summary>
	/// The backing fields are read only while Row is null. Once a row is bound, getters ignore
	/// them, but setters still keep them in step.
	/// </summary>
	private string _createdBy; 
	private string _department; 
	/// <summary>
	/// Nullable to match the Edited getter, which reads through GetNullableDbValue and casts to
	/// DateTime?. The non-nullable form used for Created is not used here.
	/// </summary>
	private DateTime? _edited; 
	private string _editedBy; 
	private string _fromDateLabel; 
	private Int32 _fromDateOffset; 
	private Boolean _isActive; 
	private Int32 _reportingInfoFk; 
	private Int32 _reportWindowPk; 
	private Boolean _showAutoComplete; 
	private Boolean _showFromDate; 
	private Boolean _showToDate; 
	private string _storedProcedure; 
	private string _toDateLabel; 
	private Int32 _toDateOffset; 
	private string _windowSubtitle; 
	private string _windowTitle; 

// define public properties
				public DateTime Created
				{
					get
					{ 
						if (Row != null)
						{
							// Non-nullable columns go through GetNonNullableDbValue with the
							// target type name as a string, and the result is then cast. The
							// string must match the cast type, or the cast fails.
							return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
						}
						else
						{
							return _created;
						}
					}
					set
					{
						if (Row != null)
						{
							// Value-type columns are stored directly without the
							// SetNullableDbValue conversion that string and nullable columns use.
							Row["Created"] = (DateTime)value;
						}
						// The field is written even when a row exists. If Row later becomes null,
						// the getter returns this last assigned value rather than a default.
						_created = value;
						// The event is raised only after the row and field are both updated, so a
						// handler that reads Created gets the new value.
						OnPropertyChanged(new PropertyChangedEventArgs("Created"));
					}
				}
				public string CreatedBy
				{
					get
					{ 
						if (Row != null)
						{
							// String columns are read with GetNullableDbValue and cast to string,
							// the same pattern as the other text properties below.
							return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
						}
						else
						{
							return _createdBy;
						}
					}
					set
					{
						if (Row != null)
						{
							// Writes go through SetNullableDbValue, the counterpart of the
							// GetNullableDbValue read in the getter, rather than assigning value
							// as is.
							Row["CreatedBy"] = mmType.SetNullableDbValue(value);
						}
						_createdBy = value;
						OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
					}
				}
				public string Department
				{
					get
					{ 
						if (Row != null)
						{
							return (string)mmType.GetNullableDbValue(Row["Department"]);
						}
						else
						{
							return _department;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["Department"] = mmType.SetNullableDbValue(value);
						}
						_department = value;
						OnPropertyChanged(new PropertyChangedEventArgs("Department"));
					}
				}
				public DateTime? Edited
				{
					get
					{ 
						if (Row != null)
						{
							// Cast to DateTime? rather than DateTime, so an unset Edited column
							// can come back as null.
							return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
						}
						else
						{
							return _edited;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["Edited"] = mmType.SetNullableDbValue(value);
						}
						_edited = value;
						OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
					}
				}
				public string EditedBy
				{
					get
					{ 
						if (Row != null)
						{
							return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
						}
						else
						{
							return _editedBy;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["EditedBy"] = mmType.SetNullableDbValue(value);
						}
						_editedBy = value;
						OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
					}
				}
				public string FromDateLabel
				{
					get
					{ 
						if (Row != null)
						{
							return (string)mmType.GetNullableDbValue(Row["FromDateLabel"]);
						}
						else
						{
							return _fromDateLabel;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["FromDateLabel"] = mmType.SetNullableDbValue(value);
						}
						_fromDateLabel = value;
						OnPropertyChanged(new PropertyChangedEventArgs("FromDateLabel"));
					}
				}
				/// <summary>
				/// Paired with ToDateOffset. ValidateOffsets in ReportWindowRules breaks a rule
				/// when ToDateOffset is less than this. For example, From 5 and To 3 fails, while
				/// From 3 and To 3 passes.
				/// </summary>
				public Int32 FromDateOffset
				{
					get
					{ 
						if (Row != null)
						{
							return (Int32)mmType.GetNonNullableDbValue(Row["FromDateOffset"], "System.Int32");
						}
						else
						{
							return _fromDateOffset;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["FromDateOffset"] = (Int32)value;
						}
						_fromDateOffset = value;
						OnPropertyChanged(new PropertyChangedEventArgs("FromDateOffset"));
					}
				}
				/// <summary>
				/// One of the flags that ReportWindowRules passes to IsEmpty. As its comment notes,
				/// a false value is not counted as empty.
				/// </summary>
				public Boolean IsActive
				{
					get
					{ 
						if (Row != null)
						{
							return (Boolean)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
						}
						else
						{
							return _isActive;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["IsActive"] = (Boolean)value;
						}
						_isActive = value;
						OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
					}
				}
				/// <summary>
				/// Not checked by ReportWindowRules; only Created, CreatedBy, the three flags,
				/// StoredProcedure, both titles and the offsets are.
				/// </summary>
				public Int32 ReportingInfoFk
				{
					get
					{ 
						if (Row != null)
						{
							return (Int32)mmType.GetNonNullableDbValue(Row["ReportingInfoFk"], "System.Int32");
						}
						else
						{
							return _reportingInfoFk;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["ReportingInfoFk"] = (Int32)value;
						}
						_reportingInfoFk = value;
						OnPropertyChanged(new PropertyChangedEventArgs("ReportingInfoFk"));
					}
				}
				/// <summary>
				/// Settable like any other column, with the same row-then-field write order.
				/// </summary>
				public Int32 ReportWindowPk
				{
					get
					{ 
						if (Row != null)
						{
							return (Int32)mmType.GetNonNullableDbValue(Row["ReportWindowPk"], "System.Int32");
						}
						else
						{
							return _reportWindowPk;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["ReportWindowPk"] = (Int32)value;
						}
						_reportWindowPk = value;
						OnPropertyChanged(new PropertyChangedEventArgs("ReportWindowPk"));
					}
				}
				public Boolean ShowAutoComplete
				{
					get
					{ 
						if (Row != null)
						{
							return (Boolean)mmType.GetNonNullableDbValue(Row["ShowAutoComplete"], "System.Boolean");
						}
						else
						{
							return _showAutoComplete;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["ShowAutoComplete"] = (Boolean)value;
						}
						_showAutoComplete = value;
						OnPropertyChanged(new PropertyChangedEventArgs("ShowAutoComplete"));
					}
				}
				public Boolean ShowFromDate
				{
					get
					{ 
						if (Row != null)
						{
							return (Boolean)mmType.GetNonNullableDbValue(Row["ShowFromDate"], "System.Boolean");
						}
						else
						{
							return _showFromDate;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["ShowFromDate"] = (Boolean)value;
						}
						_showFromDate = value;
						OnPropertyChanged(new PropertyChangedEventArgs("ShowFromDate"));
					}
				}
				public Boolean ShowToDate
				{
					get
					{ 
						if (Row != null)
						{
							return (Boolean)mmType.GetNonNullableDbValue(Row["ShowToDate"], "System.Boolean");
						}
						else
						{
							return _showToDate;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["ShowToDate"] = (Boolean)value;
						}
						_showToDate = value;
						OnPropertyChanged(new PropertyChangedEventArgs("ShowToDate"));
					}
				}
				/// <summary>
				/// ReportWindowRules reports a broken required-field rule when this is empty or
				/// null on an added or modified row.
				/// </summary>
				public string StoredProcedure
				{
					get
					{ 
						if (Row != null)
						{
							return (string)mmType.GetNullableDbValue(Row["StoredProcedure"]);
						}
						else
						{
							return _storedProcedure;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["StoredProcedure"] = mmType.SetNullableDbValue(value);
						}
						_storedProcedure = value;
						OnPropertyChanged(new PropertyChangedEventArgs("StoredProcedure"));
					}
				}
				public string ToDateLabel
				{
					get
					{ 
						if (Row != null)
						{
							return (string)mmType.GetNullableDbValue(Row["ToDateLabel"]);
						}
						else
						{
							return _toDateLabel;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["ToDateLabel"] = mmType.SetNullableDbValue(value);
						}
						_toDateLabel = value;
						OnPropertyChanged(new PropertyChangedEventArgs("ToDateLabel"));
					}
				}
				/// <summary>
				/// Compared against FromDateOffset in ValidateOffsets; a broken rule is recorded
				/// under the "ToDateOffset" key.
				/// </summary>
				public Int32 ToDateOffset
				{
					get
					{ 
						if (Row != null)
						{
							return (Int32)mmType.GetNonNullableDbValue(Row["ToDateOffset"], "System.Int32");
						}
						else
						{
							return _toDateOffset;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["ToDateOffset"] = (Int32)value;
						}
						_toDateOffset = value;
						OnPropertyChanged(new PropertyChangedEventArgs("ToDateOffset"));
					}
				}
				public string WindowSubtitle
				{
					get
					{ 
						if (Row != null)
						{
							return (string)mmType.GetNullableDbValue(Row["WindowSubtitle"]);
						}
						else
						{
							return _windowSubtitle;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["WindowSubtitle"] = mmType.SetNullableDbValue(value);
						}
						_windowSubtitle = value;
						OnPropertyChanged(new PropertyChangedEventArgs("WindowSubtitle"));
					}
				}
				public string WindowTitle
				{
					get
					{ 
						if (Row != null)
						{
							return (string)mmType.GetNullableDbValue(Row["WindowTitle"]);
						}
						else
						{
							return _windowTitle;
						}
					}
					set
					{
						if (Row != null)
						{
							Row["WindowTitle"] = mmType.SetNullableDbValue(value);
						}
						_windowTitle = value;
						OnPropertyChanged(new PropertyChangedEventArgs("WindowTitle"));
					}
				}
		/// <summary>
		/// These four return the column names of the audit stamps, for the ICreateEdit members.
		/// They must match the Row keys used by Created, CreatedBy, Edited and EditedBy above.
		/// </summary>
		public string CreatedField { get { return "Created"; } }
		public string CreatedByField { get { return "CreatedBy"; } }
		public string EditedField { get { return "Edited"; } }
		public string EditedByField { get { return "EditedBy"; } }
	}
}
