/*
 * Holds one web division record as bindable properties that read and write either an attached data
 * row or private fields. Each getter checks Row. When a row is attached, the value comes from the
 * column of the same name; otherwise it comes from the matching backing field. Each setter writes
 * the column when a row is attached, always updates the backing field, and then raises
 * PropertyChanged with the property name, so bound controls refresh in either mode. The string
 * columns and wds_edit go through mmType's nullable get and set helpers. The decimal, bool, int
 * and create-date columns are read with GetNonNullableDbValue and a CLR type name, and are written
 * directly.
 */
namespace Synergy.WebData.Business {
    using System;
    using System.ComponentModel;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;

    [Serializable]
    public class WebDivisionEntity : ABusinessEntity {
        /// <summary>
        /// These fields hold the values while no Row is attached. Once a row is attached the
        /// getters ignore them, though the setters keep them in step with the row.
        /// </summary>
        private string _costCenter;
        private decimal _displayOrder;
        private bool _isActive;
        private string _longDescription;
        private string _shortDescription;
        private DateTime _wds_create;
        private string _wds_cuser;
        private DateTime? _wds_edit;
        private string _wds_euser;
        private int _webDivisionsPK;

        public string CostCenter {
            get {
                if(Row != null) {
                    // Column names passed to Row must match the table's columns exactly, because
                    // the DataRow indexer throws on an unknown name.
                    return (string) mmType.GetNullableDbValue(Row["CostCenter"]);
                } else {
                    return _costCenter;
                }
            }
            set {
                if(Row != null) {
                    Row["CostCenter"] = mmType.SetNullableDbValue(value);
                }
                // The field is written even when a row is attached, so it still holds the last
                // value set if Row later becomes null and the getter falls back to it.
                _costCenter = value;
                // The event argument must equal the property name for data binding to find the
                // changed property. Renaming the property without changing this string leaves
                // bound controls stale.
                OnPropertyChanged(new PropertyChangedEventArgs("CostCenter"));
            }
        }

        public decimal DisplayOrder {
            get {
                if(Row != null) {
                    // The second argument names the CLR type for GetNonNullableDbValue. The result
                    // is unboxed straight to decimal, so it must be a boxed decimal or the cast
                    // throws.
                    return (decimal) mmType.GetNonNullableDbValue(Row["DisplayOrder"], "System.Decimal");
                } else {
                    return _displayOrder;
                }
            }
            set {
                if(Row != null) {
                    // Value-type columns are written as they are, with no nullable wrapping.
                    Row["DisplayOrder"] = value;
                }
                _displayOrder = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DisplayOrder"));
            }
        }

        public bool IsActive {
            get {
                if(Row != null) {
                    return (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                } else {
                    return _isActive;
                }
            }
            set {
                if(Row != null) {
                    Row["IsActive"] = value;
                }
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        public string LongDescription {
            get {
                if(Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["LongDescription"]);
                } else {
                    return _longDescription;
                }
            }
            set {
                if(Row != null) {
                    Row["LongDescription"] = mmType.SetNullableDbValue(value);
                }
                _longDescription = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LongDescription"));
            }
        }

        public string ShortDescription {
            get {
                if(Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["ShortDescription"]);
                } else {
                    return _shortDescription;
                }
            }
            set {
                if(Row != null) {
                    Row["ShortDescription"] = mmType.SetNullableDbValue(value);
                }
                _shortDescription = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ShortDescription"));
            }
        }

        public DateTime wds_create {
            get {
                if(Row != null) {
                    return (DateTime) mmType.GetNonNullableDbValue(Row["wds_create"], "System.DateTime");
                } else {
                    return _wds_create;
                }
            }
            set {
                if(Row != null) {
                    Row["wds_create"] = value;
                }
                _wds_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wds_create"));
            }
        }

        public string wds_cuser {
            get {
                if(Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["wds_cuser"]);
                } else {
                    return _wds_cuser;
                }
            }
            set {
                if(Row != null) {
                    Row["wds_cuser"] = mmType.SetNullableDbValue(value);
                }
                _wds_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wds_cuser"));
            }
        }

        /// <summary>
        /// Only the edit date is nullable. wds_create is a plain DateTime, so with no row attached
        /// it reads DateTime.MinValue until it is set.
        /// </summary>
        public Nullable<DateTime> wds_edit {
            get {
                if(Row != null) {
                    // Casting the helper's object result to DateTime? works both for a null
                    // result, which gives no value, and for a boxed DateTime.
                    return (Nullable<DateTime>) mmType.GetNullableDbValue(Row["wds_edit"]);
                } else {
                    return _wds_edit;
                }
            }
            set {
                if(Row != null) {
                    Row["wds_edit"] = mmType.SetNullableDbValue(value);
                }
                _wds_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wds_edit"));
            }
        }

        public string wds_euser {
            get {
                if(Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["wds_euser"]);
                } else {
                    return _wds_euser;
                }
            }
            set {
                if(Row != null) {
                    Row["wds_euser"] = mmType.SetNullableDbValue(value);
                }
                _wds_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("wds_euser"));
            }
        }

        public int WebDivisionsPK {
            get {
                if(Row != null) {
                    // With no row attached, this key reads 0 until set, just as DisplayOrder reads
                    // 0 and IsActive reads false.
                    return (int) mmType.GetNonNullableDbValue(Row["WebDivisionsPK"], "System.Int32");
                } else {
                    return _webDivisionsPK;
                }
            }
            set {
                if(Row != null) {
                    Row["WebDivisionsPK"] = value;
                }
                _webDivisionsPK = value;
                OnPropertyChanged(new PropertyChangedEventArgs("WebDivisionsPK"));
            }
        }

    }
}
