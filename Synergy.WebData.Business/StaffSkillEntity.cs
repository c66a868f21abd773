/*
 * Holds one staff skill record as typed properties over a data row. Each getter reads the column
 * when Row is set and otherwise falls back to a private field. Each setter writes both the column
 * and the field, then raises PropertyChanged. Boolean and integer columns go through mmType's
 * non-nullable conversion with a named CLR type. String columns go through its nullable get and
 * set helpers. Only the setters update the field copy, so values loaded into the row are not
 * mirrored there.
 */
using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business {
    public class StaffSkillEntity : ABusinessEntity {
        #region Constructors

        public StaffSkillEntity() { }
        #endregion
        #region Properties

        /// <summary>
        /// Read only while Row is null. Setters keep it in step, but reads from the row never
        /// update it.
        /// </summary>
        private bool _equ_trans;
        public bool equ_trans {
            get {
                // With a row present, the column wins. The type name tells mmType which
                // non-nullable type to produce before the unboxing cast to bool.
                if (Row != null)
                    return (bool) mmType.GetNonNullableDbValue(Row["equ_trans"], "System.Boolean");
                return _equ_trans;
            }
            set {
                // Boolean values are written to the column as they are, without
                // SetNullableDbValue, because a bool has no null state.
                if (Row != null)
                    Row["equ_trans"] = value;
                _equ_trans = value;
                // Raised on every assignment, even when the new value equals the old one.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_trans"));
            }
        }
        private bool _kit_prod;
        public bool kit_prod {
            get {
                if (Row != null)
                    return (bool) mmType.GetNonNullableDbValue(Row["kit_prod"], "System.Boolean");
                return _kit_prod;
            }
            set {
                if (Row != null)
                    Row["kit_prod"] = value;
                _kit_prod = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("kit_prod"));
            }
        }
        private bool _skt_DeliveryHelper;
        public bool skt_DeliveryHelper {
            get {
                if (Row != null)
                    return (bool) mmType.GetNonNullableDbValue(Row["skt_DeliveryHelper"], "System.Boolean");
                return _skt_DeliveryHelper;
            }
            set {
                if (Row != null)
                    Row["skt_DeliveryHelper"] = value;
                _skt_DeliveryHelper = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("skt_DeliveryHelper"));
            }
        }
        private string _skty_code;
        public string skty_code {
            get {
                // String columns use the nullable helpers in both directions instead of a typed
                // conversion. The result is cast straight to string.
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["skty_code"]);
                return _skty_code;
            }
            set {
                if (Row != null)
                    Row["skty_code"] = mmType.SetNullableDbValue(value);
                _skty_code = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("skty_code"));
            }
        }
        private string _sktype;
        public string sktype {
            get {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["sktype"]);
                return _sktype;
            }
            set {
                if (Row != null)
                    Row["sktype"] = mmType.SetNullableDbValue(value);
                _sktype = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sktype"));
            }
        }
        private string _sta_name;
        public string sta_name {
            get {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["sta_name"]);
                return _sta_name;
            }
            set {
                if (Row != null)
                    Row["sta_name"] = mmType.SetNullableDbValue(value);
                _sta_name = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sta_name"));
            }
        }
        private int _staid;
        public int staid {
            get {
                // Integer columns follow the same non-nullable path as the booleans, converted as
                // System.Int32.
                if (Row != null)
                    return (int) mmType.GetNonNullableDbValue(Row["staid"], "System.Int32");
                return _staid;
            }
            set {
                if (Row != null)
                    Row["staid"] = value;
                _staid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("staid"));
            }
        }
        private int _stasktid;
        public int stasktid {
            get {
                if (Row != null)
                    return (int) mmType.GetNonNullableDbValue(Row["stasktid"], "System.Int32");
                return _stasktid;
            }
            set {
                if (Row != null)
                    Row["stasktid"] = value;
                _stasktid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stasktid"));
            }
        }
        private string _workstatus;
        public string workstatus {
            get {
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["workstatus"]);
                return _workstatus;
            }
            set {
                // The field is written even when a row exists, so it keeps the last assigned value
                // if Row later becomes null.
                if (Row != null)
                    Row["workstatus"] = mmType.SetNullableDbValue(value);
                _workstatus = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("workstatus"));
            }
        }
        #endregion
    }
}
