/*
 * Maps one user record onto typed properties that read from an attached Row when there is one and
 * fall back to private fields when there is not. Each stored property's getter checks Row, passes
 * the column value through the nullable or non-nullable mmType helper and casts the result. Each
 * setter writes the row first, then the field, then calls OnPropertyChanged with the property
 * name. FullName and LastNameFirstName have no storage of their own and are built from the first
 * and last name, whose setters also announce them. The e-mail setter passes its input through
 * Utility.CleanEmailAddresses before storing it, and MobileRoleType stores an enum as an integer
 * in a column with a different name.
 */
using System;
using System.ComponentModel;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Every property follows one pattern. When a data row is attached, the row is the source for
    /// reads. The private field is written on every set, but it is only read back when no row is
    /// attached. If the row is changed directly or replaced, the field can hold an older value than
    /// the row. Every setter raises PropertyChanged, even when the new value equals the old one.
    /// </summary>
    [Serializable()]
    public class UserEntity : ABusinessEntity
    {

        /// <summary>
        /// Like every backing field below, this holds the last value assigned through the setter.
        /// Nothing in this class copies it into a row that is attached later, so values set before
        /// a row is attached do not reach that row through this code.
        /// </summary>
        private string _adUserName;
        /// <summary>
        /// The getter and the setter both address the column by the literal "AdUserName", and the
        /// event uses the same text. All three strings must stay identical, because a typo still
        /// compiles and only shows up at run time once a row is attached.
        /// </summary>
        public string AdUserName
        {
            // Row is checked on every read, so attaching or detaching a row changes where the
            // value comes from at once, with no refresh call needed.
            get
            {
                // Nullable columns are read through the helper so that a database null comes back
                // as a C# null rather than a value the cast would reject.
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["AdUserName"]);
                else
                    return _adUserName;
            }
            // The order inside the setter matters. If the row write throws, the exception leaves
            // the setter before the field is updated and before any listener is told, so the field
            // keeps its old value and no event is raised.
            set
            {
                // The matching helper is used for writing, so that assigning null stores a
                // database null in the column.
                if (Row != null)
                    Row["AdUserName"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                // The field is written even while a row is attached. If the row is later detached,
                // the entity reports the last value set through this property rather than the
                // field's default.
                _adUserName = value;
                // Listeners are notified only after both stores, so a handler that reads
                // AdUserName back gets the new value from whichever source is active.
                OnPropertyChanged(new PropertyChangedEventArgs("AdUserName"));
            }
        }

        private bool _allow_savepopup;
        /// <summary>
        /// The property name is lower case and matches the column name exactly. The event argument
        /// uses the same spelling, so bindings must use it too.
        /// </summary>
        public bool allow_savepopup
        {
            get
            {
                // The type name given to the helper must match the C# type in the cast. If the
                // column type changes, both must change together.
                if (Row != null)
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["allow_savepopup"], "System.Boolean");
                else
                    return _allow_savepopup;
            }
            set
            {
                // Non-nullable values are written straight into the row with no null conversion,
                // because the property type cannot hold null.
                if (Row != null)
                    Row["allow_savepopup"] = value;
                _allow_savepopup = value;
                // Handlers receive "allow_savepopup", which is both the property name and the
                // column name, so a binding keyed on either one matches.
                OnPropertyChanged(new PropertyChangedEventArgs("allow_savepopup"));
            }
        }

        /// <summary>
        /// The nullable boolean properties have three states. A null here is a distinct value, not
        /// the same as false, and it is kept when the value goes to and from the row.
        /// </summary>
        private bool? _allow_scan;
        /// <summary>
        /// A caller that tests this with allow_scan == true treats null the same as false. Compare
        /// with null explicitly, or use GetValueOrDefault with a chosen default, when the third
        /// state matters.
        /// </summary>
        public bool? allow_scan
        {
            get
            {
                // The cast to bool? accepts only a boolean or null from the helper. A column that
                // yields any other type makes this cast throw on read.
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["allow_scan"]);
                else
                    return _allow_scan;
            }
            set
            {
                if (Row != null)
                    Row["allow_scan"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _allow_scan = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allow_scan"));
            }
        }

        private bool? _allowbevin;
        /// <summary>
        /// Same three-state pattern as allow_scan. The name "allowbevin" must be spelled the same
        /// in the getter's column, the setter's column and the event.
        /// </summary>
        public bool? allowbevin
        {
            get
            {
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["allowbevin"]);
                else
                    return _allowbevin;
            }
            set
            {
                if (Row != null)
                    Row["allowbevin"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _allowbevin = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowbevin"));
            }
        }

        private bool? _allowdedit;
        /// <summary>
        /// Because null goes through SetNullableDbValue, clearing this flag and setting it to false
        /// are stored as two different values and read back as two different values.
        /// </summary>
        public bool? allowdedit
        {
            get
            {
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["allowdedit"]);
                else
                    return _allowdedit;
            }
            set
            {
                if (Row != null)
                    Row["allowdedit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _allowdedit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowdedit"));
            }
        }

        private bool? _allowdelet;
        /// <summary>
        /// allowdelet follows the same nullable pattern; the class does not relate it to
        /// allowdedit, and each flag is read and written on its own.
        /// </summary>
        public bool? allowdelet
        {
            get
            {
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["allowdelet"]);
                else
                    return _allowdelet;
            }
            set
            {
                if (Row != null)
                    Row["allowdelet"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _allowdelet = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowdelet"));
            }
        }

        private bool? _allowinvoi;
        /// <summary>
        /// Another three-state flag. With no row, a new entity reports null here rather than false,
        /// because the field is a bool? that starts out null.
        /// </summary>
        public bool? allowinvoi
        {
            get
            {
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["allowinvoi"]);
                else
                    return _allowinvoi;
            }
            set
            {
                if (Row != null)
                    Row["allowinvoi"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _allowinvoi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowinvoi"));
            }
        }

        /// <summary>
        /// The non-nullable flags read through the non-nullable helper. Without a row, a new entity
        /// reports false until one is set.
        /// </summary>
        private bool _allowuse_creditcards;
        /// <summary>
        /// The four allowuse_ flags and allowwebcomm share the non-nullable pattern: each is read
        /// back through GetNonNullableDbValue with the type name "System.Boolean" and cast to bool.
        /// </summary>
        public bool allowuse_creditcards
        {
            get
            {
                if (Row != null)
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["allowuse_creditcards"], "System.Boolean");
                else
                    return _allowuse_creditcards;
            }
            set
            {
                if (Row != null)
                    Row["allowuse_creditcards"] = value;
                _allowuse_creditcards = value;
                // The event name must match the property name exactly, underscore included, or
                // bindings to allowuse_creditcards will not refresh.
                OnPropertyChanged(new PropertyChangedEventArgs("allowuse_creditcards"));
            }
        }

        private bool _allowuse_discounts;
        public bool allowuse_discounts
        {
            get
            {
                if (Row != null)
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["allowuse_discounts"], "System.Boolean");
                else
                    return _allowuse_discounts;
            }
            set
            {
                if (Row != null)
                    Row["allowuse_discounts"] = value;
                _allowuse_discounts = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowuse_discounts"));
            }
        }

        private bool _allowuse_payments;
        /// <summary>
        /// allowuse_payments is independent of the other allowuse_ flags. Setting one flag does not
        /// change the others or raise events for them.
        /// </summary>
        public bool allowuse_payments
        {
            get
            {
                if (Row != null)
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["allowuse_payments"], "System.Boolean");
                else
                    return _allowuse_payments;
            }
            set
            {
                if (Row != null)
                    Row["allowuse_payments"] = value;
                _allowuse_payments = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowuse_payments"));
            }
        }

        private bool _allowuse_taxexempt;
        public bool allowuse_taxexempt
        {
            get
            {
                if (Row != null)
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["allowuse_taxexempt"], "System.Boolean");
                else
                    return _allowuse_taxexempt;
            }
            set
            {
                if (Row != null)
                    Row["allowuse_taxexempt"] = value;
                _allowuse_taxexempt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowuse_taxexempt"));
            }
        }

        private bool _allowwebcomm;
        /// <summary>
        /// allowwebcomm is a non-nullable bool, so it cannot express an unset state the way the
        /// bool? flags such as showweb can.
        /// </summary>
        public bool allowwebcomm
        {
            get
            {
                if (Row != null)
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["allowwebcomm"], "System.Boolean");
                else
                    return _allowwebcomm;
            }
            set
            {
                if (Row != null)
                    Row["allowwebcomm"] = value;
                _allowwebcomm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowwebcomm"));
            }
        }

        private string _badgeNo;
        /// <summary>
        /// All string columns use the nullable helpers, so a getter can return null even when a row
        /// is attached. Callers should check before calling string methods on the result, as
        /// LastNameFirstName does for the last name.
        /// </summary>
        public string BadgeNo
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["BadgeNo"]);
                else
                    return _badgeNo;
            }
            set
            {
                if (Row != null)
                    Row["BadgeNo"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _badgeNo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("BadgeNo"));
            }
        }

        private string _c_id;
        /// <summary>
        /// c_id is handled like any other nullable string column, with no check on format or length
        /// before it is stored.
        /// </summary>
        public string c_id
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["c_id"]);
                else
                    return _c_id;
            }
            set
            {
                if (Row != null)
                    Row["c_id"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _c_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("c_id"));
            }
        }

        private string _chnglist;
        /// <summary>
        /// chnglist is kept as one string. This class stores and returns it without splitting or
        /// parsing it.
        /// </summary>
        public string chnglist
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["chnglist"]);
                else
                    return _chnglist;
            }
            set
            {
                if (Row != null)
                    Row["chnglist"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _chnglist = value;
                OnPropertyChanged(new PropertyChangedEventArgs("chnglist"));
            }
        }

        private string _compu_name;
        /// <summary>
        /// compu_name is a plain nullable string with no validation. Whatever is assigned, null
        /// included, is passed to the row through SetNullableDbValue.
        /// </summary>
        public string compu_name
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["compu_name"]);
                else
                    return _compu_name;
            }
            set
            {
                if (Row != null)
                    Row["compu_name"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _compu_name = value;
                OnPropertyChanged(new PropertyChangedEventArgs("compu_name"));
            }
        }

        /// <summary>
        /// The key is a decimal and is read as System.Decimal. Without a row, it stays zero until
        /// one is assigned.
        /// </summary>
        private decimal _id;
        /// <summary>
        /// id is a decimal, while user_id below is an int. They are separate columns, and nothing
        /// here keeps them in step.
        /// </summary>
        public decimal id
        {
            get
            {
                if (Row != null)
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["id"], "System.Decimal");
                else
                    return _id;
            }
            set
            {
                // The decimal goes into the row directly, so assigning a key while a row is
                // attached replaces the value in that row's id column in memory.
                if (Row != null)
                    Row["id"] = value;
                _id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("id"));
            }
        }

        /// <summary>
        /// Read as System.Double. The cast requires the helper to return a double, so the column
        /// type must agree with it.
        /// </summary>
        private double _image;
        public double image
        {
            get
            {
                if (Row != null)
                    return (double)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["image"], "System.Double");
                else
                    return _image;
            }
            set
            {
                // The double is written to the row unchanged. No rounding or range check is
                // applied on the way in or out.
                if (Row != null)
                    Row["image"] = value;
                _image = value;
                OnPropertyChanged(new PropertyChangedEventArgs("image"));
            }
        }

        private bool _isActive;
        /// <summary>
        /// The property name, the column name and the event name all use the same casing,
        /// "IsActive", which is what keeps the row, the field and the bindings in agreement.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (Row != null)
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                else
                    return _isActive;
            }
            set
            {
                if (Row != null)
                    Row["IsActive"] = value;
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// The int? foreign keys keep null as "no link"; zero is a separate, real value.
        /// </summary>
        private int? _languageFK;
        public int? LanguageFK
        {
            get
            {
                // The cast to int? needs the helper to return an Int32 or null. A column of
                // another numeric type would make this cast fail on read.
                if (Row != null)
                    return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["LanguageFK"]);
                else
                    return _languageFK;
            }
            set
            {
                if (Row != null)
                    Row["LanguageFK"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _languageFK = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LanguageFK"));
            }
        }

        private bool? _log_in;
        /// <summary>
        /// log_in is another nullable flag. A caller reading it must handle null separately from
        /// true and false.
        /// </summary>
        public bool? log_in
        {
            get
            {
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["log_in"]);
                else
                    return _log_in;
            }
            set
            {
                if (Row != null)
                    Row["log_in"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _log_in = value;
                OnPropertyChanged(new PropertyChangedEventArgs("log_in"));
            }
        }

        private bool? _logonExit;
        /// <summary>
        /// LogonExit uses Pascal case for both the column and the event, unlike the lower-case
        /// flags around it. Each name must match its own column exactly.
        /// </summary>
        public bool? LogonExit
        {
            get
            {
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["LogonExit"]);
                else
                    return _logonExit;
            }
            set
            {
                if (Row != null)
                    Row["LogonExit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _logonExit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LogonExit"));
            }
        }

        private string _name;
        /// <summary>
        /// name is a column separate from usr_firstname and usr_lastname. FullName does not read
        /// it, so changing name raises no FullName event.
        /// </summary>
        public string name
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["name"]);
                else
                    return _name;
            }
            set
            {
                if (Row != null)
                    Row["name"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _name = value;
                OnPropertyChanged(new PropertyChangedEventArgs("name"));
            }
        }

        private string _out_color;
        /// <summary>
        /// out_color is stored as free text with no format check. Any string, or null, is accepted.
        /// </summary>
        public string out_color
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["out_color"]);
                else
                    return _out_color;
            }
            set
            {
                if (Row != null)
                    Row["out_color"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _out_color = value;
                OnPropertyChanged(new PropertyChangedEventArgs("out_color"));
            }
        }

        private bool? _outlookbar;
        /// <summary>
        /// outlookbar follows the nullable-flag pattern, so three states can be read back: true,
        /// false and null.
        /// </summary>
        public bool? outlookbar
        {
            get
            {
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["outlookbar"]);
                else
                    return _outlookbar;
            }
            set
            {
                if (Row != null)
                    Row["outlookbar"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _outlookbar = value;
                OnPropertyChanged(new PropertyChangedEventArgs("outlookbar"));
            }
        }

        private bool? _showweb;
        /// <summary>
        /// showweb is a bool? and usr_web is a plain bool. They are different columns and can hold
        /// different values at the same time.
        /// </summary>
        public bool? showweb
        {
            get
            {
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["showweb"]);
                else
                    return _showweb;
            }
            set
            {
                if (Row != null)
                    Row["showweb"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _showweb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("showweb"));
            }
        }

        private string _startupWindow;
        /// <summary>
        /// StartupWindow is stored as given. Nothing here checks the text against any list of
        /// allowed values.
        /// </summary>
        public string StartupWindow
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["StartupWindow"]);
                else
                    return _startupWindow;
            }
            set
            {
                if (Row != null)
                    Row["StartupWindow"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _startupWindow = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StartupWindow"));
            }
        }

        /// <summary>
        /// Read as System.Int32. Without a row, it defaults to zero.
        /// </summary>
        private int _user_id;
        /// <summary>
        /// user_id is read with the type name "System.Int32" and cast to int, so the column must
        /// hold a 32-bit integer for the read to succeed.
        /// </summary>
        public int user_id
        {
            get
            {
                if (Row != null)
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["user_id"], "System.Int32");
                else
                    return _user_id;
            }
            set
            {
                if (Row != null)
                    Row["user_id"] = value;
                _user_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("user_id"));
            }
        }

        private string _usr_cuser;
        /// <summary>
        /// usr_cuser is set only when a caller assigns it. This class does not fill it in when the
        /// entity is created or saved.
        /// </summary>
        public string usr_cuser
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_cuser"]);
                else
                    return _usr_cuser;
            }
            set
            {
                if (Row != null)
                    Row["usr_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_cuser"));
            }
        }

        private DateTime? _usr_create;
        /// <summary>
        /// Nothing in this class fills usr_create or usr_edit on its own. A value appears only when
        /// a caller assigns one or the attached row already holds one.
        /// </summary>
        public DateTime? usr_create
        {
            get
            {
                if (Row != null)
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_create"]);
                else
                    return _usr_create;
            }
            set
            {
                if (Row != null)
                    Row["usr_create"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_create"));
            }
        }

        private int? _usr_devtbrdockposition;
        /// <summary>
        /// A nullable int with no range check. Null and every int, negative ones included, are
        /// stored as given.
        /// </summary>
        public int? usr_devtbrdockposition
        {
            get
            {
                if (Row != null)
                    return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_devtbrdockposition"]);
                else
                    return _usr_devtbrdockposition;
            }
            set
            {
                if (Row != null)
                    Row["usr_devtbrdockposition"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_devtbrdockposition = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_devtbrdockposition"));
            }
        }

        private DateTime? _usr_edit;
        /// <summary>
        /// usr_edit is not updated when other properties change. A caller that needs it current
        /// must assign it explicitly.
        /// </summary>
        public DateTime? usr_edit
        {
            get
            {
                if (Row != null)
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_edit"]);
                else
                    return _usr_edit;
            }
            set
            {
                if (Row != null)
                    Row["usr_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_edit"));
            }
        }

        private string _usr_euser;
        /// <summary>
        /// usr_euser, like usr_cuser, is only a stored string. No setter in this class writes it as
        /// a side effect.
        /// </summary>
        public string usr_euser
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_euser"]);
                else
                    return _usr_euser;
            }
            set
            {
                if (Row != null)
                    Row["usr_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_euser"));
            }
        }

        private string _usr_fax;
        /// <summary>
        /// usr_fax and usr_phone are stored as free text, so formatting and validation are left to
        /// callers.
        /// </summary>
        public string usr_fax
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_fax"]);
                else
                    return _usr_fax;
            }
            set
            {
                if (Row != null)
                    Row["usr_fax"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_fax = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_fax"));
            }
        }

        private string _usr_lanid;
        /// <summary>
        /// usr_lanid is an ordinary nullable string column. It is kept separately from AdUserName,
        /// and neither property updates the other.
        /// </summary>
        public string usr_lanid
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_lanid"]);
                else
                    return _usr_lanid;
            }
            set
            {
                if (Row != null)
                    Row["usr_lanid"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_lanid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_lanid"));
            }
        }

        private string _usr_middleinitial;
        /// <summary>
        /// Nothing limits this value to one character. The full string is stored and returned.
        /// </summary>
        public string usr_middleinitial
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_middleinitial"]);
                else
                    return _usr_middleinitial;
            }
            set
            {
                if (Row != null)
                    Row["usr_middleinitial"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_middleinitial = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_middleinitial"));
            }
        }

        private string _usr_notes;
        /// <summary>
        /// usr_notes can hold null or any length of text. This class imposes no limit before
        /// writing it to the row.
        /// </summary>
        public string usr_notes
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_notes"]);
                else
                    return _usr_notes;
            }
            set
            {
                if (Row != null)
                    Row["usr_notes"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_notes"));
            }
        }

        /// <summary>
        /// The value is stored and returned exactly as assigned; this class does nothing else to
        /// it.
        /// </summary>
        private string _usr_password;
        public string usr_password
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_password"]);
                else
                    return _usr_password;
            }
            set
            {
                if (Row != null)
                    Row["usr_password"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_password = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_password"));
            }
        }

        private string _usr_phone;
        /// <summary>
        /// usr_phone raises its event after the row and field are written, like every other setter
        /// here.
        /// </summary>
        public string usr_phone
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_phone"]);
                else
                    return _usr_phone;
            }
            set
            {
                if (Row != null)
                    Row["usr_phone"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_phone = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_phone"));
            }
        }

        private string _usr_pk;
        /// <summary>
        /// usr_pk is an ordinary nullable string here. It can be written at any time, with no check
        /// against id or user_id.
        /// </summary>
        public string usr_pk
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_pk"]);
                else
                    return _usr_pk;
            }
            set
            {
                if (Row != null)
                    Row["usr_pk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_pk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_pk"));
            }
        }

        private string _usr_rights;
        /// <summary>
        /// The rights are stored and returned as a single string. This class does not parse or
        /// check its contents.
        /// </summary>
        public string usr_rights
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_rights"]);
                else
                    return _usr_rights;
            }
            set
            {
                if (Row != null)
                    Row["usr_rights"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_rights = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_rights"));
            }
        }

        /// <summary>
        /// The four screen position and size values and the window state are plain ints with no
        /// range checks. Whatever is assigned is stored, including negative numbers.
        /// </summary>
        private int _usr_screenheight;
        public int usr_screenheight
        {
            get
            {
                // Each of the five screen reads asks for "System.Int32" and casts to int, so a
                // change in column type would show up as a cast failure on read.
                if (Row != null)
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["usr_screenheight"], "System.Int32");
                else
                    return _usr_screenheight;
            }
            set
            {
                if (Row != null)
                    Row["usr_screenheight"] = value;
                _usr_screenheight = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_screenheight"));
            }
        }

        private int _usr_screenleft;
        public int usr_screenleft
        {
            get
            {
                if (Row != null)
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["usr_screenleft"], "System.Int32");
                else
                    return _usr_screenleft;
            }
            set
            {
                if (Row != null)
                    Row["usr_screenleft"] = value;
                _usr_screenleft = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_screenleft"));
            }
        }

        private int _usr_screentop;
        public int usr_screentop
        {
            get
            {
                if (Row != null)
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["usr_screentop"], "System.Int32");
                else
                    return _usr_screentop;
            }
            set
            {
                if (Row != null)
                    Row["usr_screentop"] = value;
                _usr_screentop = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_screentop"));
            }
        }

        private int _usr_screenwidth;
        public int usr_screenwidth
        {
            get
            {
                if (Row != null)
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["usr_screenwidth"], "System.Int32");
                else
                    return _usr_screenwidth;
            }
            set
            {
                if (Row != null)
                    Row["usr_screenwidth"] = value;
                _usr_screenwidth = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_screenwidth"));
            }
        }

        private int _usr_screenwindowstate;
        /// <summary>
        /// The window state is kept as a plain int, not an enum, so the numbers carry whatever
        /// meaning callers give them.
        /// </summary>
        public int usr_screenwindowstate
        {
            get
            {
                if (Row != null)
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["usr_screenwindowstate"], "System.Int32");
                else
                    return _usr_screenwindowstate;
            }
            set
            {
                if (Row != null)
                    Row["usr_screenwindowstate"] = value;
                _usr_screenwindowstate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_screenwindowstate"));
            }
        }

        private bool? _usr_Theme;
        /// <summary>
        /// usr_Theme keeps its capital T in the column and the event. A binding that uses a
        /// different case will not match.
        /// </summary>
        public bool? usr_Theme
        {
            get
            {
                if (Row != null)
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_Theme"]);
                else
                    return _usr_Theme;
            }
            set
            {
                if (Row != null)
                    Row["usr_Theme"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_Theme = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_Theme"));
            }
        }

        private bool _usr_web;
        /// <summary>
        /// usr_web is a non-nullable bool. Without a row it reports false until a value is
        /// assigned.
        /// </summary>
        public bool usr_web
        {
            get
            {
                if (Row != null)
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["usr_web"], "System.Boolean");
                else
                    return _usr_web;
            }
            set
            {
                if (Row != null)
                    Row["usr_web"] = value;
                _usr_web = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_web"));
            }
        }

        private string _view;
        /// <summary>
        /// view and viewlist are separate nullable strings. Setting one does not change or announce
        /// the other.
        /// </summary>
        public string view
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["view"]);
                else
                    return _view;
            }
            set
            {
                if (Row != null)
                    Row["view"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _view = value;
                OnPropertyChanged(new PropertyChangedEventArgs("view"));
            }
        }

        private string _viewlist;
        /// <summary>
        /// viewlist is stored as one string. This class does not split or check it.
        /// </summary>
        public string viewlist
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["viewlist"]);
                else
                    return _viewlist;
            }
            set
            {
                if (Row != null)
                    Row["viewlist"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _viewlist = value;
                OnPropertyChanged(new PropertyChangedEventArgs("viewlist"));
            }
        }

        private string _usr_firstname;
        /// <summary>
        /// Changing the first name raises three events in a fixed order: usr_firstname first, then
        /// FullName, then LastNameFirstName.
        /// </summary>
        public string usr_firstname
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_firstname"]);
                else
                    return _usr_firstname;
            }
            set
            {
                if (Row != null)
                    Row["usr_firstname"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_firstname = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_firstname"));
                // FullName and LastNameFirstName are built from this value, so they are announced
                // here as well. Without this, bound views would keep showing the old combined
                // name.
                OnPropertyChanged(new PropertyChangedEventArgs("FullName"));
                OnPropertyChanged(new PropertyChangedEventArgs("LastNameFirstName"));
            }
        }

        /// <summary>
        /// FullName is computed and has no backing field. It changes only when the first name or
        /// last name setter raises its name, so any new input to this text must raise "FullName"
        /// too. With first name "Ann" and last name "Lee" it gives "Ann Lee". A null part becomes
        /// empty text, so a null last name gives "Ann " with a trailing space.
        /// </summary>
        public string FullName
        {
            // The combined name is read through the usr_firstname and usr_lastname getters, so
            // with a row attached it comes from the row and without one it comes from the fields.
            get
            {
                // String.Format turns a null argument into empty text. With both names null the
                // result is a single space.
                return String.Format("{0} {1}", usr_firstname, usr_lastname);
            }
        }

        /// <summary>
        /// Only the last name is trimmed here; the first name is used as stored. With last name "
        /// Lee " and first name "Ann" it gives "Lee, Ann". A null last name gives ", Ann".
        /// </summary>
        public string LastNameFirstName
        {
            get
            {
                // The null check on the last name is needed because Trim is called on it directly;
                // without it a null last name would throw NullReferenceException. The first name
                // needs no guard, because String.Format renders null as empty text.
                return string.Format("{0}, {1}", (usr_lastname ?? string.Empty).Trim(), usr_firstname);
            }
        }

        private string _usr_lastname;
        /// <summary>
        /// The last name is stored untrimmed. Trimming happens only when LastNameFirstName is
        /// built, and FullName uses the name as it is stored.
        /// </summary>
        public string usr_lastname
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["usr_lastname"]);
                else
                    return _usr_lastname;
            }
            set
            {
                if (Row != null)
                    Row["usr_lastname"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _usr_lastname = value;
                OnPropertyChanged(new PropertyChangedEventArgs("usr_lastname"));
                // Same as in the first name setter: both combined names depend on the last name
                // and must be refreshed with it.
                OnPropertyChanged(new PropertyChangedEventArgs("FullName"));
                OnPropertyChanged(new PropertyChangedEventArgs("LastNameFirstName"));
            }
        }

        /// <summary>
        /// Reads return what the column holds. Only values assigned through this setter are sure to
        /// be cleaned; text loaded into the row by other means is returned as it is.
        /// </summary>
        private string _e_mail;
        public string e_mail
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["e_mail"]);
                else
                    return _e_mail;
            }
            set
            {
                // Cleaning happens before the value is stored, so the row and the field both hold
                // the cleaned text and never the raw input. A reader therefore can get back a
                // different string than was assigned.
                string emails = Utility.CleanEmailAddresses(value);

                // The cleaned text, not value, is what reaches the row. After cleaning, value is
                // not used again.
                if (Row != null)
                    Row["e_mail"] = MiraLix.MM.Main.mmType.SetNullableDbValue(emails);
                _e_mail = emails;
                // The event is raised even when cleaning leaves the stored text the same as
                // before.
                OnPropertyChanged(new PropertyChangedEventArgs("e_mail"));
            }
        }

        /// <summary>
        /// Like LanguageFK, a null here means no staff record is linked.
        /// </summary>
        private int? _staffFk;
        /// <summary>
        /// The spelling StaffFk differs in case from LanguageFK. Each property must match its own
        /// column and event string exactly.
        /// </summary>
        public int? StaffFk
        {
            get
            {
                if (Row != null)
                    return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["StaffFk"]);
                else
                    return _staffFk;
            }
            set
            {
                if (Row != null)
                    Row["StaffFk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                _staffFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StaffFk"));
            }
        }

        /// <summary>
        /// Holds the role while no row is attached. As an enum field it starts at the member
        /// numbered 0, or at the bare value 0 if no member has that number.
        /// </summary>
        private MobileRole _mobileRoleType;
        /// <summary>
        /// The property name and the column name differ: the value is kept in the "MobilRole"
        /// column. Renaming either one alone breaks the mapping without a compile error, because
        /// the column is addressed by a string.
        /// </summary>
        public MobileRole MobileRoleType {
            get
            {
                // The column is read as Int32 and then cast to MobileRole with no range check. If
                // the column holds a number that no enum member has, the getter returns that
                // number as an unnamed MobileRole instead of failing.
                if (Row != null)
                    return (MobileRole)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["MobilRole"], "System.Int32");
                else
                    return _mobileRoleType;
            }
            set
            {
                if (Row != null)
                {
                    // The enum is stored as its underlying integer, so the numbers of the
                    // MobileRole members must stay fixed once rows exist. Reordering or
                    // renumbering the members would silently change the role of every stored user.
                    Row["MobilRole"] = (int)value;
                }

                // The field gets the enum value itself, not the integer written to the row, so
                // reads without a row return the same MobileRole that was assigned.
                _mobileRoleType = value;
                // The event carries the property name, not the column name, so bindings to
                // MobileRoleType are refreshed.
                OnPropertyChanged(new PropertyChangedEventArgs("MobileRoleType"));
            }
        }
    }
}
