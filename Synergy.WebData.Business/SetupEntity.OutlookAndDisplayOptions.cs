/*
 * Exposes a block of SetupEntity settings columns as typed properties, each reading from and
 * writing to the entity's Row when one is attached and otherwise using its own backing field.
 * Getters prefer Row and return the field only when Row is null. Setters write Row first when it
 * is present, then the field, then raise PropertyChanged with the property's name. Strings and
 * nullable bool or decimal values pass through mmType's nullable get and set helpers. Bool and
 * double values are read through GetNonNullableDbValue with a CLR type name and are written to Row
 * unchanged.
 */
using System;
using AutoMapper;
using MiraLix.MM.Main;
using System.Data.Entity;
using System.Data.Common;

namespace Synergy.WebData.Business
{
    public partial class SetupEntity : ABusinessEntity
    {
        /// <summary>
        /// Nullable string pattern, repeated for every string property below. The getter returns
        /// whatever the Row column yields through GetNullableDbValue, or the backing field when no
        /// Row is attached. The setter writes the converted value into Row, copies the raw value
        /// into the field, and notifies listeners. The same literal serves as column key, property
        /// name and event name, so renaming the property means changing all three occurrences in
        /// this block.
        /// </summary>
        public string disc_pwd
        {
            get
            {
                // Row wins whenever it is attached. A value held in the field is ignored until Row
                // becomes null, so reads never mix the two sources.
                if (Row != null)
                {
                    // The cast needs the helper to return a string or null. Any other boxed type
                    // fails here with InvalidCastException rather than being converted.
                    return (string) mmType.GetNullableDbValue(Row["disc_pwd"]);
                }
                return _disc_pwd;
            }
            set
            {
                if (Row != null)
                {
                    // Nullable values go through SetNullableDbValue before reaching Row. The bool
                    // and double setters further down skip this helper and store the value as is.
                    Row["disc_pwd"] = mmType.SetNullableDbValue(value);
                }
                // The field is updated even when Row exists. After Row is later detached, the
                // getter therefore returns the last value assigned through this property. Values
                // written into Row by any other route never reach the field.
                _disc_pwd = value;
                // Raised on every assignment, including one that repeats the current value,
                // because the setter never compares old and new. The argument string must equal
                // the property name for name-based listeners to match it.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("disc_pwd"));
            }
        }

        /// <summary>
        /// Non-nullable bool pattern, shared by every bool property here. The getter passes the raw
        /// column value to GetNonNullableDbValue along with the type name "System.Boolean" and
        /// unboxes the result. The setter writes the bool straight into Row without any helper.
        /// </summary>
        public bool disp_child
        {
            get
            {
                if (Row != null)
                {
                    // Unboxing to bool needs a boxed bool. If the helper returns null, the cast
                    // throws NullReferenceException, and a boxed value of another type throws
                    // InvalidCastException. The type name passed in has to agree with this cast.
                    return (bool) mmType.GetNonNullableDbValue(Row["disp_child"], "System.Boolean");
                }
                return _disp_child;
            }
            set
            {
                if (Row != null)
                {
                    // The bool is boxed and stored directly. Unlike the nullable setters, no
                    // SetNullableDbValue call is made, since a bool can't be null.
                    Row["disp_child"] = value;
                }
                _disp_child = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("disp_child"));
            }
        }

