/*
 * Wraps one related-equipment record as a serializable entity. When a DataRow is bound, its
 * properties read and write that row's columns; when no row is bound, they use plain backing
 * fields. Every setter writes to the row if there is one, also stores the value in the field, and
 * raises PropertyChanged with the column name. The key, creation date and two flags go through the
 * non-nullable conversion with a named type, while the other columns use the nullable helpers.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    [Serializable]
    public class RelatedEquipmentEntity : ABusinessEntity
    {
        #region Properties

        /// <summary>
        /// Backing fields are read only while Row is null; once a row is bound, the getters ignore
        /// them even though the setters keep them updated.
        /// </summary>
        private DateTime _eqp_create;

        public DateTime eqp_create
        {
            // With a row bound, the column value is converted to DateTime by type name; without
            // one, the last assigned field value is returned, which is default(DateTime) if it was
            // never set.
            get { return (Row != null) ? (DateTime) mmType.GetNonNullableDbValue(Row["eqp_create"], "System.DateTime") : _eqp_create; }
            set
            {
                // Non-nullable values are written to the row directly, without the
                // SetNullableDbValue conversion.
                if (Row != null)
                    Row["eqp_create"] = value;

                _eqp_create = value;
                // PropertyChanged fires on every assignment, including one that repeats the
                // current value.
                OnPropertyChanged(new PropertyChangedEventArgs("eqp_create"));
            }
        }

        private string _eqp_cuser;

        public string eqp_cuser
        {
            // Nullable column: reads go through GetNullableDbValue and writes through
            // SetNullableDbValue.
            get { return (Row != null) ? (string) mmType.GetNullableDbValue(Row["eqp_cuser"]) : _eqp_cuser; }
            set
            {
                if (Row != null)
                    Row["eqp_cuser"] = mmType.SetNullableDbValue(value);

                _eqp_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eqp_cuser"));
            }
        }

        private DateTime? _eqp_edit;

        public DateTime? eqp_edit
        {
            get { return (Row != null) ? (DateTime?) mmType.GetNullableDbValue(Row["eqp_edit"]) : _eqp_edit; }
            set
            {
                if (Row != null)
                    Row["eqp_edit"] = mmType.SetNullableDbValue(value);

                _eqp_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eqp_edit"));
            }
        }

        private string _eqp_equdesc;

        public string eqp_equdesc
        {
            get { return (Row != null) ? (string) mmType.GetNullableDbValue(Row["eqp_equdesc"]) : _eqp_equdesc; }
            set
            {
                if (Row != null)
                    Row["eqp_equdesc"] = mmType.SetNullableDbValue(value);

                _eqp_equdesc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eqp_equdesc"));
            }
        }

        private int? _eqp_equid;

        public int? eqp_equid
        {
            // Unboxing to int? succeeds only when the helper returns a boxed int or null; any
            // other type throws InvalidCastException.
            get { return (Row != null) ? (int?) mmType.GetNullableDbValue(Row["eqp_equid"]) : _eqp_equid; }
            set
            {
                if (Row != null)
                    Row["eqp_equid"] = mmType.SetNullableDbValue(value);

                _eqp_equid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eqp_equid"));
            }
        }

        private int? _eqp_equpk;

        public int? eqp_equpk
        {
            get { return (Row != null) ? (int?) mmType.GetNullableDbValue(Row["eqp_equpk"]) : _eqp_equpk; }
            set
            {
                if (Row != null)
                    Row["eqp_equpk"] = mmType.SetNullableDbValue(value);

                _eqp_equpk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eqp_equpk"));
            }
        }

        private string _eqp_euser;

        public string eqp_euser
        {
            get { return (Row != null) ? (string) mmType.GetNullableDbValue(Row["eqp_euser"]) : _eqp_euser; }
            set
            {
                if (Row != null)
                    Row["eqp_euser"] = mmType.SetNullableDbValue(value);

                _eqp_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eqp_euser"));
            }
        }

        private int _eqp_pk;

        public int eqp_pk
        {
            // eqp_pk is the key sent to the update, delete and select-by-key procedures; here it
            // is read as a non-nullable Int32.
            get { return (Row != null) ? (int) mmType.GetNonNullableDbValue(Row["eqp_pk"], "System.Int32") : _eqp_pk; }
            set
            {
                if (Row != null)
                    Row["eqp_pk"] = value;

                _eqp_pk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eqp_pk"));
            }
        }

        private int? _eqp_qty;

        public int? eqp_qty
        {
            get { return (Row != null) ? (int?) mmType.GetNullableDbValue(Row["eqp_qty"]) : _eqp_qty; }
            set
            {
                if (Row != null)
                    Row["eqp_qty"] = mmType.SetNullableDbValue(value);

                _eqp_qty = value;
                OnPropertyChanged(new PropertyChangedEventArgs("eqp_qty"));
            }
        }

        private bool _isActive;

        public bool IsActive
        {
            // IsActive and IsRequired share the bool pattern: a row value converted by type name,
            // or the field when no row is bound.
            get { return (Row != null) ? (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean") : _isActive; }
            set
            {
                if (Row != null)
                    Row["IsActive"] = value;

                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        private bool _isRequired;

        public bool IsRequired
        {
            get { return (Row != null) ? (bool) mmType.GetNonNullableDbValue(Row["IsRequired"], "System.Boolean") : _isRequired; }
            set
            {
                if (Row != null)
                    Row["IsRequired"] = value;

                _isRequired = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsRequired"));
            }
        }

        #endregion
    }
}
