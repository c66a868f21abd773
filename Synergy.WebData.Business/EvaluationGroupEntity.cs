/*
 * Holds the column values of one evaluation-group record and works in two modes. While Row is set,
 * each property reads and writes that DataRow, so reads give the row's current value; when Row is
 * null, the properties fall back to private fields. Each setter writes the row first when one is
 * present, then the private field, then raises PropertyChanged with the property's name for data
 * binding. String, DateTime? and int? columns pass through mmType's nullable helpers. DateTime,
 * Int32 and bool columns are read through GetNonNullableDbValue with a type name and are written
 * to the row directly.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represents a single instance of the EvaluationGroup.
    /// </summary>
    [global::System.Serializable()]
    public class EvaluationGroupEntity : ABusinessEntity
    {
        //private members used by properties that may user-overridden
        private string _eval_field;
        /// <summary>
        /// Backing fields are read only when no Row is attached; while a row is attached they hold
        /// the last value assigned through the setter, not values loaded into the row.
        /// </summary>
        private string _eval_grp;
        private DateTime _evg_create;
        private string _evg_cuser;
        private DateTime? _evg_edit;
        private string _evg_euser;
        private Int32 _evg_pk;
        private string _field_type;
        private bool _isActive;
        private int? _maximumValue;
        private string _radiotags;
        private string _web_grp;

        /// <summary>
        /// The eval_field control
        /// </summary>
        public string eval_field
        {
            get
            {
                // The attached row takes precedence, so values filled from the database are seen
                // here without passing through the setter.
                if (this.Row != null)
                {
                    // Strings go through the nullable helper, so a database null in the column can
                    // be returned as a string-typed value instead of failing the cast.
                    return (string)mmType.GetNullableDbValue(this.Row["eval_field"]);
                }
                else
                {
                    // Detached case: returns whatever was last assigned, which is null for a new
                    // entity that was never set.
                    return this._eval_field;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["eval_field"] = mmType.SetNullableDbValue(value);
                }
				// The field is updated even when a row exists, so the value survives if the row is
				// later detached.
				this._eval_field = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("eval_field"));
            }
        }

        /// <summary>
        /// The eval_grp control
        /// </summary>
        public string eval_grp
        {
            get
            {
                if (this.Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["eval_grp"]);
                }
                else
                {
                    return this._eval_grp;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["eval_grp"] = mmType.SetNullableDbValue(value);
                }
				this._eval_grp = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("eval_grp"));
            }
        }

        /// <summary>
        /// The evg_create control
        /// </summary>
        public DateTime evg_create
        {
            get
            {
                if (this.Row != null)
                {
                    // The type name tells the helper which non-nullable type is expected, because
                    // DateTime cannot hold a database null the way a string can.
                    return (DateTime)mmType.GetNonNullableDbValue(this.Row["evg_create"], "System.DateTime");
                }
                else
                {
                    return this._evg_create;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // A DateTime value can never be null, so it is stored in the row as is without
                    // the nullable conversion the string setters use.
                    this.Row["evg_create"] = value;
                }
				this._evg_create = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("evg_create"));
            }
        }

        /// <summary>
        /// The evg_cuser control
        /// </summary>
        public string evg_cuser
        {
            get
            {
                if (this.Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["evg_cuser"]);
                }
                else
                {
                    return this._evg_cuser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["evg_cuser"] = mmType.SetNullableDbValue(value);
                }
				this._evg_cuser = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("evg_cuser"));
            }
        }

        /// <summary>
        /// The evg_edit control
        /// </summary>
        public DateTime? evg_edit
        {
            get
            {
                if (this.Row != null)
                {
                    // evg_edit is nullable, unlike evg_create, so a record that has never been
                    // edited can carry no edit time.
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["evg_edit"]);
                }
                else
                {
                    return this._evg_edit;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // A null DateTime? is converted by the helper before it reaches the row, the
                    // same path the string columns take.
                    this.Row["evg_edit"] = mmType.SetNullableDbValue(value);
                }
				this._evg_edit = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("evg_edit"));
            }
        }

        /// <summary>
        /// The evg_euser control
        /// </summary>
        public string evg_euser
        {
            get
            {
                if (this.Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["evg_euser"]);
                }
                else
                {
                    return this._evg_euser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["evg_euser"] = mmType.SetNullableDbValue(value);
                }
				this._evg_euser = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("evg_euser"));
            }
        }

        /// <summary>
        /// The evg_pk control
        /// </summary>
        public Int32 evg_pk
        {
            get
            {
                if (this.Row != null)
                {
                    // The key is read as a non-nullable Int32; EvaluationGroup.GetByPk and the
                    // update and delete commands all locate records by this column.
                    return (Int32)mmType.GetNonNullableDbValue(this.Row["evg_pk"], "System.Int32");
                }
                else
                {
                    return this._evg_pk;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // Writing the key here changes the evg_pk value that the update and delete
                    // commands later send as @evg_pk.
                    this.Row["evg_pk"] = value;
                }
				this._evg_pk = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("evg_pk"));
            }
        }

        /// <summary>
        /// The field_type control
        /// </summary>
        public string field_type
        {
            get
            {
                if (this.Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["field_type"]);
                }
                else
                {
                    return this._field_type;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["field_type"] = mmType.SetNullableDbValue(value);
                }
				this._field_type = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("field_type"));
            }
        }

        /// <summary>
        /// The IsActive control
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (this.Row != null)
                {
                    // IsActive is read as non-nullable; EvaluationGroup's HookSetDefaultValues
                    // sets it to true for new records.
                    return (bool)mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
                }
                else
                {
                    return this._isActive;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // Stored directly because a bool cannot be null.
                    this.Row["IsActive"] = value;
                }
				this._isActive = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// The MaximumValue control
        /// </summary>
        public int? MaximumValue
        {
            get
            {
                if (this.Row != null)
                {
                    // MaximumValue is int? even though EvaluationGroup defaults it to 0, so a null
                    // column value can still be read back.
                    return (int?)mmType.GetNullableDbValue(this.Row["MaximumValue"]);
                }
                else
                {
                    return this._maximumValue;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // A null int? is passed through SetNullableDbValue before being stored, the
                    // same as the string columns.
                    this.Row["MaximumValue"] = mmType.SetNullableDbValue(value);
                }
				this._maximumValue = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("MaximumValue"));
            }
        }

        /// <summary>
        /// The radiotags control
        /// </summary>
        public string radiotags
        {
            get
            {
                if (this.Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["radiotags"]);
                }
                else
                {
                    return this._radiotags;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["radiotags"] = mmType.SetNullableDbValue(value);
                }
				this._radiotags = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("radiotags"));
            }
        }

        /// <summary>
        /// The web_grp control
        /// </summary>
        public string web_grp
        {
            get
            {
                if (this.Row != null)
                {
                    // Last column mapped by this class; it matches the @web_grp parameter that the
                    // insert and update commands bind by source column.
                    return (string)mmType.GetNullableDbValue(this.Row["web_grp"]);
                }
                else
                {
                    return this._web_grp;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["web_grp"] = mmType.SetNullableDbValue(value);
                }
				// The order of steps is the same in every setter: row first, then field, then the
				// change notification, so listeners that read the property see the new value.
				this._web_grp = value; 
                
                // notify any binding listeners ...
				this.OnPropertyChanged(new PropertyChangedEventArgs("web_grp"));
            }
        }
    }
}
