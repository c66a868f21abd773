/*
 * Holds one recipe record as 93 properties, each backed by its own private field and by a column
 * of the same name in the inherited Row. Every setter follows the same order: it writes the row
 * first when one is attached, then always stores the value in the field, then raises
 * PropertyChanged with the property's name. The field therefore tracks the last value set through
 * the property even while a row is attached, although the getter ignores the field until Row is
 * null. Getters pass column values through mmType helpers and then cast them, so each column must
 * hold exactly the property's type. The class computes, derives and validates nothing.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// A recipe (table recipes): description, portions, prices, units, prep times and web settings.
    /// Each property reads and writes the bound DataRow when one is attached, else its field.
    /// </summary>
    [Serializable]
    public class RecipeEntity : ABusinessEntity
    {
        /// <summary>
        /// Each property has exactly one field here, listed in the same case-insensitive name order
        /// as the properties. A field changes only in its property's setter, so a value that exists
        /// only in the attached row is never copied into the field.
        /// </summary>
        private decimal? _advprep;
        /// <summary>
        /// allow_popup is the first of seven plain bool fields, the others being allowprcch,
        /// _calculateNutrition, _excludeRecipeCard, _isActive, norecequip and printcard. A detached
        /// getter returns false for each of them until its setter runs.
        /// </summary>
        private bool _allow_popup;
        private bool _allowprcch;
        private bool _calculateNutrition;
        private string _color;
        private bool? _commissary;
        private string _cuisine;
        private string _diet_type;
        private bool _excludeRecipeCard;
        private bool _isActive;
        private string _kid_pantp;
        private decimal? _kid_portp;
        private string _master;
        /// <summary>
        /// _maxOrder and _minOrder are the only int? fields. Nothing in the class checks that one
        /// stays at or below the other.
        /// </summary>
        private int? _maxOrder;
        private int? _minOrder;
        private string _mrg_pantp;
        private decimal? _mrg_portp;
        private bool? _newrecipe;
        private bool _norecequip;
        private decimal? _old_tcos;
        private decimal? _old_tsel;
        private decimal? _onhand;
        private string _pan_type;
        private decimal? _paronhand;
        private string _pkg_unit;
        private string _popup_message;
        private bool _printcard;
        private string _printcntrl;
        private decimal? _pull_time;
        private decimal? _qty_utensl;
        private string _re_cost;
        private string _rec_area;
        private string _rec_attrib;
        private string _rec_bap;
        private decimal? _rec_bhr;
        private string _rec_bib;
        private string _rec_bmin;
        /// <summary>
        /// _rec_create and _rec_date are the only DateTime? fields, and no code in the class fills
        /// them automatically.
        /// </summary>
        private DateTime? _rec_create;
        private string _rec_ctim;
        private string _rec_cuser;
        private DateTime? _rec_date;
        private string _rec_eap;
        private decimal? _rec_ehr;
        private string _rec_emin;
        private string _rec_equi;
        private decimal? _rec_gcos;
        private decimal? _rec_ggrs;
        private decimal? _rec_gpct;
        private decimal? _rec_gsel;
        private string _rec_inst;
        private string _rec_note;
        private string _rec_pict;
        private decimal? _rec_port;
        private string _rec_ptim;
        private decimal? _rec_qty;
        private string _rec_reheat;
        private decimal? _rec_rsel;
        private decimal? _rec_rsel1;
        private decimal? _rec_rsel2;
        private decimal? _rec_rsel3;
        private decimal? _rec_rsel4;
        private decimal? _rec_rsel5;
        private decimal? _rec_rsel6;
        private decimal? _rec_rsel7;
        private decimal? _rec_rsel8;
        private decimal? _rec_rsel9;
        private bool? _rec_scale;
        private decimal? _rec_serv;
        private decimal? _rec_tcos;
        private decimal? _rec_tgrs;
        private decimal? _rec_tpct;
        private decimal? _rec_tsel;
        private bool? _rec_web;
        private decimal? _rec_yld;
        private string _recdesc;
        private string _recpos;
        private string _reg_pantp;
        private decimal? _reg_portp;
        private string _rgp_code;
        private string _rselunit;
        private string _rtunit;
        private string _runit;
        private string _secrdesc;
        private decimal? _serve_temp;
        private decimal? _servingsPerRecipe;
        private bool? _subrecipe;
        private string _texture;
        private string _type_rec;
        private decimal? _useb4days;
        private string _utensils;
        private string _web_code;
        private string _web_group;
        private string _web_rpict;

        /// <summary>
        /// Example: with no row attached, setting 2.5 stores 2.5 in _advprep and the getter returns
        /// 2.5. With a row attached, the getter returns the column's value instead, even if the
        /// field holds something different.
        /// </summary>
        public decimal? advprep
        {
            // With a row attached, the column's object goes through GetNullableDbValue and is
            // unboxed to decimal?. The unbox succeeds for null or a boxed decimal and throws
            // InvalidCastException for any other boxed type, such as a double or an int.
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["advprep"]) : _advprep; }
            set
            {
                // This write runs before the field update and the event, so if it throws, the
                // field keeps its old value and no PropertyChanged is raised.
                if (Row != null) Row["advprep"] = mmType.SetNullableDbValue(value);
                // The field is stored even when a row is attached. The getter ignores it then, but
                // returns it again whenever Row is null.
                _advprep = value;
                // The event is raised on every assignment, including one that repeats the current
                // value, because no comparison is made first.
                OnPropertyChanged(new PropertyChangedEventArgs("advprep"));
            }
        }

        /// <summary>
        /// allow_popup is the first of the seven non-nullable bool properties. Its getter passes
        /// the type name System.Boolean to GetNonNullableDbValue and unboxes the result to bool,
        /// which throws if the result is null or not a bool.
        /// </summary>
        public bool allow_popup
        {
            get { return (Row != null) ? (bool)mmType.GetNonNullableDbValue(Row["allow_popup"], "System.Boolean") : _allow_popup; }
            set
            {
                // The bool goes into the column as is, without SetNullableDbValue, because a bool
                // value can never be null.
                if (Row != null) Row["allow_popup"] = value;
                _allow_popup = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allow_popup"));
            }
        }

        /// <summary>
        /// This property follows the same non-nullable bool path as allow_popup. With no row
        /// attached it reads false until first set.
        /// </summary>
        public bool allowprcch
        {
            get { return (Row != null) ? (bool)mmType.GetNonNullableDbValue(Row["allowprcch"], "System.Boolean") : _allowprcch; }
            set
            {
                if (Row != null) Row["allowprcch"] = value;
                _allowprcch = value;
                OnPropertyChanged(new PropertyChangedEventArgs("allowprcch"));
            }
        }

        /// <summary>
        /// The column index and the event name are both spelled with the same capitals as the
        /// property. Renaming the property means changing both strings, or the row lookup and the
        /// bindings will no longer match.
        /// </summary>
        public bool CalculateNutrition
        {
            get { return (Row != null) ? (bool)mmType.GetNonNullableDbValue(Row["CalculateNutrition"], "System.Boolean") : _calculateNutrition; }
            set
            {
                if (Row != null) Row["CalculateNutrition"] = value;
                _calculateNutrition = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CalculateNutrition"));
            }
        }

        /// <summary>
        /// The column value is cast to string, so a non-string value in the column throws
        /// InvalidCastException. No length or format is checked on the way in or out.
        /// </summary>
        public string color
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["color"]) : _color; }
            set
            {
                if (Row != null) Row["color"] = mmType.SetNullableDbValue(value);
                _color = value;
                OnPropertyChanged(new PropertyChangedEventArgs("color"));
            }
        }

        /// <summary>
        /// Unlike the seven plain bools, this is a nullable bool: null, true and false are three
        /// distinct states, and a null goes to the column through SetNullableDbValue.
        /// </summary>
        public bool? commissary
        {
            get { return (Row != null) ? (bool?)mmType.GetNullableDbValue(Row["commissary"]) : _commissary; }
            set
            {
                if (Row != null) Row["commissary"] = mmType.SetNullableDbValue(value);
                _commissary = value;
                OnPropertyChanged(new PropertyChangedEventArgs("commissary"));
            }
        }

        /// <summary>
        /// The text passes to the column through SetNullableDbValue, while the field keeps the
        /// exact string given, including null.
        /// </summary>
        public string cuisine
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["cuisine"]) : _cuisine; }
            set
            {
                if (Row != null) Row["cuisine"] = mmType.SetNullableDbValue(value);
                _cuisine = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cuisine"));
            }
        }

        /// <summary>
        /// Listeners for PropertyChanged must match the name diet_type, underscore included,
        /// because that literal is what the setter raises.
        /// </summary>
        public string diet_type
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["diet_type"]) : _diet_type; }
            set
            {
                if (Row != null) Row["diet_type"] = mmType.SetNullableDbValue(value);
                _diet_type = value;
                OnPropertyChanged(new PropertyChangedEventArgs("diet_type"));
            }
        }

        /// <summary>
        /// This plain bool raises its own event only. It changes no related member such as
        /// printcard, which is stored separately.
        /// </summary>
        public bool ExcludeRecipeCard
        {
            get { return (Row != null) ? (bool)mmType.GetNonNullableDbValue(Row["ExcludeRecipeCard"], "System.Boolean") : _excludeRecipeCard; }
            set
            {
                if (Row != null) Row["ExcludeRecipeCard"] = value;
                _excludeRecipeCard = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ExcludeRecipeCard"));
            }
        }

        /// <summary>
        /// This plain bool has no effect on any other member. A detached instance starts with it
        /// false, the default of _isActive.
        /// </summary>
        public bool IsActive
        {
            get { return (Row != null) ? (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean") : _isActive; }
            set
            {
                if (Row != null) Row["IsActive"] = value;
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// This is the string half of a pair with kid_portp. As with the mrg_ and reg_ pairs, the
        /// two halves are set independently and nothing keeps them consistent.
        /// </summary>
        public string kid_pantp
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["kid_pantp"]) : _kid_pantp; }
            set
            {
                if (Row != null) Row["kid_pantp"] = mmType.SetNullableDbValue(value);
                _kid_pantp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kid_pantp"));
            }
        }

        /// <summary>
        /// This is the decimal? half of the kid_ pair. Example: setting 4 makes the getter return 4
        /// with no row attached, or the column's own decimal with one attached.
        /// </summary>
        public decimal? kid_portp
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["kid_portp"]) : _kid_portp; }
            set
            {
                if (Row != null) Row["kid_portp"] = mmType.SetNullableDbValue(value);
                _kid_portp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("kid_portp"));
            }
        }

        /// <summary>
        /// A string column whose content this class neither parses nor validates.
        /// </summary>
        public string master
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["master"]) : _master; }
            set
            {
                if (Row != null) Row["master"] = mmType.SetNullableDbValue(value);
                _master = value;
                OnPropertyChanged(new PropertyChangedEventArgs("master"));
            }
        }

        /// <summary>
        /// The value is unboxed to int?, so the column must hold a boxed int. A long or decimal
        /// value in the column throws InvalidCastException here, even when the number would fit.
        /// </summary>
        public int? MaxOrder
        {
            get { return (Row != null) ? (int?)mmType.GetNullableDbValue(Row["MaxOrder"]) : _maxOrder; }
            set
            {
                if (Row != null) Row["MaxOrder"] = mmType.SetNullableDbValue(value);
                _maxOrder = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MaxOrder"));
            }
        }

        /// <summary>
        /// Example: MinOrder 10 with MaxOrder 5 is accepted, because no setter compares the two.
        /// </summary>
        public int? MinOrder
        {
            get { return (Row != null) ? (int?)mmType.GetNullableDbValue(Row["MinOrder"]) : _minOrder; }
            set
            {
                if (Row != null) Row["MinOrder"] = mmType.SetNullableDbValue(value);
                _minOrder = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MinOrder"));
            }
        }

        /// <summary>
        /// This is the string half of the mrg_ pair. Changing it raises an event for mrg_pantp
        /// only, not for mrg_portp.
        /// </summary>
        public string mrg_pantp
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["mrg_pantp"]) : _mrg_pantp; }
            set
            {
                if (Row != null) Row["mrg_pantp"] = mmType.SetNullableDbValue(value);
                _mrg_pantp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("mrg_pantp"));
            }
        }

        /// <summary>
        /// This is the decimal? half of the mrg_ pair. Null is accepted and comes back as null from
        /// the detached getter.
        /// </summary>
        public decimal? mrg_portp
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["mrg_portp"]) : _mrg_portp; }
            set
            {
                if (Row != null) Row["mrg_portp"] = mmType.SetNullableDbValue(value);
                _mrg_portp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("mrg_portp"));
            }
        }

        /// <summary>
        /// The cast accepts null or a boxed bool from GetNullableDbValue and throws on any other
        /// boxed type.
        /// </summary>
        public bool? newrecipe
        {
            get { return (Row != null) ? (bool?)mmType.GetNullableDbValue(Row["newrecipe"]) : _newrecipe; }
            set
            {
                if (Row != null) Row["newrecipe"] = mmType.SetNullableDbValue(value);
                _newrecipe = value;
                OnPropertyChanged(new PropertyChangedEventArgs("newrecipe"));
            }
        }

        /// <summary>
        /// This plain bool is read with the System.Boolean type name like the other six. It is not
        /// linked to rec_equi or utensils in this class.
        /// </summary>
        public bool norecequip
        {
            get { return (Row != null) ? (bool)mmType.GetNonNullableDbValue(Row["norecequip"], "System.Boolean") : _norecequip; }
            set
            {
                if (Row != null) Row["norecequip"] = value;
                _norecequip = value;
                OnPropertyChanged(new PropertyChangedEventArgs("norecequip"));
            }
        }

        /// <summary>
        /// It shares the decimal? type with rec_tcos, but nothing here copies rec_tcos into it, so
        /// each is set on its own.
        /// </summary>
        public decimal? old_tcos
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["old_tcos"]) : _old_tcos; }
            set
            {
                if (Row != null) Row["old_tcos"] = mmType.SetNullableDbValue(value);
                _old_tcos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("old_tcos"));
            }
        }

        /// <summary>
        /// It is independent of rec_tsel, so setting rec_tsel leaves old_tsel as it was.
        /// </summary>
        public decimal? old_tsel
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["old_tsel"]) : _old_tsel; }
            set
            {
                if (Row != null) Row["old_tsel"] = mmType.SetNullableDbValue(value);
                _old_tsel = value;
                OnPropertyChanged(new PropertyChangedEventArgs("old_tsel"));
            }
        }

        /// <summary>
        /// The setter checks no range, so negatives and nulls are stored exactly as given.
        /// </summary>
        public decimal? onhand
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["onhand"]) : _onhand; }
            set
            {
                if (Row != null) Row["onhand"] = mmType.SetNullableDbValue(value);
                _onhand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("onhand"));
            }
        }

        /// <summary>
        /// This string column is independent of kid_pantp, mrg_pantp and reg_pantp. Setting one of
        /// those never touches pan_type.
        /// </summary>
        public string pan_type
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["pan_type"]) : _pan_type; }
            set
            {
                if (Row != null) Row["pan_type"] = mmType.SetNullableDbValue(value);
                _pan_type = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pan_type"));
            }
        }

        /// <summary>
        /// It has no link to onhand. Example: onhand 3 with paronhand 10 is stored as given, and
        /// nothing compares the two.
        /// </summary>
        public decimal? paronhand
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["paronhand"]) : _paronhand; }
            set
            {
                if (Row != null) Row["paronhand"] = mmType.SetNullableDbValue(value);
                _paronhand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("paronhand"));
            }
        }

        /// <summary>
        /// The text is stored unchecked. It is one of four unit-named strings, along with rselunit,
        /// rtunit and runit, and no conversion happens between them.
        /// </summary>
        public string pkg_unit
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["pkg_unit"]) : _pkg_unit; }
            set
            {
                if (Row != null) Row["pkg_unit"] = mmType.SetNullableDbValue(value);
                _pkg_unit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pkg_unit"));
            }
        }

        /// <summary>
        /// The message is kept apart from allow_popup: setting a message does not turn allow_popup
        /// on, and clearing allow_popup keeps the message.
        /// </summary>
        public string popup_message
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["popup_message"]) : _popup_message; }
            set
            {
                if (Row != null) Row["popup_message"] = mmType.SetNullableDbValue(value);
                _popup_message = value;
                OnPropertyChanged(new PropertyChangedEventArgs("popup_message"));
            }
        }

        /// <summary>
        /// This plain bool uses the non-nullable path, and its setter writes the bool straight to
        /// the column.
        /// </summary>
        public bool printcard
        {
            get { return (Row != null) ? (bool)mmType.GetNonNullableDbValue(Row["printcard"], "System.Boolean") : _printcard; }
            set
            {
                if (Row != null) Row["printcard"] = value;
                _printcard = value;
                OnPropertyChanged(new PropertyChangedEventArgs("printcard"));
            }
        }

        /// <summary>
        /// Like every string here, it is cast from the column object, so a number stored in the
        /// column throws InvalidCastException on read.
        /// </summary>
        public string printcntrl
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["printcntrl"]) : _printcntrl; }
            set
            {
                if (Row != null) Row["printcntrl"] = mmType.SetNullableDbValue(value);
                _printcntrl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("printcntrl"));
            }
        }

        /// <summary>
        /// Its type is decimal? rather than a time type, so any decimal, fractions included, is
        /// accepted as given.
        /// </summary>
        public decimal? pull_time
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["pull_time"]) : _pull_time; }
            set
            {
                if (Row != null) Row["pull_time"] = mmType.SetNullableDbValue(value);
                _pull_time = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pull_time"));
            }
        }

        /// <summary>
        /// It is kept apart from the utensils text, and neither property updates the other.
        /// </summary>
        public decimal? qty_utensl
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["qty_utensl"]) : _qty_utensl; }
            set
            {
                if (Row != null) Row["qty_utensl"] = mmType.SetNullableDbValue(value);
                _qty_utensl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("qty_utensl"));
            }
        }

        /// <summary>
        /// It is typed as a string, unlike the decimal? rec_tcos and rec_gcos, and no conversion
        /// happens between them in this class.
        /// </summary>
        public string re_cost
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["re_cost"]) : _re_cost; }
            set
            {
                if (Row != null) Row["re_cost"] = mmType.SetNullableDbValue(value);
                _re_cost = value;
                OnPropertyChanged(new PropertyChangedEventArgs("re_cost"));
            }
        }

        /// <summary>
        /// The text is read and written unchanged. An assignment raises PropertyChanged even when
        /// the new text equals the old.
        /// </summary>
        public string rec_area
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_area"]) : _rec_area; }
            set
            {
                if (Row != null) Row["rec_area"] = mmType.SetNullableDbValue(value);
                _rec_area = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_area"));
            }
        }

        /// <summary>
        /// The string is stored whole; nothing here splits or parses it.
        /// </summary>
        public string rec_attrib
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_attrib"]) : _rec_attrib; }
            set
            {
                if (Row != null) Row["rec_attrib"] = mmType.SetNullableDbValue(value);
                _rec_attrib = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_attrib"));
            }
        }

        /// <summary>
        /// rec_bap and rec_bib are strings, while the neighbouring rec_bhr is decimal?, so values
        /// in these string columns are never checked as numbers.
        /// </summary>
        public string rec_bap
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_bap"]) : _rec_bap; }
            set
            {
                if (Row != null) Row["rec_bap"] = mmType.SetNullableDbValue(value);
                _rec_bap = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_bap"));
            }
        }

        /// <summary>
        /// Its type is decimal? even though rec_bmin beside it is a string, so the two cannot be
        /// combined here without a parse.
        /// </summary>
        public decimal? rec_bhr
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_bhr"]) : _rec_bhr; }
            set
            {
                if (Row != null) Row["rec_bhr"] = mmType.SetNullableDbValue(value);
                _rec_bhr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_bhr"));
            }
        }

        /// <summary>
        /// A string column; the setter hands it to SetNullableDbValue before it reaches the row.
        /// </summary>
        public string rec_bib
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_bib"]) : _rec_bib; }
            set
            {
                if (Row != null) Row["rec_bib"] = mmType.SetNullableDbValue(value);
                _rec_bib = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_bib"));
            }
        }

        /// <summary>
        /// It is typed as a string, so any text is accepted, including text that is not numeric.
        /// </summary>
        public string rec_bmin
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_bmin"]) : _rec_bmin; }
            set
            {
                if (Row != null) Row["rec_bmin"] = mmType.SetNullableDbValue(value);
                _rec_bmin = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_bmin"));
            }
        }

        /// <summary>
        /// The value is unboxed to DateTime?, so the column must hold a boxed DateTime or the cast
        /// throws. This class never fills it on its own.
        /// </summary>
        public DateTime? rec_create
        {
            get { return (Row != null) ? (DateTime?)mmType.GetNullableDbValue(Row["rec_create"]) : _rec_create; }
            set
            {
                if (Row != null) Row["rec_create"] = mmType.SetNullableDbValue(value);
                _rec_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_create"));
            }
        }

        /// <summary>
        /// The text is kept separate from rec_create; no time is merged into that date here.
        /// </summary>
        public string rec_ctim
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_ctim"]) : _rec_ctim; }
            set
            {
                if (Row != null) Row["rec_ctim"] = mmType.SetNullableDbValue(value);
                _rec_ctim = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_ctim"));
            }
        }

        /// <summary>
        /// A string column that nothing in this class sets automatically.
        /// </summary>
        public string rec_cuser
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_cuser"]) : _rec_cuser; }
            set
            {
                if (Row != null) Row["rec_cuser"] = mmType.SetNullableDbValue(value);
                _rec_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_cuser"));
            }
        }

        /// <summary>
        /// The second DateTime? property. Changing any other property never updates it.
        /// </summary>
        public DateTime? rec_date
        {
            get { return (Row != null) ? (DateTime?)mmType.GetNullableDbValue(Row["rec_date"]) : _rec_date; }
            set
            {
                if (Row != null) Row["rec_date"] = mmType.SetNullableDbValue(value);
                _rec_date = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_date"));
            }
        }

        /// <summary>
        /// This string matches rec_bap in type and handling. The two are independent columns.
        /// </summary>
        public string rec_eap
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_eap"]) : _rec_eap; }
            set
            {
                if (Row != null) Row["rec_eap"] = mmType.SetNullableDbValue(value);
                _rec_eap = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_eap"));
            }
        }

        /// <summary>
        /// Its type is decimal?, like rec_bhr, and no ordering between the two is checked.
        /// </summary>
        public decimal? rec_ehr
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_ehr"]) : _rec_ehr; }
            set
            {
                if (Row != null) Row["rec_ehr"] = mmType.SetNullableDbValue(value);
                _rec_ehr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_ehr"));
            }
        }

        /// <summary>
        /// A string like rec_bmin, so its content is not checked as a number.
        /// </summary>
        public string rec_emin
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_emin"]) : _rec_emin; }
            set
            {
                if (Row != null) Row["rec_emin"] = mmType.SetNullableDbValue(value);
                _rec_emin = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_emin"));
            }
        }

        /// <summary>
        /// A string column, independent of the norecequip flag.
        /// </summary>
        public string rec_equi
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_equi"]) : _rec_equi; }
            set
            {
                if (Row != null) Row["rec_equi"] = mmType.SetNullableDbValue(value);
                _rec_equi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_equi"));
            }
        }

        /// <summary>
        /// The first of the four rec_g decimal? columns. None of them is derived from the others.
        /// </summary>
        public decimal? rec_gcos
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_gcos"]) : _rec_gcos; }
            set
            {
                if (Row != null) Row["rec_gcos"] = mmType.SetNullableDbValue(value);
                _rec_gcos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_gcos"));
            }
        }

        /// <summary>
        /// It is stored as given and is not recalculated from rec_gcos or rec_gsel.
        /// </summary>
        public decimal? rec_ggrs
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_ggrs"]) : _rec_ggrs; }
            set
            {
                if (Row != null) Row["rec_ggrs"] = mmType.SetNullableDbValue(value);
                _rec_ggrs = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_ggrs"));
            }
        }

        /// <summary>
        /// The value is stored, not derived. Example: setting rec_gcos to 4 and rec_gsel to 10
        /// leaves rec_gpct at its earlier value.
        /// </summary>
        public decimal? rec_gpct
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_gpct"]) : _rec_gpct; }
            set
            {
                if (Row != null) Row["rec_gpct"] = mmType.SetNullableDbValue(value);
                _rec_gpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_gpct"));
            }
        }

        /// <summary>
        /// Setting it raises PropertyChanged for rec_gsel only, so anything showing rec_gpct is not
        /// notified.
        /// </summary>
        public decimal? rec_gsel
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_gsel"]) : _rec_gsel; }
            set
            {
                if (Row != null) Row["rec_gsel"] = mmType.SetNullableDbValue(value);
                _rec_gsel = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_gsel"));
            }
        }

        /// <summary>
        /// A string column; long text passes through unchanged here.
        /// </summary>
        public string rec_inst
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_inst"]) : _rec_inst; }
            set
            {
                if (Row != null) Row["rec_inst"] = mmType.SetNullableDbValue(value);
                _rec_inst = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_inst"));
            }
        }

        /// <summary>
        /// A string column, read and written like the others with no trimming.
        /// </summary>
        public string rec_note
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_note"]) : _rec_note; }
            set
            {
                if (Row != null) Row["rec_note"] = mmType.SetNullableDbValue(value);
                _rec_note = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_note"));
            }
        }

        /// <summary>
        /// A string column, separate from web_rpict, and no value is shared between the two.
        /// </summary>
        public string rec_pict
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_pict"]) : _rec_pict; }
            set
            {
                if (Row != null) Row["rec_pict"] = mmType.SetNullableDbValue(value);
                _rec_pict = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_pict"));
            }
        }

        /// <summary>
        /// Decimal?; with no row attached, it reads null until set.
        /// </summary>
        public decimal? rec_port
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_port"]) : _rec_port; }
            set
            {
                if (Row != null) Row["rec_port"] = mmType.SetNullableDbValue(value);
                _rec_port = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_port"));
            }
        }

        /// <summary>
        /// The text is stored as given; it is not converted to a time value.
        /// </summary>
        public string rec_ptim
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_ptim"]) : _rec_ptim; }
            set
            {
                if (Row != null) Row["rec_ptim"] = mmType.SetNullableDbValue(value);
                _rec_ptim = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_ptim"));
            }
        }

        /// <summary>
        /// Example: setting 12.5 with a row attached sends SetNullableDbValue(12.5) to the column,
        /// stores 12.5 in _rec_qty and raises rec_qty.
        /// </summary>
        public decimal? rec_qty
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_qty"]) : _rec_qty; }
            set
            {
                if (Row != null) Row["rec_qty"] = mmType.SetNullableDbValue(value);
                _rec_qty = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_qty"));
            }
        }

        /// <summary>
        /// A string column, read and written with no formatting applied.
        /// </summary>
        public string rec_reheat
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rec_reheat"]) : _rec_reheat; }
            set
            {
                if (Row != null) Row["rec_reheat"] = mmType.SetNullableDbValue(value);
                _rec_reheat = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_reheat"));
            }
        }

        /// <summary>
        /// The first of ten separate decimal? properties, rec_rsel through rec_rsel9. There is no
        /// array or index, so code needing the n-th value must name each property.
        /// </summary>
        public decimal? rec_rsel
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel"]) : _rec_rsel; }
            set
            {
                if (Row != null) Row["rec_rsel"] = mmType.SetNullableDbValue(value);
                _rec_rsel = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel"));
            }
        }

        /// <summary>
        /// It is independent of rec_rsel: setting one leaves the others unchanged.
        /// </summary>
        public decimal? rec_rsel1
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel1"]) : _rec_rsel1; }
            set
            {
                if (Row != null) Row["rec_rsel1"] = mmType.SetNullableDbValue(value);
                _rec_rsel1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel1"));
            }
        }

        /// <summary>
        /// Each of the numbered columns has its own field and event name, spelled with its digit.
        /// </summary>
        public decimal? rec_rsel2
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel2"]) : _rec_rsel2; }
            set
            {
                if (Row != null) Row["rec_rsel2"] = mmType.SetNullableDbValue(value);
                _rec_rsel2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel2"));
            }
        }

        /// <summary>
        /// A decimal? column; the cast throws if the column holds a double rather than a decimal.
        /// </summary>
        public decimal? rec_rsel3
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel3"]) : _rec_rsel3; }
            set
            {
                if (Row != null) Row["rec_rsel3"] = mmType.SetNullableDbValue(value);
                _rec_rsel3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel3"));
            }
        }

        /// <summary>
        /// Null is a valid stored value and comes back as null.
        /// </summary>
        public decimal? rec_rsel4
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel4"]) : _rec_rsel4; }
            set
            {
                if (Row != null) Row["rec_rsel4"] = mmType.SetNullableDbValue(value);
                _rec_rsel4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel4"));
            }
        }

        /// <summary>
        /// Setting it raises an event for rec_rsel5 only, not for the other numbered values.
        /// </summary>
        public decimal? rec_rsel5
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel5"]) : _rec_rsel5; }
            set
            {
                if (Row != null) Row["rec_rsel5"] = mmType.SetNullableDbValue(value);
                _rec_rsel5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel5"));
            }
        }

        /// <summary>
        /// Its handling is identical to the other numbered values, with no shared logic among them.
        /// </summary>
        public decimal? rec_rsel6
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel6"]) : _rec_rsel6; }
            set
            {
                if (Row != null) Row["rec_rsel6"] = mmType.SetNullableDbValue(value);
                _rec_rsel6 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel6"));
            }
        }

        /// <summary>
        /// Its value is never computed from rec_rsel or any other price column.
        /// </summary>
        public decimal? rec_rsel7
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel7"]) : _rec_rsel7; }
            set
            {
                if (Row != null) Row["rec_rsel7"] = mmType.SetNullableDbValue(value);
                _rec_rsel7 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel7"));
            }
        }

        /// <summary>
        /// With no row attached it reads null until first set.
        /// </summary>
        public decimal? rec_rsel8
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel8"]) : _rec_rsel8; }
            set
            {
                if (Row != null) Row["rec_rsel8"] = mmType.SetNullableDbValue(value);
                _rec_rsel8 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel8"));
            }
        }

        /// <summary>
        /// The last of the ten numbered values. Adding an eleventh needs its own field, property,
        /// column string and event name.
        /// </summary>
        public decimal? rec_rsel9
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_rsel9"]) : _rec_rsel9; }
            set
            {
                if (Row != null) Row["rec_rsel9"] = mmType.SetNullableDbValue(value);
                _rec_rsel9 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_rsel9"));
            }
        }

        /// <summary>
        /// A nullable bool, so null is kept as a distinct third state, separate from false.
        /// </summary>
        public bool? rec_scale
        {
            get { return (Row != null) ? (bool?)mmType.GetNullableDbValue(Row["rec_scale"]) : _rec_scale; }
            set
            {
                if (Row != null) Row["rec_scale"] = mmType.SetNullableDbValue(value);
                _rec_scale = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_scale"));
            }
        }

        /// <summary>
        /// It is separate from ServingsPerRecipe, and setting one does not update the other.
        /// </summary>
        public decimal? rec_serv
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_serv"]) : _rec_serv; }
            set
            {
                if (Row != null) Row["rec_serv"] = mmType.SetNullableDbValue(value);
                _rec_serv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_serv"));
            }
        }

        /// <summary>
        /// It is not copied into old_tcos when it changes.
        /// </summary>
        public decimal? rec_tcos
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_tcos"]) : _rec_tcos; }
            set
            {
                if (Row != null) Row["rec_tcos"] = mmType.SetNullableDbValue(value);
                _rec_tcos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_tcos"));
            }
        }

        /// <summary>
        /// A decimal? stored as given; it is not recalculated from rec_tcos or rec_tsel.
        /// </summary>
        public decimal? rec_tgrs
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_tgrs"]) : _rec_tgrs; }
            set
            {
                if (Row != null) Row["rec_tgrs"] = mmType.SetNullableDbValue(value);
                _rec_tgrs = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_tgrs"));
            }
        }

        /// <summary>
        /// The value is stored, not derived, so changing rec_tcos or rec_tsel leaves it stale until
        /// it is set explicitly.
        /// </summary>
        public decimal? rec_tpct
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_tpct"]) : _rec_tpct; }
            set
            {
                if (Row != null) Row["rec_tpct"] = mmType.SetNullableDbValue(value);
                _rec_tpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_tpct"));
            }
        }

        /// <summary>
        /// It is independent of old_tsel, and nothing snapshots the previous value before an
        /// overwrite.
        /// </summary>
        public decimal? rec_tsel
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_tsel"]) : _rec_tsel; }
            set
            {
                if (Row != null) Row["rec_tsel"] = mmType.SetNullableDbValue(value);
                _rec_tsel = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_tsel"));
            }
        }

        /// <summary>
        /// A nullable bool; the cast accepts only null or a boxed bool from GetNullableDbValue.
        /// </summary>
        public bool? rec_web
        {
            get { return (Row != null) ? (bool?)mmType.GetNullableDbValue(Row["rec_web"]) : _rec_web; }
            set
            {
                if (Row != null) Row["rec_web"] = mmType.SetNullableDbValue(value);
                _rec_web = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_web"));
            }
        }

        /// <summary>
        /// A decimal? with no range check, so zero or negative values are stored as given.
        /// </summary>
        public decimal? rec_yld
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["rec_yld"]) : _rec_yld; }
            set
            {
                if (Row != null) Row["rec_yld"] = mmType.SetNullableDbValue(value);
                _rec_yld = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rec_yld"));
            }
        }

        /// <summary>
        /// It is stored separately from secrdesc, and neither falls back to the other when null.
        /// </summary>
        public string recdesc
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["recdesc"]) : _recdesc; }
            set
            {
                if (Row != null) Row["recdesc"] = mmType.SetNullableDbValue(value);
                _recdesc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("recdesc"));
            }
        }

        /// <summary>
        /// A string column whose content is not interpreted here.
        /// </summary>
        public string recpos
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["recpos"]) : _recpos; }
            set
            {
                if (Row != null) Row["recpos"] = mmType.SetNullableDbValue(value);
                _recpos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("recpos"));
            }
        }

        /// <summary>
        /// This is the string half of the reg_ pair, set apart from reg_portp.
        /// </summary>
        public string reg_pantp
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["reg_pantp"]) : _reg_pantp; }
            set
            {
                if (Row != null) Row["reg_pantp"] = mmType.SetNullableDbValue(value);
                _reg_pantp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reg_pantp"));
            }
        }

        /// <summary>
        /// This is the decimal? half of the reg_ pair. Example: setting 6 while reg_pantp is null
        /// is accepted.
        /// </summary>
        public decimal? reg_portp
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["reg_portp"]) : _reg_portp; }
            set
            {
                if (Row != null) Row["reg_portp"] = mmType.SetNullableDbValue(value);
                _reg_portp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("reg_portp"));
            }
        }

        /// <summary>
        /// A string column; no lookup is made against any other table here.
        /// </summary>
        public string rgp_code
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rgp_code"]) : _rgp_code; }
            set
            {
                if (Row != null) Row["rgp_code"] = mmType.SetNullableDbValue(value);
                _rgp_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rgp_code"));
            }
        }

        /// <summary>
        /// A unit string, stored unchecked like pkg_unit, rtunit and runit.
        /// </summary>
        public string rselunit
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rselunit"]) : _rselunit; }
            set
            {
                if (Row != null) Row["rselunit"] = mmType.SetNullableDbValue(value);
                _rselunit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rselunit"));
            }
        }

        /// <summary>
        /// A unit string; setting it raises an event for rtunit only.
        /// </summary>
        public string rtunit
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["rtunit"]) : _rtunit; }
            set
            {
                if (Row != null) Row["rtunit"] = mmType.SetNullableDbValue(value);
                _rtunit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rtunit"));
            }
        }

        /// <summary>
        /// A unit string; no conversion between runit and the other unit strings happens here.
        /// </summary>
        public string runit
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["runit"]) : _runit; }
            set
            {
                if (Row != null) Row["runit"] = mmType.SetNullableDbValue(value);
                _runit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("runit"));
            }
        }

        /// <summary>
        /// It is independent of recdesc, and both may be null at once.
        /// </summary>
        public string secrdesc
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["secrdesc"]) : _secrdesc; }
            set
            {
                if (Row != null) Row["secrdesc"] = mmType.SetNullableDbValue(value);
                _secrdesc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("secrdesc"));
            }
        }

        /// <summary>
        /// A decimal? stored as given, with no range or unit applied.
        /// </summary>
        public decimal? serve_temp
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["serve_temp"]) : _serve_temp; }
            set
            {
                if (Row != null) Row["serve_temp"] = mmType.SetNullableDbValue(value);
                _serve_temp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("serve_temp"));
            }
        }

        /// <summary>
        /// The column and event names both use this capitalised spelling, while the field is
        /// _servingsPerRecipe.
        /// </summary>
        public decimal? ServingsPerRecipe
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["ServingsPerRecipe"]) : _servingsPerRecipe; }
            set
            {
                if (Row != null) Row["ServingsPerRecipe"] = mmType.SetNullableDbValue(value);
                _servingsPerRecipe = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ServingsPerRecipe"));
            }
        }

        /// <summary>
        /// A nullable bool, stored and read without reference to master or any other member.
        /// </summary>
        public bool? subrecipe
        {
            get { return (Row != null) ? (bool?)mmType.GetNullableDbValue(Row["subrecipe"]) : _subrecipe; }
            set
            {
                if (Row != null) Row["subrecipe"] = mmType.SetNullableDbValue(value);
                _subrecipe = value;
                OnPropertyChanged(new PropertyChangedEventArgs("subrecipe"));
            }
        }

        /// <summary>
        /// A string column, read and written unchanged.
        /// </summary>
        public string texture
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["texture"]) : _texture; }
            set
            {
                if (Row != null) Row["texture"] = mmType.SetNullableDbValue(value);
                _texture = value;
                OnPropertyChanged(new PropertyChangedEventArgs("texture"));
            }
        }

        /// <summary>
        /// A string column; no set of allowed values is enforced here.
        /// </summary>
        public string type_rec
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["type_rec"]) : _type_rec; }
            set
            {
                if (Row != null) Row["type_rec"] = mmType.SetNullableDbValue(value);
                _type_rec = value;
                OnPropertyChanged(new PropertyChangedEventArgs("type_rec"));
            }
        }

        /// <summary>
        /// Its type is decimal?, so fractional values such as 1.5 are accepted.
        /// </summary>
        public decimal? useb4days
        {
            get { return (Row != null) ? (decimal?)mmType.GetNullableDbValue(Row["useb4days"]) : _useb4days; }
            set
            {
                if (Row != null) Row["useb4days"] = mmType.SetNullableDbValue(value);
                _useb4days = value;
                OnPropertyChanged(new PropertyChangedEventArgs("useb4days"));
            }
        }

        /// <summary>
        /// Text kept apart from qty_utensl, with no count derived from it.
        /// </summary>
        public string utensils
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["utensils"]) : _utensils; }
            set
            {
                if (Row != null) Row["utensils"] = mmType.SetNullableDbValue(value);
                _utensils = value;
                OnPropertyChanged(new PropertyChangedEventArgs("utensils"));
            }
        }

        /// <summary>
        /// A string column, set independently of web_group.
        /// </summary>
        public string web_code
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["web_code"]) : _web_code; }
            set
            {
                if (Row != null) Row["web_code"] = mmType.SetNullableDbValue(value);
                _web_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_code"));
            }
        }

        /// <summary>
        /// A string column, independent of rgp_code and web_code.
        /// </summary>
        public string web_group
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["web_group"]) : _web_group; }
            set
            {
                if (Row != null) Row["web_group"] = mmType.SetNullableDbValue(value);
                _web_group = value;
                OnPropertyChanged(new PropertyChangedEventArgs("web_group"));
            }
        }

        /// <summary>
        /// It is separate from rec_pict, and setting one leaves the other unchanged.
        /// </summary>
        public string web_rpict
        {
            get { return (Row != null) ? (string)mmType.GetNullableDbValue(Row["web_rpict"]) : _web_rpict; }
            set
            {
                // As in every setter here, the row write comes first, so a failure leaves
                // _web_rpict unchanged and raises no event.
                if (Row != null) Row["web_rpict"] = mmType.SetNullableDbValue(value);
                _web_rpict = value;
                // The event name must match the property name exactly for bound listeners to
                // react.
                OnPropertyChanged(new PropertyChangedEventArgs("web_rpict"));
            }
        }
    }
}
