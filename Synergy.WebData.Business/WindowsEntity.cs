/*
 * Holds one window's configuration record as a serializable business entity, exposing each column
 * of an underlying row as a typed property that raises change notifications. Every property
 * follows the same pattern: while the inherited Row is non-null, the getter reads the named column
 * and converts it through mmType; otherwise it returns a private backing field. Every setter
 * writes the column when Row exists, then always stores the value in the backing field and raises
 * PropertyChanged with the property's name. The four read-only *Field properties at the end return
 * the column names used by the Created, CreatedBy, Edited and EditedBy properties.
 */
using System;
using System.ComponentModel;
using System.Configuration.Assemblies;
using System.Xml.Serialization;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Row and OnPropertyChanged come from ABusinessEntity, since this class uses them without
	/// declaring them. Getters check Row before the backing field, so a value set while Row was
	/// null is hidden once a row is attached. For example, set WindowTitle to "Main" with no Row,
	/// then attach a row whose WindowTitle column holds "Home": the getter returns "Home" while
	/// _windowTitle still holds "Main".
	/// </summary>
	[Serializable()]
	public class WindowsEntity : ABusinessEntity, ICreateEdit
	{
		#region Constructors
		/// <summary>
		/// Only the base constructor runs and no backing field is initialised here. With no Row,
		/// the getters therefore return type defaults: 0 for the int properties, false for the
		/// bools, null for the strings and Edited, and DateTime.MinValue for Created.
		/// </summary>
		public WindowsEntity()
			: base()
		{
		}
		#endregion		
		#region Primitive Properties
		/// <summary>
		/// The getter ignores this field while a row exists, but the setter still updates it on
		/// every assignment. If Row later becomes null, the field holds only the last value set
		/// through this property, not values that were loaded into the row.
		/// </summary>
		private int _windowsPk;
		public int WindowsPk
		{
			// Column names are string literals that must match the row's schema. Renaming the
			// property does not rename the column, and the same holds for the name passed to
			// PropertyChangedEventArgs in the setter.
			get
			{
				// Non-nullable columns pass a CLR type name along with the raw column value, and
				// the result is cast to int. If the column type changes, the type name and the
				// cast must change together.
				if ((Row != null))
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["WindowsPk"], "System.Int32");
				else return _windowsPk;
			}
			// The int is written straight into the column, without the SetNullableDbValue step
			// that the string properties use. The field is updated and the event raised whether or
			// not Row exists, and also when the new value equals the old one.
			set
			{
				if ((Row != null))
					Row["WindowsPk"] = value;
				_windowsPk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("WindowsPk"));
			}
		}
		
		private string _windowName;
		public string WindowName
		{
			// String columns go through GetNullableDbValue instead, which takes no type name
			// argument, and the result is cast to string.
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["WindowName"]);
				else return _windowName;
			}
			// Strings pass through SetNullableDbValue before reaching the column, so the column
			// receives whatever that helper returns for the value, null included. The backing
			// field keeps the value exactly as given.
			set
			{
				if ((Row != null))
					Row["WindowName"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_windowName = value;
				OnPropertyChanged(new PropertyChangedEventArgs("WindowName"));
			}
		}
		
		private string _windowTitle;
		public string WindowTitle
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["WindowTitle"]);
				else return _windowTitle;
			}
			set
			{
				if ((Row != null))
					Row["WindowTitle"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_windowTitle = value;
				OnPropertyChanged(new PropertyChangedEventArgs("WindowTitle"));
			}
		}
		
		private string _windowSubtitle;
		public string WindowSubtitle
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["WindowSubtitle"]);
				else return _windowSubtitle;
			}
			set
			{
				if ((Row != null))
					Row["WindowSubtitle"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_windowSubtitle = value;
				OnPropertyChanged(new PropertyChangedEventArgs("WindowSubtitle"));
			}
		}
		
		private bool _autoLoad;
		/// <summary>
		/// Boolean columns follow the int pattern: they are read with the type name
		/// "System.Boolean" and cast to bool, and written directly.
		/// </summary>
		public bool AutoLoad
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["AutoLoad"], "System.Boolean");
				else return _autoLoad;
			}
			set
			{
				if ((Row != null))
					Row["AutoLoad"] = value;
				_autoLoad = value;
				OnPropertyChanged(new PropertyChangedEventArgs("AutoLoad"));
			}
		}
		
		private string _description;
		public string Description
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Description"]);
				else return _description;
			}
			set
			{
				if ((Row != null))
					Row["Description"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_description = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Description"));
			}
		}
		
		private string _longDescription;
		public string LongDescription
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["LongDescription"]);
				else return _longDescription;
			}
			set
			{
				if ((Row != null))
					Row["LongDescription"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_longDescription = value;
				OnPropertyChanged(new PropertyChangedEventArgs("LongDescription"));
			}
		}
		
		private bool _showFromDate;
		/// <summary>
		/// ShowFromDate, FromDateLabel and FromDateOffset are three independent columns. Nothing in
		/// this class links the label or the offset to the flag, so each must be set separately.
		/// </summary>
		public bool ShowFromDate
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ShowFromDate"], "System.Boolean");
				else return _showFromDate;
			}
			set
			{
				if ((Row != null))
					Row["ShowFromDate"] = value;
				_showFromDate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShowFromDate"));
			}
		}
		
		private string _fromDateLabel;
		public string FromDateLabel
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["FromDateLabel"]);
				else return _fromDateLabel;
			}
			set
			{
				if ((Row != null))
					Row["FromDateLabel"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_fromDateLabel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("FromDateLabel"));
			}
		}
		
		private int _fromDateOffset;
		/// <summary>
		/// Stored as a plain int with no range check here, so negative, zero and positive values
		/// are all written unchanged.
		/// </summary>
		public int FromDateOffset
		{
			get
			{
				if ((Row != null))
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["FromDateOffset"], "System.Int32");
				else return _fromDateOffset;
			}
			set
			{
				if ((Row != null))
					Row["FromDateOffset"] = value;
				_fromDateOffset = value;
				OnPropertyChanged(new PropertyChangedEventArgs("FromDateOffset"));
			}
		}
		
		private bool _showToDate;
		public bool ShowToDate
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ShowToDate"], "System.Boolean");
				else return _showToDate;
			}
			set
			{
				if ((Row != null))
					Row["ShowToDate"] = value;
				_showToDate = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShowToDate"));
			}
		}
		
		private string _toDateLabel;
		public string ToDateLabel
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ToDateLabel"]);
				else return _toDateLabel;
			}
			set
			{
				if ((Row != null))
					Row["ToDateLabel"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_toDateLabel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ToDateLabel"));
			}
		}
		
		private int _toDateOffset;
		/// <summary>
		/// Kept in its own column, like FromDateOffset. This class does not compare the two offsets
		/// or require any order between them.
		/// </summary>
		public int ToDateOffset
		{
			get
			{
				if ((Row != null))
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ToDateOffset"], "System.Int32");
				else return _toDateOffset;
			}
			set
			{
				if ((Row != null))
					Row["ToDateOffset"] = value;
				_toDateOffset = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ToDateOffset"));
			}
		}
		
		private bool _showAutoComplete;
		public bool ShowAutoComplete
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ShowAutoComplete"], "System.Boolean");
				else return _showAutoComplete;
			}
			set
			{
				if ((Row != null))
					Row["ShowAutoComplete"] = value;
				_showAutoComplete = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShowAutoComplete"));
			}
		}
		
		private string _storedProcedure;
		/// <summary>
		/// Held as plain text; this class neither checks the value nor runs anything with it.
		/// </summary>
		public string StoredProcedure
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["StoredProcedure"]);
				else return _storedProcedure;
			}
			set
			{
				if ((Row != null))
					Row["StoredProcedure"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_storedProcedure = value;
				OnPropertyChanged(new PropertyChangedEventArgs("StoredProcedure"));
			}
		}
		
		private bool _isAutoCreated;
		public bool IsAutoCreated
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsAutoCreated"], "System.Boolean");
				else return _isAutoCreated;
			}
			set
			{
				if ((Row != null))
					Row["IsAutoCreated"] = value;
				_isAutoCreated = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsAutoCreated"));
			}
		}
		
		private bool _isMultiSelect;
		public bool IsMultiSelect
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsMultiSelect"], "System.Boolean");
				else return _isMultiSelect;
			}
			set
			{
				if ((Row != null))
					Row["IsMultiSelect"] = value;
				_isMultiSelect = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsMultiSelect"));
			}
		}
		
		private string _category;
		public string Category
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Category"]);
				else return _category;
			}
			set
			{
				if ((Row != null))
					Row["Category"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_category = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Category"));
			}
		}
		
		private string _cssClass;
		public string CssClass
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CssClass"]);
				else return _cssClass;
			}
			set
			{
				if ((Row != null))
					Row["CssClass"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_cssClass = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CssClass"));
			}
		}
		
		private string _reportParameters;
		/// <summary>
		/// Held as a single string; any structure inside it is neither parsed nor checked by this
		/// class.
		/// </summary>
		public string ReportParameters
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ReportParameters"]);
				else return _reportParameters;
			}
			set
			{
				if ((Row != null))
					Row["ReportParameters"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_reportParameters = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ReportParameters"));
			}
		}
		
		private string _menuGroup;
		public string MenuGroup
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["MenuGroup"]);
				else return _menuGroup;
			}
			set
			{
				if ((Row != null))
					Row["MenuGroup"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_menuGroup = value;
				OnPropertyChanged(new PropertyChangedEventArgs("MenuGroup"));
			}
		}
		
		private int _menuGroupSequence;
		public int MenuGroupSequence
		{
			get
			{
				if ((Row != null))
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["MenuGroupSequence"], "System.Int32");
				else return _menuGroupSequence;
			}
			set
			{
				if ((Row != null))
					Row["MenuGroupSequence"] = value;
				_menuGroupSequence = value;
				OnPropertyChanged(new PropertyChangedEventArgs("MenuGroupSequence"));
			}
		}
		
		private string _department;
		public string Department
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Department"]);
				else return _department;
			}
			set
			{
				if ((Row != null))
					Row["Department"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_department = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Department"));
			}
		}
		
		private string _primaryKey;
		/// <summary>
		/// A string column separate from the int WindowsPk; setting one of them does not change the
		/// other.
		/// </summary>
		public string PrimaryKey
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["PrimaryKey"]);
				else return _primaryKey;
			}
			set
			{
				if ((Row != null))
					Row["PrimaryKey"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_primaryKey = value;
				OnPropertyChanged(new PropertyChangedEventArgs("PrimaryKey"));
			}
		}
		
		private bool _showRefresh;
		public bool ShowRefresh
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ShowRefresh"], "System.Boolean");
				else return _showRefresh;
			}
			set
			{
				if ((Row != null))
					Row["ShowRefresh"] = value;
				_showRefresh = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShowRefresh"));
			}
		}
		
		private bool _showReportSelector;
		public bool ShowReportSelector
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ShowReportSelector"], "System.Boolean");
				else return _showReportSelector;
			}
			set
			{
				if ((Row != null))
					Row["ShowReportSelector"] = value;
				_showReportSelector = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShowReportSelector"));
			}
		}
		
		private bool _isPageable;
		public bool IsPageable
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsPageable"], "System.Boolean");
				else return _isPageable;
			}
			set
			{
				if ((Row != null))
					Row["IsPageable"] = value;
				_isPageable = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsPageable"));
			}
		}
		
		private int _pageSize;
		/// <summary>
		/// Accepts any int, including zero or negative values, and stores it unchanged. IsPageable
		/// is a separate column and is not consulted here.
		/// </summary>
		public int PageSize
		{
			get
			{
				if ((Row != null))
					return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["PageSize"], "System.Int32");
				else return _pageSize;
			}
			set
			{
				if ((Row != null))
					Row["PageSize"] = value;
				_pageSize = value;
				OnPropertyChanged(new PropertyChangedEventArgs("PageSize"));
			}
		}
		
		private string _apiCommand;
		public string ApiCommand
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ApiCommand"]);
				else return _apiCommand;
			}
			set
			{
				if ((Row != null))
					Row["ApiCommand"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_apiCommand = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ApiCommand"));
			}
		}
		
		private bool _useDateTime;
		public bool UseDateTime
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["UseDateTime"], "System.Boolean");
				else return _useDateTime;
			}
			set
			{
				if ((Row != null))
					Row["UseDateTime"] = value;
				_useDateTime = value;
				OnPropertyChanged(new PropertyChangedEventArgs("UseDateTime"));
			}
		}
		
		private string _modalTitle;
		/// <summary>
		/// ModalTitle, ModalSubtitle and ModalWindowName are stored whether or not IsModal is true,
		/// and this class does not clear them when that flag changes.
		/// </summary>
		public string ModalTitle
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ModalTitle"]);
				else return _modalTitle;
			}
			set
			{
				if ((Row != null))
					Row["ModalTitle"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_modalTitle = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ModalTitle"));
			}
		}
		
		private string _modalSubtitle;
		public string ModalSubtitle
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ModalSubtitle"]);
				else return _modalSubtitle;
			}
			set
			{
				if ((Row != null))
					Row["ModalSubtitle"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_modalSubtitle = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ModalSubtitle"));
			}
		}
		
		private string _modalWindowName;
		public string ModalWindowName
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ModalWindowName"]);
				else return _modalWindowName;
			}
			set
			{
				if ((Row != null))
					Row["ModalWindowName"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_modalWindowName = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ModalWindowName"));
			}
		}
		
		private string _windowParameter;
		public string WindowParameter
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["WindowParameter"]);
				else return _windowParameter;
			}
			set
			{
				if ((Row != null))
					Row["WindowParameter"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_windowParameter = value;
				OnPropertyChanged(new PropertyChangedEventArgs("WindowParameter"));
			}
		}
		
		private string _watermark;
		public string Watermark
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Watermark"]);
				else return _watermark;
			}
			set
			{
				if ((Row != null))
					Row["Watermark"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_watermark = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Watermark"));
			}
		}
		
		private bool _isPublic;
		public bool IsPublic
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsPublic"], "System.Boolean");
				else return _isPublic;
			}
			set
			{
				if ((Row != null))
					Row["IsPublic"] = value;
				_isPublic = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsPublic"));
			}
		}
		
		private bool _isFullScreen;
		public bool IsFullScreen
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsFullScreen"], "System.Boolean");
				else return _isFullScreen;
			}
			set
			{
				if ((Row != null))
					Row["IsFullScreen"] = value;
				_isFullScreen = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsFullScreen"));
			}
		}
		
		private bool _isModal;
		/// <summary>
		/// IsModal, IsFullScreen and IsPublic are separate boolean columns; this class allows them
		/// to be true together and applies no rule between them.
		/// </summary>
		public bool IsModal
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsModal"], "System.Boolean");
				else return _isModal;
			}
			set
			{
				if ((Row != null))
					Row["IsModal"] = value;
				_isModal = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsModal"));
			}
		}
		
		private bool _isActive;
		public bool IsActive
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				else return _isActive;
			}
			set
			{
				if ((Row != null))
					Row["IsActive"] = value;
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}
		
		private DateTime _created;
		/// <summary>
		/// The only non-nullable DateTime column. It is read with the type name "System.DateTime",
		/// cast to DateTime and written directly, so it cannot hold null; with no Row it defaults
		/// to DateTime.MinValue.
		/// </summary>
		public DateTime Created
		{
			get
			{
				if ((Row != null))
					return (DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
				else return _created;
			}
			set
			{
				if ((Row != null))
					Row["Created"] = value;
				_created = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}
		}
		
		private string _createdBy;
		/// <summary>
		/// A plain string set by callers. Neither this setter nor the Created setter fills in a
		/// user or a time, so Created and CreatedBy must both be assigned explicitly.
		/// </summary>
		public string CreatedBy
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["CreatedBy"]);
				else return _createdBy;
			}
			set
			{
				if ((Row != null))
					Row["CreatedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_createdBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
		}
		
		private DateTime? _edited;
		/// <summary>
		/// Unlike Created, Edited is DateTime? and uses the nullable helpers, so it can be cleared.
		/// Setting null passes null to SetNullableDbValue for the column, leaves _edited null and
		/// raises PropertyChanged for "Edited".
		/// </summary>
		public DateTime? Edited
		{
			get
			{
				// The cast to DateTime? unboxes a boxed DateTime or yields null for a null
				// reference. Any other type returned by the helper would throw
				// InvalidCastException.
				if ((Row != null))
					return ((DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Edited"])));
				else return _edited;
			}
			set
			{
				if ((Row != null))
					Row["Edited"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_edited = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			}
		}
		
		private string _editedBy;
		/// <summary>
		/// As with CreatedBy, no value is filled in automatically here; Edited has to be set
		/// alongside it by the caller.
		/// </summary>
		public string EditedBy
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EditedBy"]);
				else return _editedBy;
			}
			set
			{
				if ((Row != null))
					Row["EditedBy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_editedBy = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			}
		}
		
		private bool _showEmailButton;
		/// <summary>
		/// ShowEmailButton, EmailAddressField and EmailFromAddress are independent columns, and the
		/// flag does not require the other two to be filled.
		/// </summary>
		public bool ShowEmailButton
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ShowEmailButton"], "System.Boolean");
				else return _showEmailButton;
			}
			set
			{
				if ((Row != null))
					Row["ShowEmailButton"] = value;
				_showEmailButton = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShowEmailButton"));
			}
		}
		
		private string _emailAddressField;
		public string EmailAddressField
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EmailAddressField"]);
				else return _emailAddressField;
			}
			set
			{
				if ((Row != null))
					Row["EmailAddressField"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_emailAddressField = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EmailAddressField"));
			}
		}
		
		private bool _showTextButton;
		/// <summary>
		/// ShowTextButton, TextNumberField and TextType are likewise independent, and this class
		/// checks none of them against the others.
		/// </summary>
		public bool ShowTextButton
		{
			get
			{
				if ((Row != null))
					return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ShowTextButton"], "System.Boolean");
				else return _showTextButton;
			}
			set
			{
				if ((Row != null))
					Row["ShowTextButton"] = value;
				_showTextButton = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ShowTextButton"));
			}
		}
		
		private string _textNumberField;
		public string TextNumberField
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["TextNumberField"]);
				else return _textNumberField;
			}
			set
			{
				if ((Row != null))
					Row["TextNumberField"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_textNumberField = value;
				OnPropertyChanged(new PropertyChangedEventArgs("TextNumberField"));
			}
		}
		
		private string _emailFromAddress;
		public string EmailFromAddress
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EmailFromAddress"]);
				else return _emailFromAddress;
			}
			set
			{
				if ((Row != null))
					Row["EmailFromAddress"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_emailFromAddress = value;
				OnPropertyChanged(new PropertyChangedEventArgs("EmailFromAddress"));
			}
		}
		
		private string _textType;
		/// <summary>
		/// This is the last row-backed property. A new column needs its own property in this same
		/// shape, with a matching column name, helper call, cast and event name.
		/// </summary>
		public string TextType
		{
			get
			{
				if ((Row != null))
					return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["TextType"]);
				else return _textType;
			}
			set
			{
				if ((Row != null))
					Row["TextType"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				_textType = value;
				OnPropertyChanged(new PropertyChangedEventArgs("TextType"));
			}
		}
		#endregion

		/// <summary>
		/// Returns the literal column name that the Created property reads and writes, so callers
		/// can address that column by name. It must be updated if that column name changes.
		/// </summary>
		public string CreatedField
		{
			get
			{
				return "Created";
			}
		}

		/// <summary>
		/// Works like CreatedField, for the CreatedBy column.
		/// </summary>
		public string CreatedByField
		{
			get
			{
				return "CreatedBy";
			}
		}

		/// <summary>
		/// Names the nullable Edited column; the name is constant and does not depend on whether
		/// Row is set.
		/// </summary>
		public string EditedField
		{
			get
			{
				return "Edited";
			}
		}

		/// <summary>
		/// Names the EditedBy column. Like the other three *Field properties, it returns a constant
		/// and never touches Row or the backing fields.
		/// </summary>
		public string EditedByField
		{
			get
			{
				return "EditedBy";
			}
		}
	}
}
