/*
 * Holds one dbo.WindowControls row as typed properties. Each property reads and writes an attached
 * DataRow, or plain backing fields when no row is attached. Each setter writes the row when one is
 * present, always updates the field, and raises PropertyChanged with the property name so bound
 * views can refresh. WindowControl's Entity property attaches the row before returning the entity,
 * and WindowControlDataAccess binds its parameters to the same column names these properties use.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Business entity (ValueObject) encapsulates a single row of data. Exposes columns as public properties. Can be used as
	/// a base class for custom business entities. By default it is a serializable object but a class decorator can override
	/// the serailization attribute if required.
	/// </summary>
	[Serializable]
    public class WindowControlEntity : ABusinessEntity, ICreateEdit {

		#region Fields

        /// <summary>
        /// These backing values are used only while Row is null. Once a row is attached the getters
        /// ignore them, so a field can hold a value older than the row's.
        /// </summary>
        private int _windowControlsPk;
        private int _windowsFk;
        private string _controlType;
        private string _label;
        private bool _enableOnSelection;
        private string _onClick;
        private string _css;
        private string _iconCss;
        private int _sequence;
        private bool _isActive;
        private DateTime _created;
        private string _createdBy;
        private DateTime? _edited;
        private string _editedBy;

		#endregion
		#region Properies

        
        /// <summary>
        /// Non-null columns like this key go through GetNonNullableDbValue with the CLR type name,
        /// and the boxed result is unboxed as int.
        /// </summary>
        public int WindowControlsPk {
            get {
                if( Row != null ) {
                    return (int)mmType.GetNonNullableDbValue(Row["WindowControlsPk"], "System.Int32");
                }
                return _windowControlsPk;
            }
            // Writing both the row and the field keeps them in step for a later detach. Example:
            // setting 5 with a row attached stores 5 in Row["WindowControlsPk"] and in
            // _windowControlsPk.
            set {
                if( Row != null ) {
                    Row["WindowControlsPk"] = value;
                }
                _windowControlsPk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("WindowControlsPk"));
            }
        } 
        
        /// <summary>
        /// Links the control to its parent window. WindowControlRules.ValidateWindowsFk checks it
        /// with mmType.IsEmpty.
        /// </summary>
        public int WindowsFk {
            get {
                if( Row != null ) {
                    return (int)mmType.GetNonNullableDbValue(Row["WindowsFk"], "System.Int32");
                }
                return _windowsFk;
            }
            set {
                if( Row != null ) {
                    Row["WindowsFk"] = value;
                }
                _windowsFk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("WindowsFk"));
            }
        } 
        
        /// <summary>
        /// String columns pass through GetNullableDbValue on read and SetNullableDbValue on write.
        /// The row never receives the raw value directly.
        /// </summary>
        public string ControlType {
            get {
                if( Row != null ) {
                    return (string)mmType.GetNullableDbValue(Row["ControlType"]);
                }
                return _controlType;
            }
            set {
                if( Row != null ) {
                    Row["ControlType"] = mmType.SetNullableDbValue(value);
                }
                _controlType = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ControlType"));
            }
        } 
        
        public string Label {
            get {
                if( Row != null ) {
                    return (string)mmType.GetNullableDbValue(Row["Label"]);
                }
                return _label;
            }
            set {
                if( Row != null ) {
                    Row["Label"] = mmType.SetNullableDbValue(value);
                }
                _label = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Label"));
            }
        } 
        
        /// <summary>
        /// WindowControl.HookSetDefaultValues sets this to false for new records.
        /// </summary>
        public bool EnableOnSelection {
            get {
                if( Row != null ) {
                    return (bool)mmType.GetNonNullableDbValue(Row["EnableOnSelection"], "System.Boolean");
                }
                return _enableOnSelection;
            }
            set {
                if( Row != null ) {
                    Row["EnableOnSelection"] = value;
                }
                _enableOnSelection = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EnableOnSelection"));
            }
        } 
        
        /// <summary>
        /// OnClick, CSS and IconCSS are stored as given; no rule in WindowControlRules checks them.
        /// </summary>
        public string OnClick {
            get {
                if( Row != null ) {
                    return (string)mmType.GetNullableDbValue(Row["OnClick"]);
                }
                return _onClick;
            }
            set {
                if( Row != null ) {
                    Row["OnClick"] = mmType.SetNullableDbValue(value);
                }
                _onClick = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OnClick"));
            }
        } 
        
        public string CSS {
            get {
                if( Row != null ) {
                    return (string)mmType.GetNullableDbValue(Row["CSS"]);
                }
                return _css;
            }
            set {
                if( Row != null ) {
                    Row["CSS"] = mmType.SetNullableDbValue(value);
                }
                _css = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CSS"));
            }
        } 
        
        public string IconCSS {
            get {
                if( Row != null ) {
                    return (string)mmType.GetNullableDbValue(Row["IconCSS"]);
                }
                return _iconCss;
            }
            set {
                if( Row != null ) {
                    Row["IconCSS"] = mmType.SetNullableDbValue(value);
                }
                _iconCss = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IconCSS"));
            }
        } 
        
        /// <summary>
        /// Defaults to 0 for new records. ValidateSequence checks it with a different IsEmpty
        /// overload from the other fields.
        /// </summary>
        public int Sequence {
            get {
                if( Row != null ) {
                    return (int)mmType.GetNonNullableDbValue(Row["Sequence"], "System.Int32");
                }
                return _sequence;
            }
            set {
                if( Row != null ) {
                    Row["Sequence"] = value;
                }
                _sequence = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Sequence"));
            }
        } 
        
        /// <summary>
        /// Defaults to true for new records, and ValidateIsActive checks it with mmType.IsEmpty.
        /// </summary>
        public bool IsActive {
            get {
                if( Row != null ) {
                    return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                }
                return _isActive;
            }
            set {
                if( Row != null ) {
                    Row["IsActive"] = value;
                }
                _isActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        } 
        
        /// <summary>
        /// Without a row, the field stays at DateTime.MinValue until it is set. ValidateCreated
        /// checks this value with mmType.IsEmpty.
        /// </summary>
        public DateTime Created {
            get {
                if( Row != null ) {
                    return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
                }
                return _created;
            }
            set {
                if( Row != null ) {
                    Row["Created"] = value;
                }
                _created = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
            }
        } 
        
        /// <summary>
        /// ValidateCreatedBy checks this value; EditedBy has no matching rule.
        /// </summary>
        public string CreatedBy {
            get {
                if( Row != null ) {
                    return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
                }
                return _createdBy;
            }
            set {
                if( Row != null ) {
                    Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                }
                _createdBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
            }
        } 
        
        /// <summary>
        /// The only nullable value type here, so a record can carry no Edited time. Reads cast the
        /// nullable result to DateTime?.
        /// </summary>
        public DateTime? Edited {
            get {
                if( Row != null ) {
                    return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
                }
                return _edited;
            }
            set {
                if( Row != null ) {
                    Row["Edited"] = mmType.SetNullableDbValue(value);
                }
                _edited = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Edited"));
            }
        } 
        
        public string EditedBy {
            get {
                if( Row != null ) {
                    return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
                }
                return _editedBy;
            }
            set {
                if( Row != null ) {
                    Row["EditedBy"] = mmType.SetNullableDbValue(value);
                }
                _editedBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));
            }
        }

		#endregion
		#region Utility Properties

        /// <summary>
        /// Each of these returns the literal column name of the matching audit property above, so
        /// renaming one of those columns means updating both places.
        /// </summary>
        public String CreatedField
		{
    		get { return "Created";}
		}
		
		public String CreatedByField
		{
    		get { return "CreatedBy";}
		}
		
		public String EditedField
		{
    		get { return "Edited";}
		}
		
		public String EditedByField
		{
    		get { return "EditedBy";}
		}

		#endregion
    }
}