        /// <summary>
        /// Same nullable string handling as disc_pwd, keyed by the column "disp_warn". An
        /// assignment of null reaches Row only through SetNullableDbValue, while the field receives
        /// null as is.
        /// </summary>
        public string disp_warn
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["disp_warn"]);
                }
                return _disp_warn;
            }
            set
            {
                if (Row != null)
                {
                    Row["disp_warn"] = mmType.SetNullableDbValue(value);
                }
                _disp_warn = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("disp_warn"));
            }
        }

        /// <summary>
        /// Independent of disp_child and display8x6 despite the similar prefix. Each property reads
        /// and writes only its own column and backing field.
        /// </summary>
        public bool dispcall
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["dispcall"], "System.Boolean");
                }
                return _dispcall;
            }
            set
            {
                if (Row != null)
                {
                    Row["dispcall"] = value;
                }
                _dispcall = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dispcall"));
            }
        }

        public bool display8x6
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["display8x6"], "System.Boolean");
                }
                return _display8x6;
            }
            set
            {
                if (Row != null)
                {
                    Row["display8x6"] = value;
                }
                _display8x6 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("display8x6"));
            }
        }

        /// <summary>
        /// Stored and read like the other non-nullable bools. Nothing here links this flag to any
        /// other property, so any dependency between settings lives outside this code.
        /// </summary>
        public bool dynamicgrd
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["dynamicgrd"], "System.Boolean");
                }
                return _dynamicgrd;
            }
            set
            {
                if (Row != null)
                {
                    Row["dynamicgrd"] = value;
                }
                _dynamicgrd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("dynamicgrd"));
            }
        }

        /// <summary>
        /// Non-nullable double pattern. For example, setting early_time to 1.5 with Row attached
        /// stores a boxed 1.5 under "early_time", sets _early_time to 1.5 and raises "early_time".
        /// With no Row, only the field changes and the event still fires. No range check is made,
        /// so negative or zero values are accepted.
        /// </summary>
        public double early_time
        {
            get
            {
                if (Row != null)
                {
                    // Unboxing to double demands a boxed double exactly. A boxed int, float or
                    // decimal throws InvalidCastException here even when the number would fit, so
                    // the helper must return a double for the "System.Double" name.
                    return (double) mmType.GetNonNullableDbValue(Row["early_time"], "System.Double");
                }
                return _early_time;
            }
            set
            {
                if (Row != null)
                {
                    // The double is boxed and stored as is, so Row receives the same value the
                    // field keeps.
                    Row["early_time"] = value;
                }
                _early_time = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("early_time"));
            }
        }

        /// <summary>
        /// Held as a string. This code does no parsing, trimming or format check, so whatever text
        /// is assigned is what later reads return.
        /// </summary>
        public string edit_dur
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["edit_dur"]);
                }
                return _edit_dur;
            }
            set
            {
                if (Row != null)
                {
                    Row["edit_dur"] = mmType.SetNullableDbValue(value);
                }
                _edit_dur = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edit_dur"));
            }
        }

        /// <summary>
        /// A separate column from edittax below. The two names differ only by the underscore, and
        /// each has its own key, field and event name, so setting one leaves the other unchanged.
        /// </summary>
        public bool edit_tax
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["edit_tax"], "System.Boolean");
                }
                return _edit_tax;
            }
            set
            {
                if (Row != null)
                {
                    Row["edit_tax"] = value;
                }
                _edit_tax = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edit_tax"));
            }
        }

        /// <summary>
        /// Reads with "System.Boolean" and writes the bool directly. It keeps no link to editeqdesc
        /// or editeqpric, which follow.
        /// </summary>
        public bool editassy
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["editassy"], "System.Boolean");
                }
                return _editassy;
            }
            set
            {
                if (Row != null)
                {
                    Row["editassy"] = value;
                }
                _editassy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("editassy"));
            }
        }

        public bool editeqdesc
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["editeqdesc"], "System.Boolean");
                }
                return _editeqdesc;
            }
            set
            {
                if (Row != null)
                {
                    Row["editeqdesc"] = value;
                }
                _editeqdesc = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("editeqdesc"));
            }
        }

        public bool editeqpric
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["editeqpric"], "System.Boolean");
                }
                return _editeqpric;
            }
            set
            {
                if (Row != null)
                {
                    Row["editeqpric"] = value;
                }
                _editeqpric = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("editeqpric"));
            }
        }

        /// <summary>
        /// Not an alias of edit_tax. This property reads the column "edittax" and raises its own
        /// event name.
        /// </summary>
        public bool edittax
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["edittax"], "System.Boolean");
                }
                return _edittax;
            }
            set
            {
                if (Row != null)
                {
                    Row["edittax"] = value;
                }
                _edittax = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edittax"));
            }
        }

        /// <summary>
        /// Nullable bool pattern with three states: true, false and null. The getter unboxes the
        /// helper's result to bool?, and the setter sends the value, null included, through
        /// SetNullableDbValue.
        /// </summary>
        public bool? elec_time
        {
            get
            {
                if (Row != null)
                {
                    // Unboxing to bool? turns null into a null result and a boxed bool into a
                    // value. A boxed value of any other type throws InvalidCastException.
                    return (bool?) mmType.GetNullableDbValue(Row["elec_time"]);
                }
                return _elec_time;
            }
            set
            {
                if (Row != null)
                {
                    // Assigning null stores whatever SetNullableDbValue returns for null in Row,
                    // while _elec_time becomes null directly.
                    Row["elec_time"] = mmType.SetNullableDbValue(value);
                }
                _elec_time = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("elec_time"));
            }
        }

        /// <summary>
        /// A plain string, stored exactly as assigned. This code does no path normalisation or
        /// existence check.
        /// </summary>
        public string emailpath
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["emailpath"]);
                }
                return _emailpath;
            }
            set
            {
                if (Row != null)
                {
                    Row["emailpath"] = mmType.SetNullableDbValue(value);
                }
                _emailpath = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("emailpath"));
            }
        }

        /// <summary>
        /// Text, not a date or number type here. Comparisons or conversions on it are up to
        /// callers.
        /// </summary>
        public string end_day
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["end_day"]);
                }
                return _end_day;
            }
            set
            {
                if (Row != null)
                {
                    Row["end_day"] = mmType.SetNullableDbValue(value);
                }
                _end_day = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("end_day"));
            }
        }

        /// <summary>
        /// The backing field is _equ_InvCon with a lowercase first letter, but the column key and
        /// event name keep the property's exact casing "Equ_InvCon". A rename has to keep these in
        /// step.
        /// </summary>
        public bool? Equ_InvCon
        {
            get
            {
                if (Row != null)
                {
                    return (bool?) mmType.GetNullableDbValue(Row["Equ_InvCon"]);
                }
                return _equ_InvCon;
            }
            set
            {
                if (Row != null)
                {
                    // The key uses the same mixed case as the property. Whether Row's lookup
                    // ignores case isn't shown here, so the casing should be kept as is.
                    Row["Equ_InvCon"] = mmType.SetNullableDbValue(value);
                }
                _equ_InvCon = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Equ_InvCon"));
            }
        }

        public string equip_inv
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["equip_inv"]);
                }
                return _equip_inv;
            }
            set
            {
                if (Row != null)
                {
                    Row["equip_inv"] = mmType.SetNullableDbValue(value);
                }
                _equip_inv = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equip_inv"));
            }
        }

        /// <summary>
        /// Non-nullable bool. Reading a Row where the helper yields null for this column fails at
        /// the unboxing cast, not with a default false.
        /// </summary>
        public bool equqtyone
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["equqtyone"], "System.Boolean");
                }
                return _equqtyone;
            }
            set
            {
                if (Row != null)
                {
                    Row["equqtyone"] = value;
                }
                _equqtyone = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equqtyone"));
            }
        }

        /// <summary>
        /// equscale, menscale and misscale share the same shape but are three unrelated columns and
        /// fields. Changing one doesn't change the others.
        /// </summary>
        public bool equscale
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["equscale"], "System.Boolean");
                }
                return _equscale;
            }
            set
            {
                if (Row != null)
                {
                    Row["equscale"] = value;
                }
                _equscale = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equscale"));
            }
        }

        /// <summary>
        /// Nullable string handled like disc_pwd. Nothing here limits length or content.
        /// </summary>
        public string eve_hist
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["eve_hist"]);
                }
                return _eve_hist;
            }
            set
            {
                if (Row != null)
                {
                    Row["eve_hist"] = mmType.SetNullableDbValue(value);
                }
                _eve_hist = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_hist"));
            }
        }

        /// <summary>
        /// Nullable bool, so null is kept as a third state distinct from false, both in the field
        /// and through SetNullableDbValue in Row.
        /// </summary>
        public bool? evnt_cost
        {
            get
            {
                if (Row != null)
                {
                    return (bool?) mmType.GetNullableDbValue(Row["evnt_cost"]);
                }
                return _evnt_cost;
            }
            set
            {
                if (Row != null)
                {
                    Row["evnt_cost"] = mmType.SetNullableDbValue(value);
                }
                _evnt_cost = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evnt_cost"));
            }
        }

        /// <summary>
        /// Follows the non-nullable bool pattern. Its value comes from Row whenever Row is
        /// attached.
        /// </summary>
        public bool evs_prompt
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["evs_prompt"], "System.Boolean");
                }
                return _evs_prompt;
            }
            set
            {
                if (Row != null)
                {
                    Row["evs_prompt"] = value;
                }
                _evs_prompt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evs_prompt"));
            }
        }

        /// <summary>
        /// excel_code and exceldot are independent strings with their own columns. Neither setter
        /// touches the other.
        /// </summary>
        public string excel_code
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["excel_code"]);
                }
                return _excel_code;
            }
            set
            {
                if (Row != null)
                {
                    Row["excel_code"] = mmType.SetNullableDbValue(value);
                }
                _excel_code = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("excel_code"));
            }
        }

        public string exceldot
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["exceldot"]);
                }
                return _exceldot;
            }
            set
            {
                if (Row != null)
                {
                    Row["exceldot"] = mmType.SetNullableDbValue(value);
                }
                _exceldot = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("exceldot"));
            }
        }

        /// <summary>
        /// Stored as given. The setter does no directory validation, and neither does the getter on
        /// read.
        /// </summary>
        public string exp_dir
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["exp_dir"]);
                }
                return _exp_dir;
            }
            set
            {
                if (Row != null)
                {
                    Row["exp_dir"] = mmType.SetNullableDbValue(value);
                }
                _exp_dir = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("exp_dir"));
            }
        }

        /// <summary>
        /// Plain bool column. Since the event fires on every set, assigning the current value again
        /// still notifies listeners.
        /// </summary>
        public bool fastsave
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["fastsave"], "System.Boolean");
                }
                return _fastsave;
            }
            set
            {
                if (Row != null)
                {
                    Row["fastsave"] = value;
                }
                _fastsave = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fastsave"));
            }
        }

        /// <summary>
        /// Non-nullable bool read through "System.Boolean". The backing field is used only while
        /// Row is null.
        /// </summary>
        public bool fill_billt
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["fill_billt"], "System.Boolean");
                }
                return _fill_billt;
            }
            set
            {
                if (Row != null)
                {
                    Row["fill_billt"] = value;
                }
                _fill_billt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fill_billt"));
            }
        }

        /// <summary>
        /// Nullable decimal. The getter unboxes the helper's result to decimal?, so the helper must
        /// return a boxed decimal or null. For example, a boxed int 500 would throw
        /// InvalidCastException even though decimal can represent it. No limit is enforced on the
        /// assigned number.
        /// </summary>
        public decimal? frm_maxrecs 
        {
            get
            {
                if (Row != null)
                {
                    return (decimal?) mmType.GetNullableDbValue(Row["frm_maxrecs"]);
                }
                return _frm_maxrecs;
            }
            set
            {
                if (Row != null)
                {
                    // The decimal, null included, goes through SetNullableDbValue before reaching
                    // Row. _frm_maxrecs keeps the raw value.
                    Row["frm_maxrecs"] = mmType.SetNullableDbValue(value);
                }
                _frm_maxrecs = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("frm_maxrecs"));
            }
        }

        /// <summary>
        /// Nullable bool, separate from intl_tax, edit_tax and edittax. Each of these reads and
        /// writes only its own column.
        /// </summary>
        public bool? grat_tax
        {
            get
            {
                if (Row != null)
                {
                    return (bool?) mmType.GetNullableDbValue(Row["grat_tax"]);
                }
                return _grat_tax;
            }
            set
            {
                if (Row != null)
                {
                    Row["grat_tax"] = mmType.SetNullableDbValue(value);
                }
                _grat_tax = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("grat_tax"));
            }
        }

        /// <summary>
        /// Holds a bool, read with "System.Boolean", not a date value. A null from the helper would
        /// fail at the unboxing cast.
        /// </summary>
        public bool guar_date
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["guar_date"], "System.Boolean");
                }
                return _guar_date;
            }
            set
            {
                if (Row != null)
                {
                    Row["guar_date"] = value;
                }
                _guar_date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("guar_date"));
            }
        }

        /// <summary>
        /// A string stored as given in both Row and field. No transformation or masking is applied
        /// in this code.
        /// </summary>
        public string ingr_pwd
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["ingr_pwd"]);
                }
                return _ingr_pwd;
            }
            set
            {
                if (Row != null)
                {
                    Row["ingr_pwd"] = mmType.SetNullableDbValue(value);
                }
                _ingr_pwd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ingr_pwd"));
            }
        }

        /// <summary>
        /// Bool with no nullable state. Reads go through GetNonNullableDbValue, and writes go into
        /// Row directly.
        /// </summary>
        public bool init_print
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["init_print"], "System.Boolean");
                }
                return _init_print;
            }
            set
            {
                if (Row != null)
                {
                    Row["init_print"] = value;
                }
                _init_print = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("init_print"));
            }
        }

        /// <summary>
        /// Another independent tax-related bool. Its column "intl_tax" has no connection in this
        /// code to the other tax columns.
        /// </summary>
        public bool intl_tax
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["intl_tax"], "System.Boolean");
                }
                return _intl_tax;
            }
            set
            {
                if (Row != null)
                {
                    Row["intl_tax"] = value;
                }
                _intl_tax = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("intl_tax"));
            }
        }

        /// <summary>
        /// Non-nullable bool. The getter and setter each check Row separately, so the source used
        /// can change between calls if Row is swapped.
        /// </summary>
        public bool inv_check
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["inv_check"], "System.Boolean");
                }
                return _inv_check;
            }
            set
            {
                if (Row != null)
                {
                    Row["inv_check"] = value;
                }
                _inv_check = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("inv_check"));
            }
        }

        /// <summary>
        /// Nullable string. An empty string and null are passed on unchanged, and any difference
        /// between them is left to SetNullableDbValue and to callers.
        /// </summary>
        public string invorder
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["invorder"]);
                }
                return _invorder;
            }
            set
            {
                if (Row != null)
                {
                    Row["invorder"] = mmType.SetNullableDbValue(value);
                }
                _invorder = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("invorder"));
            }
        }

        /// <summary>
        /// Double column read with "System.Double", so Row must supply or yield a double the helper
        /// returns as a boxed double.
        /// </summary>
        public double jan_col
        {
            get
            {
                if (Row != null)
                {
                    return (double) mmType.GetNonNullableDbValue(Row["jan_col"], "System.Double");
                }
                return _jan_col;
            }
            set
            {
                if (Row != null)
                {
                    Row["jan_col"] = value;
                }
                _jan_col = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("jan_col"));
            }
        }

        /// <summary>
        /// late_hrs and late_rate are two independent doubles. This code neither combines them nor
        /// checks that they are consistent.
        /// </summary>
        public double late_hrs
        {
            get
            {
                if (Row != null)
                {
                    return (double) mmType.GetNonNullableDbValue(Row["late_hrs"], "System.Double");
                }
                return _late_hrs;
            }
            set
            {
                if (Row != null)
                {
                    Row["late_hrs"] = value;
                }
                _late_hrs = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("late_hrs"));
            }
        }

        /// <summary>
        /// The assigned rate is stored unchanged in Row and field, with no rounding or bounds.
        /// </summary>
        public double late_rate
        {
            get
            {
                if (Row != null)
                {
                    return (double) mmType.GetNonNullableDbValue(Row["late_rate"], "System.Double");
                }
                return _late_rate;
            }
            set
            {
                if (Row != null)
                {
                    Row["late_rate"] = value;
                }
                _late_rate = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("late_rate"));
            }
        }

        /// <summary>
        /// The four lck...selp flags that follow share this exact shape, each with its own column,
        /// field and event name.
        /// </summary>
        public bool lckbevselp
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["lckbevselp"], "System.Boolean");
                }
                return _lckbevselp;
            }
            set
            {
                if (Row != null)
                {
                    Row["lckbevselp"] = value;
                }
                _lckbevselp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("lckbevselp"));
            }
        }

        public bool lckequselp
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["lckequselp"], "System.Boolean");
                }
                return _lckequselp;
            }
            set
            {
                if (Row != null)
                {
                    Row["lckequselp"] = value;
                }
                _lckequselp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("lckequselp"));
            }
        }

        /// <summary>
        /// Reads only "lckmenselp". Setting it leaves lckbevselp, lckequselp and lckpkgselp
        /// untouched.
        /// </summary>
        public bool lckmenselp
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["lckmenselp"], "System.Boolean");
                }
                return _lckmenselp;
            }
            set
            {
                if (Row != null)
                {
                    Row["lckmenselp"] = value;
                }
                _lckmenselp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("lckmenselp"));
            }
        }

        public bool lckpkgselp
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["lckpkgselp"], "System.Boolean");
                }
                return _lckpkgselp;
            }
            set
            {
                if (Row != null)
                {
                    Row["lckpkgselp"] = value;
                }
                _lckpkgselp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("lckpkgselp"));
            }
        }

        /// <summary>
        /// Nullable string. Nothing in the setter records earlier values, and each set simply
        /// overwrites the column and field.
        /// </summary>
        public string log_change
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["log_change"]);
                }
                return _log_change;
            }
            set
            {
                if (Row != null)
                {
                    Row["log_change"] = mmType.SetNullableDbValue(value);
                }
                _log_change = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("log_change"));
            }
        }

        /// <summary>
        /// Nullable bool whose field is _mapPnt_On with a lowercase first letter. The key and event
        /// name keep "MapPnt_On" exactly.
        /// </summary>
        public bool? MapPnt_On
        {
            get
            {
                if (Row != null)
                {
                    return (bool?) mmType.GetNullableDbValue(Row["MapPnt_On"]);
                }
                return _mapPnt_On;
            }
            set
            {
                if (Row != null)
                {
                    Row["MapPnt_On"] = mmType.SetNullableDbValue(value);
                }
                _mapPnt_On = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MapPnt_On"));
            }
        }

        /// <summary>
        /// Double with no range check, so negative values and zero are stored as given.
        /// </summary>
        public double max_prep
        {
            get
            {
                if (Row != null)
                {
                    return (double) mmType.GetNonNullableDbValue(Row["max_prep"], "System.Double");
                }
                return _max_prep;
            }
            set
            {
                if (Row != null)
                {
                    Row["max_prep"] = value;
                }
                _max_prep = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("max_prep"));
            }
        }

        /// <summary>
        /// Part of the scale trio with equscale and misscale. It has the same non-nullable bool
        /// handling and no shared state with them.
        /// </summary>
        public bool menscale
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["menscale"], "System.Boolean");
                }
                return _menscale;
            }
            set
            {
                if (Row != null)
                {
                    Row["menscale"] = value;
                }
                _menscale = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("menscale"));
            }
        }

        /// <summary>
        /// Nullable bool. The field _misc_One and the column "Misc_One" differ only in the leading
        /// underscore and first-letter case.
        /// </summary>
        public bool? Misc_One
        {
            get
            {
                if (Row != null)
                {
                    return (bool?) mmType.GetNullableDbValue(Row["Misc_One"]);
                }
                return _misc_One;
            }
            set
            {
                if (Row != null)
                {
                    Row["Misc_One"] = mmType.SetNullableDbValue(value);
                }
                _misc_One = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Misc_One"));
            }
        }

        public bool misscale
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["misscale"], "System.Boolean");
                }
                return _misscale;
            }
            set
            {
                if (Row != null)
                {
                    Row["misscale"] = value;
                }
                _misscale = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("misscale"));
            }
        }

        /// <summary>
        /// Nullable bool. A Row value that the helper returns as null comes back as null here
        /// instead of throwing.
        /// </summary>
        public bool? nochngqty
        {
            get
            {
                if (Row != null)
                {
                    return (bool?) mmType.GetNullableDbValue(Row["nochngqty"]);
                }
                return _nochngqty;
            }
            set
            {
                if (Row != null)
                {
                    Row["nochngqty"] = mmType.SetNullableDbValue(value);
                }
                _nochngqty = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nochngqty"));
            }
        }

        /// <summary>
        /// Non-nullable bool read with "System.Boolean". It is independent of Misc_One and
        /// misscale.
        /// </summary>
        public bool nonstd_mis
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["nonstd_mis"], "System.Boolean");
                }
                return _nonstd_mis;
            }
            set
            {
                if (Row != null)
                {
                    Row["nonstd_mis"] = value;
                }
                _nonstd_mis = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nonstd_mis"));
            }
        }

        /// <summary>
        /// Plain bool. Row takes the boxed value directly, with no helper conversion.
        /// </summary>
        public bool nooutloc
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["nooutloc"], "System.Boolean");
                }
                return _nooutloc;
            }
            set
            {
                if (Row != null)
                {
                    Row["nooutloc"] = value;
                }
                _nooutloc = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nooutloc"));
            }
        }

        /// <summary>
        /// Nullable string stored as given. It isn't checked against any other property in this
        /// code.
        /// </summary>
        public string outlo_code
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["outlo_code"]);
                }
                return _outlo_code;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlo_code"] = mmType.SetNullableDbValue(value);
                }
                _outlo_code = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlo_code"));
            }
        }

        /// <summary>
        /// outlook, outlookapp, outlookcb, outlookloc, outlookmes, outlookser and outlooktd are
        /// separate bools. None of their setters changes another, so any rule linking them must be
        /// kept by callers.
        /// </summary>
        public bool outlook
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["outlook"], "System.Boolean");
                }
                return _outlook;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlook"] = value;
                }
                _outlook = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlook"));
            }
        }

        public bool outlookapp
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["outlookapp"], "System.Boolean");
                }
                return _outlookapp;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlookapp"] = value;
                }
                _outlookapp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlookapp"));
            }
        }

        public bool outlookcb
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["outlookcb"], "System.Boolean");
                }
                return _outlookcb;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlookcb"] = value;
                }
                _outlookcb = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlookcb"));
            }
        }

        public bool outlookloc
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["outlookloc"], "System.Boolean");
                }
                return _outlookloc;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlookloc"] = value;
                }
                _outlookloc = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlookloc"));
            }
        }

        /// <summary>
        /// outlookm1, outlookm2 and outlookm3 are three independent nullable strings, each with its
        /// own column key and event name.
        /// </summary>
        public string outlookm1
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["outlookm1"]);
                }
                return _outlookm1;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlookm1"] = mmType.SetNullableDbValue(value);
                }
                _outlookm1 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlookm1"));
            }
        }

        public string outlookm2
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["outlookm2"]);
                }
                return _outlookm2;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlookm2"] = mmType.SetNullableDbValue(value);
                }
                _outlookm2 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlookm2"));
            }
        }

        public string outlookm3
        {
            get
            {
                if (Row != null)
                {
                    return (string) mmType.GetNullableDbValue(Row["outlookm3"]);
                }
                return _outlookm3;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlookm3"] = mmType.SetNullableDbValue(value);
                }
                _outlookm3 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlookm3"));
            }
        }

        /// <summary>
        /// Non-nullable bool handled like outlook. A null produced by the helper fails at the
        /// unboxing cast.
        /// </summary>
        public bool outlookmes
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["outlookmes"], "System.Boolean");
                }
                return _outlookmes;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlookmes"] = value;
                }
                _outlookmes = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlookmes"));
            }
        }

        public bool outlookser
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["outlookser"], "System.Boolean");
                }
                return _outlookser;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlookser"] = value;
                }
                _outlookser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlookser"));
            }
        }

        public bool outlooktd
        {
            get
            {
                if (Row != null)
                {
                    return (bool) mmType.GetNonNullableDbValue(Row["outlooktd"], "System.Boolean");
                }
                return _outlooktd;
            }
            set
            {
                if (Row != null)
                {
                    Row["outlooktd"] = value;
                }
                _outlooktd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("outlooktd"));
            }
        }

        /// <summary>
        /// Nullable bool, so callers must handle null as well as true and false when reading it.
        /// </summary>
        public bool? over_warn
        {
            get
            {
                if (Row != null)
                {
                    return (bool?) mmType.GetNullableDbValue(Row["over_warn"]);
                }
                return _over_warn;
            }
            set
            {
                if (Row != null)
                {
                    Row["over_warn"] = mmType.SetNullableDbValue(value);
                }
                _over_warn = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("over_warn"));
            }
        }

        /// <summary>
        /// Held as a double. Assigning 12 stores 12.0 in Row and field, and reads with Row attached
        /// need the helper to return a boxed double for "System.Double".
        /// </summary>
        public double p_ven_code
        {
            get
            {
                if (Row != null)
                {
                    return (double) mmType.GetNonNullableDbValue(Row["p_ven_code"], "System.Double");
                }
                return _p_ven_code;
            }
            set
            {
                if (Row != null)
                {
                    Row["p_ven_code"] = value;
                }
                _p_ven_code = value;
                // As with every setter here, the event fires after both Row and field are updated,
                // so handlers that read p_ven_code see the new value.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("p_ven_code"));
            }
        }
    }
}
