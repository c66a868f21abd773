/*
 * Keeps a single report definition, with its data sources, select texts, output settings and audit
 * stamps, and exposes each value as a property that serves either a bound data row or a private
 * backing field. While Row is non-null, every getter reads the row column and ignores the field.
 * Every setter writes the row (when present), then the field, then raises PropertyChanged, so the
 * field keeps the last value set through the property. The ICreateEdit members return the column
 * names of the rpt_* audit properties so code that works through that interface can find those
 * columns by name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Business;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Each property's column name and its PropertyChangedEventArgs name are string literals, so
    /// renaming a property or a table column means changing those strings in its getter and setter
    /// as well.
    /// </summary>
    [Serializable]
    public class WebReportEntity : ABusinessEntity, ICreateEdit
    {
         # region -- class fields --
        /// <summary>
        /// Backing fields are what the getters return while Row is null; setters write them even
        /// when a row exists, so they mirror the row only for values assigned through the
        /// properties.
        /// </summary>
        private string _category;
        private string _dataSource1;
        private string _dataSource2;
        private string _dataSource3;
        private string _dataSource4;
        private string _dataSource5;
        /// <summary>
        /// A plain int defaults to 0 here, so an entity with no row that never had DataSourceCount
        /// set reports 0 rather than an absent value.
        /// </summary>
        private int _dataSourceCount;
        private int _defaultCopyCount;
        private string _description;
        /// <summary>
        /// Unlike the int counters, the two foreign keys are int?, so an entity without a row
        /// reports null until set.
        /// </summary>
        private int? _emailsFk;
        private bool _isActive;
        private bool _isCompoundReport;
        private bool _isEventResponse;
        private bool _isInvoice;
        private bool _isReportServerReport;
        private bool _isSubReport;
        private int? _masterReportFk;
        private string _orderBy;
        private string _orientation;
        private bool _noReportEmailOnly;
        private string _parameters;
        private string _rdlcFile;
        private string _reportName;
        /// <summary>
        /// Without a row and before any assignment, rpt_create reads as default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _rpt_create;
        private string _rpt_cuser;
        private DateTime? _rpt_edit;
        private string _rpt_euser;
        private string _select1;
        private string _select2;
        private string _select3;
        private string _select4;
        private string _select5;
        private bool _useSubReports;
        private int _webReportsPk;
        /// <summary>
        /// The enum is held as an enum here, while the row column holds its name as text; see
        /// DefaultOutput for the conversion both ways.
        /// </summary>
        private OutputType _defaultOutput; 
       # endregion

        # region -- class properties --
        
        /// <summary>
        /// Gets or sets Category
        /// </summary>
        public string Category
        {
            // Reference-type pattern shared by every string property: the row column is fetched
            // through GetNullableDbValue and cast to string.
            get
            {
                // A non-null Row wins even if the backing field holds a different value, for
                // example after the column was changed directly on the row.
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Category"]);
                }

                return _category;
            }
            // Setter order is row, then field, then notification, so a PropertyChanged handler
            // that reads Category already sees the new value through the row.
            set
            {
                if (Row != null)
                {
                    // String values go through SetNullableDbValue before reaching the column; the
                    // value-type setters such as DataSourceCount store the value directly instead.
                    Row["Category"] = mmType.SetNullableDbValue(value);
                }

                _category = value;

                // The event is raised on every assignment, including one that stores the same
                // value again.
                OnPropertyChanged(new PropertyChangedEventArgs("Category"));
            }
        }

        
        /// <summary>
        /// Gets or sets DataSource1
        /// </summary>
        public string DataSource1
        {
            // DataSource1 to DataSource5 repeat the Category pattern, each with its own column and
            // backing field.
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["DataSource1"]);
                }

                return _dataSource1;
            }
            set
            {
                if (Row != null)
                {
                    // Only this row column and the field are updated; DataSourceCount is not
                    // adjusted when a data source is set or cleared.
                    Row["DataSource1"] = mmType.SetNullableDbValue(value);
                }

                _dataSource1 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("DataSource1"));
            }
        }

        
        /// <summary>
        /// Gets or sets DataSource2
        /// </summary>
        public string DataSource2
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["DataSource2"]);
                }

                return _dataSource2;
            }
            set
            {
                if (Row != null)
                {
                    Row["DataSource2"] = mmType.SetNullableDbValue(value);
                }

                _dataSource2 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("DataSource2"));
            }
        }

        
        /// <summary>
        /// Gets or sets DataSource3
        /// </summary>
        public string DataSource3
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["DataSource3"]);
                }

                return _dataSource3;
            }
            set
            {
                if (Row != null)
                {
                    Row["DataSource3"] = mmType.SetNullableDbValue(value);
                }

                _dataSource3 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("DataSource3"));
            }
        }

        
        /// <summary>
        /// Gets or sets DataSource4
        /// </summary>
        public string DataSource4
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["DataSource4"]);
                }

                return _dataSource4;
            }
            set
            {
                if (Row != null)
                {
                    Row["DataSource4"] = mmType.SetNullableDbValue(value);
                }

                _dataSource4 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("DataSource4"));
            }
        }

        
        /// <summary>
        /// Gets or sets DataSource5
        /// </summary>
        public string DataSource5
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["DataSource5"]);
                }

                return _dataSource5;
            }
            set
            {
                if (Row != null)
                {
                    Row["DataSource5"] = mmType.SetNullableDbValue(value);
                }

                _dataSource5 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("DataSource5"));
            }
        }

        
        /// <summary>
        /// Gets or sets DataSourceCount
        /// </summary>
        public int DataSourceCount
        {
            // Value-type pattern: GetNonNullableDbValue is given the CLR type name as text, and
            // that name must match the cast on the same line.
            get
            {
                if (Row != null)
                {
                    // Example: with Row["DataSourceCount"] holding 2, the getter returns 2
                    // whatever _dataSourceCount holds.
                    return (int)mmType.GetNonNullableDbValue(Row["DataSourceCount"], "System.Int32");
                }

                return _dataSourceCount;
            }
            set
            {
                if (Row != null)
                {
                    // An int cannot be null, so it is written to the column as is, without
                    // SetNullableDbValue.
                    Row["DataSourceCount"] = value;
                }

                _dataSourceCount = value;

                OnPropertyChanged(new PropertyChangedEventArgs("DataSourceCount"));
            }
        }

        
        /// <summary>
        /// Gets or sets DefaultCopyCount
        /// </summary>
        public int DefaultCopyCount
        {
            // Worked case: set DefaultCopyCount to 3 with a row attached and both the column and
            // the field become 3; if the column is later changed to 5 on the row, the getter
            // returns 5 while the field still holds 3.
            get
            {
                if (Row != null)
                {
                    return (int)mmType.GetNonNullableDbValue(Row["DefaultCopyCount"], "System.Int32");
                }

                return _defaultCopyCount;
            }
            set
            {
                if (Row != null)
                {
                    Row["DefaultCopyCount"] = value;
                }

                _defaultCopyCount = value;

                OnPropertyChanged(new PropertyChangedEventArgs("DefaultCopyCount"));
            }
        }

        
        /// <summary>
        /// Gets or sets Description
        /// </summary>
        public string Description
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Description"]);
                }

                return _description;
            }
            set
            {
                if (Row != null)
                {
                    Row["Description"] = mmType.SetNullableDbValue(value);
                }

                _description = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Description"));
            }
        }

        
        /// <summary>
        /// Gets or sets EmailsFk
        /// </summary>
        public int? EmailsFk
        {
            // Nullable value-type pattern: the column is read through GetNullableDbValue and cast
            // to int?, not through GetNonNullableDbValue with a type name.
            get
            {
                if (Row != null)
                {
                    return (int?)mmType.GetNullableDbValue(Row["EmailsFk"]);
                }

                return _emailsFk;
            }
            set
            {
                if (Row != null)
                {
                    // Assigning null passes through SetNullableDbValue like the string setters do.
                    Row["EmailsFk"] = mmType.SetNullableDbValue(value);
                }

                _emailsFk = value;

                OnPropertyChanged(new PropertyChangedEventArgs("EmailsFk"));
            }
        }

        
        /// <summary>
        /// Gets or sets IsActive
        /// </summary>
        public bool IsActive
        {
            // Every bool property uses GetNonNullableDbValue with "System.Boolean", and its setter
            // writes the bool straight to the column.
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                }

                return _isActive;
            }
            set
            {
                if (Row != null)
                {
                    Row["IsActive"] = value;
                }

                _isActive = value;

                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        
        /// <summary>
        /// Gets or sets IsCompoundReport
        /// </summary>
        public bool IsCompoundReport
        {
            // IsCompoundReport, IsEventResponse, IsInvoice, IsReportServerReport and IsSubReport
            // all follow the IsActive pattern.
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(Row["IsCompoundReport"], "System.Boolean");
                }

                return _isCompoundReport;
            }
            set
            {
                if (Row != null)
                {
                    Row["IsCompoundReport"] = value;
                }

                _isCompoundReport = value;

                OnPropertyChanged(new PropertyChangedEventArgs("IsCompoundReport"));
            }
        }

        
        /// <summary>
        /// Gets or sets IsEventResponse
        /// </summary>
        public bool IsEventResponse
        {
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(Row["IsEventResponse"], "System.Boolean");
                }

                return _isEventResponse;
            }
            set
            {
                if (Row != null)
                {
                    Row["IsEventResponse"] = value;
                }

                _isEventResponse = value;

                OnPropertyChanged(new PropertyChangedEventArgs("IsEventResponse"));
            }
        }

        
        /// <summary>
        /// Gets or sets IsInvoice
        /// </summary>
        public bool IsInvoice
        {
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(Row["IsInvoice"], "System.Boolean");
                }

                return _isInvoice;
            }
            set
            {
                if (Row != null)
                {
                    Row["IsInvoice"] = value;
                }

                _isInvoice = value;

                OnPropertyChanged(new PropertyChangedEventArgs("IsInvoice"));
            }
        }

        
        /// <summary>
        /// Gets or sets IsReportServerReport
        /// </summary>
        public bool IsReportServerReport
        {
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(Row["IsReportServerReport"], "System.Boolean");
                }

                return _isReportServerReport;
            }
            set
            {
                if (Row != null)
                {
                    Row["IsReportServerReport"] = value;
                }

                _isReportServerReport = value;

                OnPropertyChanged(new PropertyChangedEventArgs("IsReportServerReport"));
            }
        }

        
        /// <summary>
        /// Gets or sets IsSubReport
        /// </summary>
        public bool IsSubReport
        {
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(Row["IsSubReport"], "System.Boolean");
                }

                return _isSubReport;
            }
            set
            {
                if (Row != null)
                {
                    Row["IsSubReport"] = value;
                }

                _isSubReport = value;

                OnPropertyChanged(new PropertyChangedEventArgs("IsSubReport"));
            }
        }

        
        /// <summary>
        /// Gets or sets MasterReportFk
        /// </summary>
        public int? MasterReportFk
        {
            // MasterReportFk follows the EmailsFk pattern for a nullable foreign key.
            get
            {
                if (Row != null)
                {
                    return (int?)mmType.GetNullableDbValue(Row["MasterReportFk"]);
                }

                return _masterReportFk;
            }
            set
            {
                if (Row != null)
                {
                    Row["MasterReportFk"] = mmType.SetNullableDbValue(value);
                }

                _masterReportFk = value;

                OnPropertyChanged(new PropertyChangedEventArgs("MasterReportFk"));
            }
        }

        
        /// <summary>
        /// Gets or sets OrderBy
        /// </summary>
        public string OrderBy
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["OrderBy"]);
                }

                return _orderBy;
            }
            set
            {
                if (Row != null)
                {
                    Row["OrderBy"] = mmType.SetNullableDbValue(value);
                }

                _orderBy = value;

                OnPropertyChanged(new PropertyChangedEventArgs("OrderBy"));
            }
        }

        
        /// <summary>
        /// Gets or sets Orientation
        /// </summary>
        public string Orientation
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Orientation"]);
                }

                return _orientation;
            }
            set
            {
                if (Row != null)
                {
                    Row["Orientation"] = mmType.SetNullableDbValue(value);
                }

                _orientation = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Orientation"));
            }
        }

        
        /// <summary>
        /// Gets or sets NoReportEmailOnly
        /// </summary>
        public bool NoReportEmailOnly
        {
            // NoReportEmailOnly is read by the extended rules in WebReportRules and passed along
            // to each of those checks.
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(Row["NoReportEmailOnly"], "System.Boolean");
                }

                return _noReportEmailOnly;
            }
            set
            {
                if (Row != null)
                {
                    Row["NoReportEmailOnly"] = value;
                }

                _noReportEmailOnly = value;

                OnPropertyChanged(new PropertyChangedEventArgs("NoReportEmailOnly"));
            }
        }

        
        /// <summary>
        /// Gets or sets Parameters
        /// </summary>
        public string Parameters
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Parameters"]);
                }

                return _parameters;
            }
            set
            {
                if (Row != null)
                {
                    Row["Parameters"] = mmType.SetNullableDbValue(value);
                }

                _parameters = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Parameters"));
            }
        }

        
        /// <summary>
        /// Gets or sets RdlcFile
        /// </summary>
        public string RdlcFile
        {
            // The setter stores only the text; nothing here checks that it names an existing file.
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["RdlcFile"]);
                }

                return _rdlcFile;
            }
            set
            {
                if (Row != null)
                {
                    Row["RdlcFile"] = mmType.SetNullableDbValue(value);
                }

                _rdlcFile = value;

                OnPropertyChanged(new PropertyChangedEventArgs("RdlcFile"));
            }
        }

        
        /// <summary>
        /// Gets or sets ReportName
        /// </summary>
        public string ReportName
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["ReportName"]);
                }

                return _reportName;
            }
            set
            {
                if (Row != null)
                {
                    Row["ReportName"] = mmType.SetNullableDbValue(value);
                }

                _reportName = value;

                OnPropertyChanged(new PropertyChangedEventArgs("ReportName"));
            }
        }

        
        /// <summary>
        /// Gets or sets rpt_create
        /// </summary>
        public DateTime rpt_create
        {
            // rpt_create is one of the four columns named by the ICreateEdit members below, and
            // the same name is used as both the column and the property name.
            get
            {
                if (Row != null)
                {
                    return (DateTime)mmType.GetNonNullableDbValue(Row["rpt_create"], "System.DateTime");
                }

                return _rpt_create;
            }
            set
            {
                if (Row != null)
                {
                    Row["rpt_create"] = value;
                }

                _rpt_create = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rpt_create"));
            }
        }

        
        /// <summary>
        /// Gets or sets rpt_cuser
        /// </summary>
        public string rpt_cuser
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["rpt_cuser"]);
                }

                return _rpt_cuser;
            }
            set
            {
                if (Row != null)
                {
                    Row["rpt_cuser"] = mmType.SetNullableDbValue(value);
                }

                _rpt_cuser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rpt_cuser"));
            }
        }

        
        /// <summary>
        /// Gets or sets rpt_edit
        /// </summary>
        public DateTime? rpt_edit
        {
            // The edit stamp is DateTime?, so it can be null when no edit has been recorded,
            // whereas rpt_create is a plain DateTime.
            get
            {
                if (Row != null)
                {
                    return (DateTime?)mmType.GetNullableDbValue(Row["rpt_edit"]);
                }

                return _rpt_edit;
            }
            set
            {
                if (Row != null)
                {
                    Row["rpt_edit"] = mmType.SetNullableDbValue(value);
                }

                _rpt_edit = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rpt_edit"));
            }
        }

        
        /// <summary>
        /// Gets or sets rpt_euser
        /// </summary>
        public string rpt_euser
        {
            // rpt_euser is the column name returned by EditedByField.
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["rpt_euser"]);
                }

                return _rpt_euser;
            }
            set
            {
                if (Row != null)
                {
                    Row["rpt_euser"] = mmType.SetNullableDbValue(value);
                }

                _rpt_euser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rpt_euser"));
            }
        }

        
        /// <summary>
        /// Gets or sets Select1
        /// </summary>
        public string Select1
        {
            // Select1 to Select5 follow the Category pattern; only Select1 is checked by the
            // extended rules.
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Select1"]);
                }

                return _select1;
            }
            set
            {
                if (Row != null)
                {
                    Row["Select1"] = mmType.SetNullableDbValue(value);
                }

                _select1 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Select1"));
            }
        }

        
        /// <summary>
        /// Gets or sets Select2
        /// </summary>
        public string Select2
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Select2"]);
                }

                return _select2;
            }
            set
            {
                if (Row != null)
                {
                    Row["Select2"] = mmType.SetNullableDbValue(value);
                }

                _select2 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Select2"));
            }
        }

        
        /// <summary>
        /// Gets or sets Select3
        /// </summary>
        public string Select3
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Select3"]);
                }

                return _select3;
            }
            set
            {
                if (Row != null)
                {
                    Row["Select3"] = mmType.SetNullableDbValue(value);
                }

                _select3 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Select3"));
            }
        }

        
        /// <summary>
        /// Gets or sets Select4
        /// </summary>
        public string Select4
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Select4"]);
                }

                return _select4;
            }
            set
            {
                if (Row != null)
                {
                    Row["Select4"] = mmType.SetNullableDbValue(value);
                }

                _select4 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Select4"));
            }
        }

        
        /// <summary>
        /// Gets or sets Select5
        /// </summary>
        public string Select5
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Select5"]);
                }

                return _select5;
            }
            set
            {
                if (Row != null)
                {
                    Row["Select5"] = mmType.SetNullableDbValue(value);
                }

                _select5 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Select5"));
            }
        }

        
        /// <summary>
        /// Gets or sets UseSubReports
        /// </summary>
        public bool UseSubReports
        {
            // UseSubReports follows the IsActive pattern for bool columns.
            get
            {
                if (Row != null)
                {
                    return (bool)mmType.GetNonNullableDbValue(Row["UseSubReports"], "System.Boolean");
                }

                return _useSubReports;
            }
            set
            {
                if (Row != null)
                {
                    Row["UseSubReports"] = value;
                }

                _useSubReports = value;

                OnPropertyChanged(new PropertyChangedEventArgs("UseSubReports"));
            }
        }


        /// <summary>
        /// Carries no summary and keeps the value-type pattern: the setter writes the key column
        /// directly and the getter reads it back through GetNonNullableDbValue as System.Int32.
        /// </summary>
        public int WebReportsPk
        {
            get
            {
                if (Row != null)
                {
                    return (int)mmType.GetNonNullableDbValue(Row["WebReportsPk"], "System.Int32");
                }

                return _webReportsPk;
            }
            set
            {
                if (Row != null)
                {
                    Row["WebReportsPk"] = value;
                }

                _webReportsPk = value;

                OnPropertyChanged(new PropertyChangedEventArgs("WebReportsPk"));
            }
        }


        /// <summary>
        /// The column stores the enum member's name as text rather than a number, so the getter and
        /// setter convert between text and OutputType.
        /// </summary>
        public OutputType DefaultOutput
        {
            get
            {
                if (Row != null)
                {
                    // type starts as default(OutputType), the member with numeric value 0, and
                    // stays that way whenever parsing fails.
                    OutputType type;
                    // The TryParse result is ignored: a column text matching no member name (the
                    // match is case sensitive in this overload), or a null text, leaves type at
                    // default(OutputType) without any error.
                    Enum.TryParse((string)mmType.GetNullableDbValue(Row["DefaultOutput"]), out type);
                    
                    // Example: text that was written by the setter, such as the name of an
                    // existing member, parses back to that same member.
                    return type;
                }

                return _defaultOutput;
            }
            set
            {
                if (Row != null)
                {
                    // ToString on an enum yields the member name, which is the form the getter's
                    // TryParse expects to read back.
                    Row["DefaultOutput"] = value.ToString();
                }

                // The field keeps the enum value itself, so a detached entity returns exactly what
                // was assigned, without any text round trip.
                _defaultOutput = value;

                OnPropertyChanged(new PropertyChangedEventArgs("DefaultOutput"));
            }
        }
        # endregion


        # region +ICreateEdit Members

        /// <summary>
        /// Each ICreateEdit member returns a column name, not a value; these four strings must stay
        /// equal to the rpt_* column names used by the properties above.
        /// </summary>
        public string CreatedField
        {
            get { return "rpt_create"; }
        }

        /// <summary>
        /// Names the column behind rpt_cuser.
        /// </summary>
        public string CreatedByField
        {
            get { return "rpt_cuser"; }
        }

        /// <summary>
        /// Names the column behind rpt_edit, which is nullable until an edit is recorded.
        /// </summary>
        public string EditedField
        {
            get { return "rpt_edit"; }
        }

        /// <summary>
        /// Names the column behind rpt_euser.
        /// </summary>
        public string EditedByField
        {
            get { return "rpt_euser"; }
        }

        # endregion
    }
}
