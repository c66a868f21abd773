/*
 * Exposes one truck-number record as typed properties. Each property either reads and writes a
 * bound DataRow or, when no Row is set, keeps its value in a private field. Every getter checks
 * the Row first, so while a Row is present the fields are written but never read. Every setter
 * writes the Row when one is present, then the field, and then raises PropertyChanged with the
 * property's name. Most properties pass through mmType.GetNullableDbValue and SetNullableDbValue.
 * The three Has flags and trk_pk instead use GetNonNullableDbValue with a type name and store the
 * raw value.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.ComponentModel;

    using MiraLix.MM.Main;

    /// <summary>
    /// Each property name string is used twice: as the Row column name and as the PropertyChanged
    /// name. It must match both exactly, because DataRow's string indexer throws ArgumentException
    /// for an unknown column.
    /// </summary>
    public class TruckNumberEntity : ABusinessEntity
    {
        #region Declarations
        /// <summary>
        /// These fields matter only while no Row is bound. The nullable ones can hold no value.
        /// HasGPS, HasLiftGate, HasLogo and trk_pk are plain value types that start at false and 0.
        /// </summary>
        private bool? _active;
        private string _color;
        private string _grossWeight;
        private bool _hasGPS;
        private bool _hasLiftGate;
        private bool _hasLogo;
        private string _height;
        private string _insuranceCo;
        private DateTime? _insuranceExpires;
        private string _insurancePolicyNo;
        private DateTime? _lastMaintenance;
        private string _licenseNo;
        private string _licenseState;
        private string _make;
        private string _model;
        private string _modelYear;
        private string _overallLength;
        private DateTime? _trk_create;
        private string _trk_cuser;
        private DateTime? _trk_edit;
        private string _trk_euser;
        private int _trk_pk;
        private string _trk_truckno;
        private string _vIN;
        #endregion

        #region PublicProperties
        /// <summary>
        /// Unlike the three Has flags, active is bool? and goes through the nullable helpers, so it
        /// can report no value. The cast succeeds only if the helper returns a boxed bool or null.
        /// </summary>
        public bool? active
        {
            get
            {
                if (this.Row != null)
                    return ((bool?) mmType.GetNullableDbValue(this.Row["active"]));
                else
                    return (this._active);
            }
            // Nothing compares the new value with the old one, so every assignment raises
            // PropertyChanged, even one that stores an unchanged value.
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["active"] = mmType.SetNullableDbValue(value);
                // business entity
                this._active = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("active"));
            }
        }

        /// <summary>
        /// The string cast succeeds only when the helper returns a string or null for this column;
        /// any other type throws InvalidCastException.
        /// </summary>
        public string Color
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["Color"]));
                else
                    return (this._color);
            }
            // After this setter the field and the Row agree, but later changes made directly to
            // the Row do not reach the field.
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["Color"] = mmType.SetNullableDbValue(value);
                // business entity
                this._color = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("Color"));
            }
        }

        /// <summary>
        /// The weight is held as text rather than a number, matching the VarChar parameter the data
        /// access class binds to this column, so nothing here checks its format.
        /// </summary>
        public string GrossWeight
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["GrossWeight"]));
                else
                    return (this._grossWeight);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["GrossWeight"] = mmType.SetNullableDbValue(value);
                // business entity
                this._grossWeight = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("GrossWeight"));
            }
        }

        /// <summary>
        /// The helper is asked for a System.Boolean, and its result is unboxed straight to bool. It
        /// must therefore return a boxed bool for every row, because unboxing null throws.
        /// </summary>
        public bool HasGPS
        {
            get
            {
                if (this.Row != null)
                    return ((bool)mmType.GetNonNullableDbValue(this.Row["HasGPS"], "System.Boolean"));
                else
                    return (this._hasGPS);
            }
            // The value goes into the Row as is, without SetNullableDbValue, because a bool always
            // has a value.
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["HasGPS"] = value;
                // business entity
                this._hasGPS = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("HasGPS"));
            }
        }

        /// <summary>
        /// Follows the HasGPS pattern. An unbound entity reports false here until the property is
        /// set.
        /// </summary>
        public bool HasLiftGate
        {
            get
            {
                if (this.Row != null)
                    return ((bool)mmType.GetNonNullableDbValue(this.Row["HasLiftGate"], "System.Boolean"));
                else
                    return (this._hasLiftGate);
            }
            // Like the other flags, the raw bool is stored in the Row, and the field is updated
            // even when a Row exists.
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["HasLiftGate"] = value;
                // business entity
                this._hasLiftGate = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("HasLiftGate"));
            }
        }

        /// <summary>
        /// Read through GetNonNullableDbValue like the other Has flags, so a missing value in the
        /// Row does not come back as null.
        /// </summary>
        public bool HasLogo
        {
            get
            {
                if (this.Row != null)
                    return ((bool)mmType.GetNonNullableDbValue(this.Row["HasLogo"], "System.Boolean"));
                else
                    return (this._hasLogo);
            }
            // Raises PropertyChanged after both stores, so listeners that read HasLogo see the new
            // value.
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["HasLogo"] = value;
                // business entity
                this._hasLogo = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("HasLogo"));
            }
        }

        /// <summary>
        /// Stored as text like GrossWeight and OverallLength, so no unit or numeric range is
        /// enforced here.
        /// </summary>
        public string Height
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["Height"]));
                else
                    return (this._height);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["Height"] = mmType.SetNullableDbValue(value);
                // business entity
                this._height = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("Height"));
            }
        }

        /// <summary>
        /// Reads the Row first; the field is returned only while the entity is unbound.
        /// </summary>
        public string InsuranceCo
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["InsuranceCo"]));
                else
                    return (this._insuranceCo);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["InsuranceCo"] = mmType.SetNullableDbValue(value);
                // business entity
                this._insuranceCo = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("InsuranceCo"));
            }
        }

        /// <summary>
        /// The DateTime? cast needs the helper to yield a boxed DateTime or null. The matching
        /// insert and update parameters are typed DateTime.
        /// </summary>
        public DateTime? InsuranceExpires
        {
            get
            {
                if (this.Row != null)
                    return ((DateTime?) mmType.GetNullableDbValue(this.Row["InsuranceExpires"]));
                else
                    return (this._insuranceExpires);
            }
            // A null assignment goes through SetNullableDbValue before reaching the Row, unlike
            // the flag setters, which store their value directly.
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["InsuranceExpires"] = mmType.SetNullableDbValue(value);
                // business entity
                this._insuranceExpires = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("InsuranceExpires"));
            }
        }

        /// <summary>
        /// Same nullable string pattern as InsuranceCo; the getter's cast throws if the column
        /// holds a non-string value.
        /// </summary>
        public string InsurancePolicyNo
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["InsurancePolicyNo"]));
                else
                    return (this._insurancePolicyNo);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["InsurancePolicyNo"] = mmType.SetNullableDbValue(value);
                // business entity
                this._insurancePolicyNo = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("InsurancePolicyNo"));
            }
        }

        /// <summary>
        /// Nullable date, so an unset value reads back as null rather than a default DateTime.
        /// </summary>
        public DateTime? LastMaintenance
        {
            get
            {
                if (this.Row != null)
                    return ((DateTime?) mmType.GetNullableDbValue(this.Row["LastMaintenance"]));
                else
                    return (this._lastMaintenance);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["LastMaintenance"] = mmType.SetNullableDbValue(value);
                // business entity
                this._lastMaintenance = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("LastMaintenance"));
            }
        }

        /// <summary>
        /// A string column, read through GetNullableDbValue; an unbound entity returns whatever was
        /// last assigned, or null.
        /// </summary>
        public string LicenseNo
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["LicenseNo"]));
                else
                    return (this._licenseNo);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["LicenseNo"] = mmType.SetNullableDbValue(value);
                // business entity
                this._licenseNo = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("LicenseNo"));
            }
        }

        /// <summary>
        /// No length or format check happens here; the value passes to the Row and the field
        /// unchanged except for SetNullableDbValue on the Row side.
        /// </summary>
        public string LicenseState
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["LicenseState"]));
                else
                    return (this._licenseState);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["LicenseState"] = mmType.SetNullableDbValue(value);
                // business entity
                this._licenseState = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("LicenseState"));
            }
        }

        /// <summary>
        /// Same nullable string pattern; changes raise PropertyChanged with the name "Make".
        /// </summary>
        public string Make
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["Make"]));
                else
                    return (this._make);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["Make"] = mmType.SetNullableDbValue(value);
                // business entity
                this._make = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("Make"));
            }
        }

        /// <summary>
        /// Same nullable string pattern; changes raise PropertyChanged with the name "Model".
        /// </summary>
        public string Model
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["Model"]));
                else
                    return (this._model);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["Model"] = mmType.SetNullableDbValue(value);
                // business entity
                this._model = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("Model"));
            }
        }

        /// <summary>
        /// The year is held as text rather than an integer, matching the VarChar parameter the data
        /// access class binds to this column.
        /// </summary>
        public string ModelYear
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["ModelYear"]));
                else
                    return (this._modelYear);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["ModelYear"] = mmType.SetNullableDbValue(value);
                // business entity
                this._modelYear = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("ModelYear"));
            }
        }

        /// <summary>
        /// Text like Height and GrossWeight, so comparing two values here compares strings, not
        /// lengths.
        /// </summary>
        public string OverallLength
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["OverallLength"]));
                else
                    return (this._overallLength);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["OverallLength"] = mmType.SetNullableDbValue(value);
                // business entity
                this._overallLength = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("OverallLength"));
            }
        }

        /// <summary>
        /// Nullable DateTime. Nothing in this class fills it automatically; it changes only when
        /// assigned or when the Row already holds a value.
        /// </summary>
        public DateTime? trk_create
        {
            get
            {
                if (this.Row != null)
                    return ((DateTime?) mmType.GetNullableDbValue(this.Row["trk_create"]));
                else
                    return (this._trk_create);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["trk_create"] = mmType.SetNullableDbValue(value);
                // business entity
                this._trk_create = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("trk_create"));
            }
        }

        /// <summary>
        /// Nullable string, paired with trk_create; both are sent to the insert and update
        /// procedures by the data access class.
        /// </summary>
        public string trk_cuser
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["trk_cuser"]));
                else
                    return (this._trk_cuser);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["trk_cuser"] = mmType.SetNullableDbValue(value);
                // business entity
                this._trk_cuser = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("trk_cuser"));
            }
        }

        /// <summary>
        /// Nullable DateTime. It is not updated on its own when another property changes; a caller
        /// must assign it.
        /// </summary>
        public DateTime? trk_edit
        {
            get
            {
                if (this.Row != null)
                    return ((DateTime?) mmType.GetNullableDbValue(this.Row["trk_edit"]));
                else
                    return (this._trk_edit);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["trk_edit"] = mmType.SetNullableDbValue(value);
                // business entity
                this._trk_edit = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("trk_edit"));
            }
        }

        /// <summary>
        /// Nullable string, paired with trk_edit and handled through the same helpers as the other
        /// text properties.
        /// </summary>
        public string trk_euser
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["trk_euser"]));
                else
                    return (this._trk_euser);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["trk_euser"] = mmType.SetNullableDbValue(value);
                // business entity
                this._trk_euser = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("trk_euser"));
            }
        }

        /// <summary>
        /// Returned as a plain int, so the helper must return a boxed Int32 for this column; an
        /// unbound entity reports 0. The data access class sends this column to the update and
        /// delete procedures but not to the insert.
        /// </summary>
        public int trk_pk
        {
            get
            {
                if (this.Row != null)
                    return ((int)mmType.GetNonNullableDbValue(this.Row["trk_pk"], "System.Int32"));
                else
                    return (this._trk_pk);
            }
            // The int goes into the Row without SetNullableDbValue, so there is no way to store no
            // value through this property.
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["trk_pk"] = value;
                // business entity
                this._trk_pk = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("trk_pk"));
            }
        }

        /// <summary>
        /// Nullable string that the data access class sends to both the insert and update
        /// procedures.
        /// </summary>
        public string trk_truckno
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["trk_truckno"]));
                else
                    return (this._trk_truckno);
            }
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["trk_truckno"] = mmType.SetNullableDbValue(value);
                // business entity
                this._trk_truckno = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("trk_truckno"));
            }
        }

        /// <summary>
        /// Same nullable string pattern; no length or character check is made before the value
        /// reaches the Row.
        /// </summary>
        public string VIN
        {
            get
            {
                if (this.Row != null)
                    return ((string)mmType.GetNullableDbValue(this.Row["VIN"]));
                else
                    return (this._vIN);
            }
            // Writes the Row, then the field, then raises PropertyChanged with the name "VIN", the
            // same order every setter here uses.
            set
            {
                // dataset
                if (this.Row != null)
                    this.Row["VIN"] = mmType.SetNullableDbValue(value);
                // business entity
                this._vIN = value;
                // OnPropertyChanged
                OnPropertyChanged(new PropertyChangedEventArgs("VIN"));
            }
        }
        #endregion

    }
}
