/*
 * Wraps a data row in a typed object with one property per column, each backed by a private field
 * of the same type. Every getter reads the named column while Row is non-null and otherwise
 * returns its backing field, so the object works both bound and unbound. Every setter writes the
 * row first when one exists, then the field, then raises PropertyChanged under the property's own
 * name, so listeners see a value both stores already hold. Nullable types and strings go through
 * the mmType nullable helpers, while non-nullable ones are read with a CLR type name and written
 * directly.
 */
using log4net;
using Synergy.WebData.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using Synergy.WebData.DataAccess;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business Entity type StaffItemEntity
    /// </summary>
    public class StaffItemEntity : ABusinessEntity
    {
        #region Private variables
            
        /// <summary>
        /// A getter returns its backing field only while Row is null, but every setter updates it.
        /// So the field holds the last value set through the property, not values loaded into the
        /// row afterwards.
        /// </summary>
        private bool _isActive;
        private int? _master_id;
        private decimal? _psi_crat;
        private System.DateTime _psi_create;
        private string _psi_cuser;
        private System.DateTime? _psi_edit;
        private string _psi_euser;
        private decimal? _psi_lcos;
        private int _psi_pk;
        private decimal? _psi_qy;
        private bool? _psi_scale;
        private string _psi_subpkg;
        private decimal? _psi_ucos;
        private string _psi_unit;
        private string _psicode;
        private int _pstaid;
        private decimal _sequence;
        private string _set_up;
        private string _sktype;
        private string _ssn;
        private string _take_down;
        #endregion

        #region Public properties

        /// <summary>
        /// IsActive, psi_create, psi_pk, pstaid and sequence are non-nullable; the other properties
        /// are nullable value types or strings. That type decides which mmType helpers their
        /// accessors call.
        /// </summary>
        public bool IsActive { 
            get{
                // Row decides where the value comes from: while it is non-null, the column value
                // wins and the backing field is ignored on read.
                if (this.Row != null)
                {
                    // The non-nullable helper is given the CLR type name, and its result is
                    // unboxed with a direct cast. It must return a boxed bool, or the cast throws
                    // InvalidCastException.
                    return (bool)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
                }
                // In the unbound case, an object whose setter has never run returns false, the
                // default of bool.
                return this._isActive;
            } set {
                if (this.Row != null)
                {
                    // Non-nullable values are assigned to the column unchanged, without the
                    // SetNullableDbValue conversion the nullable properties use. The DataRow
                    // indexer throws if the row's table has no column of this name.
                    this.Row["IsActive"] = value;
                }
                // The field is updated even while bound, so if Row is later cleared the getter
                // still returns this value. If the row write above throws, neither this line nor
                // the notification runs.
                this._isActive = value;
                // Raised on every set after both stores are updated, even when the new value
                // equals the old one.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }
        public int? master_id { 
            get{
                if (this.Row != null)
                {
                    // The helper's result is cast to int?, which succeeds for null or a boxed int.
                    // A boxed value of another numeric type makes the cast throw.
                    return (int?)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["master_id"]);
                }
                return this._master_id;
            } set {
                if (this.Row != null)
                {
                    // Nullable values pass through SetNullableDbValue before reaching the column,
                    // so a null master_id is stored in whatever form that helper returns rather
                    // than as a raw C# null.
                    this.Row["master_id"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._master_id = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("master_id"));
            }
        }
        public decimal? psi_crat { 
            get{
                if (this.Row != null)
                {
                    return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_crat"]);
                }
                return this._psi_crat;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_crat"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_crat = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_crat"));
            }
        }
        /// <summary>
        /// psi_create is non-nullable, so an unbound object that was never assigned reports
        /// DateTime.MinValue, the default of System.DateTime.
        /// </summary>
        public System.DateTime psi_create { 
            get{
                if (this.Row != null)
                {
                    return (System.DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["psi_create"], "System.DateTime");
                }
                return this._psi_create;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_create"] = value;
                }
                this._psi_create = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_create"));
            }
        }
        /// <summary>
        /// String properties take the same nullable path as int? or decimal?: they read through
        /// GetNullableDbValue and write through SetNullableDbValue.
        /// </summary>
        public string psi_cuser { 
            get{
                if (this.Row != null)
                {
                    // The string cast is a reference conversion: null passes through, and any
                    // non-string object the helper returns makes it throw.
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_cuser"]);
                }
                return this._psi_cuser;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_cuser = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_cuser"));
            }
        }
        /// <summary>
        /// psi_edit and psi_euser follow the same nullable pattern. Unlike psi_create and
        /// psi_cuser, StaffItemRules.CheckRulesHook does not check them.
        /// </summary>
        public System.DateTime? psi_edit { 
            get{
                if (this.Row != null)
                {
                    return (System.DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_edit"]);
                }
                return this._psi_edit;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_edit = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_edit"));
            }
        }
        public string psi_euser { 
            get{
                if (this.Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_euser"]);
                }
                return this._psi_euser;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_euser = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_euser"));
            }
        }
        public decimal? psi_lcos { 
            get{
                if (this.Row != null)
                {
                    return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_lcos"]);
                }
                return this._psi_lcos;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_lcos"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_lcos = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_lcos"));
            }
        }
        /// <summary>
        /// psi_pk is a non-nullable int read with the type name System.Int32.
        /// StaffItemRules.CheckRulesHook does not validate it either.
        /// </summary>
        public int psi_pk { 
            get{
                if (this.Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["psi_pk"], "System.Int32");
                }
                return this._psi_pk;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_pk"] = value;
                }
                this._psi_pk = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_pk"));
            }
        }
        public decimal? psi_qy { 
            get{
                if (this.Row != null)
                {
                    return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_qy"]);
                }
                return this._psi_qy;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_qy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_qy = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_qy"));
            }
        }
        /// <summary>
        /// psi_scale is a three-state bool?: unbound and never set, it returns null. Bound, it
        /// returns whatever the nullable helper makes of the column value.
        /// </summary>
        public bool? psi_scale { 
            get{
                if (this.Row != null)
                {
                    return (bool?)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_scale"]);
                }
                return this._psi_scale;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_scale"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_scale = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_scale"));
            }
        }
        /// <summary>
        /// psi_subpkg is also left unchecked by StaffItemRules.CheckRulesHook, along with psi_edit,
        /// psi_euser and psi_pk.
        /// </summary>
        public string psi_subpkg { 
            get{
                if (this.Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_subpkg"]);
                }
                return this._psi_subpkg;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_subpkg"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_subpkg = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_subpkg"));
            }
        }
        public decimal? psi_ucos { 
            get{
                if (this.Row != null)
                {
                    return (decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_ucos"]);
                }
                return this._psi_ucos;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_ucos"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_ucos = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_ucos"));
            }
        }
        public string psi_unit { 
            get{
                if (this.Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psi_unit"]);
                }
                return this._psi_unit;
            } set {
                if (this.Row != null)
                {
                    this.Row["psi_unit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psi_unit = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psi_unit"));
            }
        }
        public string psicode { 
            get{
                if (this.Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["psicode"]);
                }
                return this._psicode;
            } set {
                if (this.Row != null)
                {
                    this.Row["psicode"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._psicode = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("psicode"));
            }
        }
        /// <summary>
        /// Like psi_pk, pstaid is a non-nullable int, so an unbound, never-set object reports 0
        /// here.
        /// </summary>
        public int pstaid { 
            get{
                if (this.Row != null)
                {
                    return (int)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["pstaid"], "System.Int32");
                }
                return this._pstaid;
            } set {
                if (this.Row != null)
                {
                    this.Row["pstaid"] = value;
                }
                this._pstaid = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pstaid"));
            }
        }
        /// <summary>
        /// sequence is decimal, not decimal?, so the bound path needs the non-nullable helper to
        /// return a boxed decimal. An unbound, never-set object returns 0m.
        /// </summary>
        public decimal sequence { 
            get{
                if (this.Row != null)
                {
                    return (decimal)MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["sequence"], "System.Decimal");
                }
                return this._sequence;
            } set {
                if (this.Row != null)
                {
                    this.Row["sequence"] = value;
                }
                this._sequence = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sequence"));
            }
        }
        public string set_up { 
            get{
                if (this.Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["set_up"]);
                }
                return this._set_up;
            } set {
                if (this.Row != null)
                {
                    this.Row["set_up"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._set_up = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("set_up"));
            }
        }
        public string sktype { 
            get{
                if (this.Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["sktype"]);
                }
                return this._sktype;
            } set {
                if (this.Row != null)
                {
                    this.Row["sktype"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._sktype = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sktype"));
            }
        }
        /// <summary>
        /// ssn is a plain nullable string column. Its accessors do no formatting or checking of
        /// their own; StaffItemRules applies the only check.
        /// </summary>
        public string ssn { 
            get{
                if (this.Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["ssn"]);
                }
                return this._ssn;
            } set {
                if (this.Row != null)
                {
                    this.Row["ssn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._ssn = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ssn"));
            }
        }
        public string take_down { 
            get{
                if (this.Row != null)
                {
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["take_down"]);
                }
                return this._take_down;
            } set {
                if (this.Row != null)
                {
                    this.Row["take_down"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._take_down = value;
                // Bindings that listen to PropertyChanged match this text against the property
                // name, so each name string here must change along with any property rename.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("take_down"));
            }
        }

        #endregion
    }
}
