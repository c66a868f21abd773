/*
 * Holds one recipe group record as a serializable entity whose column properties read and write
 * either an attached data row or private fallback fields. Each column getter returns the value
 * from Row when one is attached and from its backing field otherwise. Each setter writes to Row
 * when one is present, always updates the backing field, and then raises PropertyChanged with the
 * property's own name. Nullable and string columns pass through the mmType nullable helpers in
 * both directions. The non-nullable bool, decimal, DateTime and int columns are read through
 * GetNonNullableDbValue with a type name and written to the row as they are. Photograph works
 * differently: it is never kept in the row, but is loaded on demand through StoredFile using
 * photoFk and cached until photoFk is set again.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// RecipeGroup Entity Class
    /// </summary>
    [Serializable]
    public class RecipeGroupEntity : ABusinessEntity
    {

#region Private Variables

		/// <summary>
		/// Each backing field holds the last value given to its property's setter. The getter
		/// returns that value while no Row is attached. Once a Row is attached, getters read the
		/// row and these fields are not consulted.
		/// </summary>
		private System.Nullable<int> _photoFk;
		/// <summary>
		/// This is the cache for the loaded photo bytes only. It has no row column, is filled by
		/// the Photograph getter, and is reset to null whenever photoFk is assigned.
		/// </summary>
		private byte[] _photograph;
		private System.Nullable<bool> _grponlypic;
		/// <summary>
		/// Non-nullable fields such as this one hold the type default (false, 0m,
		/// DateTime.MinValue, 0) until a setter runs. That default is what the getter returns on an
		/// entity with no Row.
		/// </summary>
		private bool _isActive;
		private System.Nullable<bool> _print_book;
		private decimal _print_ord;
		private string _reci_group;
		private string _rept_colm;
		private string _rept_headr;
		private string _rev_code;
		private string _rgp_code;
		private System.DateTime _rgp_create;
		private string _rgp_cuser;
		private System.Nullable<System.DateTime> _rgp_edit;
		private string _rgp_euser;
		private int _rgp_id;
		private string _rgp_master;
		private string _rgp_pict;
		private bool _rgp_web;
		private string _web_code;
		private string _web_desc;
		private string _web_group;
		private System.Nullable<decimal> _web_price;
		private System.Nullable<decimal> _web_sequence;

#endregion

        /// <summary>
        /// This is the key of the stored file that Photograph loads. A null value or a value of 0
        /// or less means no photo is looked up.
        /// </summary>
        public System.Nullable<int> photoFk
        {
            get
            {
                if ((this.Row != null))
                {
                    // The helper's result is cast back to int?, so a row holding 7 yields 7.
                    // Unboxing an object to int? succeeds only when it is null or a boxed int; any
                    // other boxed type throws InvalidCastException.
                    return (System.Nullable<int>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["photoFk"]));
                }
                else
                {
                    return this._photoFk;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["photoFk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // The field is updated even when a Row exists. If Row is later null, the getter
                // still returns the last value assigned here.
                this._photoFk = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("photoFk"));
				// Clearing the cache after the key changes forces the next Photograph read to
				// fetch the file for the new key; otherwise the old bytes would be returned.
				// Example: changing photoFk from 12 to 15 leaves _photograph null, so the next
				// read calls GetByPk(15).
				this._photograph = null;
				// Listeners bound to Photograph are told it changed, so when they re-read it the
				// getter performs the lazy load for the new key.
				base.OnPropertyChanged("Photograph");
            }
        }

        /// <summary>
        /// This property is read-only and computed. The only way to change the bytes is to assign
        /// photoFk and read Photograph again.
        /// </summary>
        public byte[] Photograph
        {
            get
            {
				// The lookup runs only while the cache is empty, photoFk has a value, and that
				// value is positive. With photoFk null or 0, the getter returns null without any
				// database call.
				if ((this._photograph == null)) {
				if ((this.photoFk.HasValue)) {
				if ((this.photoFk.Value > 0)) {
				StoredFile dao = new StoredFile();
				// A fresh StoredFile business object performs each load by primary key.
				StoredFileEntity entity = dao.GetByPk(this.photoFk.Value);
				// If FileData is null the cache stays null, so every later read repeats the lookup
				// for the same key. Non-null bytes are kept and returned on later reads without
				// further calls.
				this._photograph = entity.FileData;
				// Raising the change event from inside the getter lets bound views refresh once
				// the bytes have arrived. It is raised only for loaded bytes, so a handler that
				// reads Photograph again gets the cached array and does not loop.
				if (this._photograph != null) {
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Photograph"));
				}
				}
				}
                }
				// The cached array itself is returned, so a caller that changes its contents
				// changes what later readers see.
				return this._photograph;
            }
        }

        public System.Nullable<bool> grponlypic
        {
            get
            {
                if ((this.Row != null))
                {
                    // The cast to bool? requires the helper to hand back null or a boxed bool, by
                    // the same unboxing rule as photoFk.
                    return (System.Nullable<bool>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["grponlypic"]));
                }
                else
                {
                    return this._grponlypic;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    // Nullable values are written through SetNullableDbValue, unlike the
                    // non-nullable columns, which are assigned to the row directly.
                    this.Row["grponlypic"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._grponlypic = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("grponlypic"));
            }
        }

        /// <summary>
        /// This is a non-nullable column, read with GetNonNullableDbValue and the type name
        /// "System.Boolean". That name must stay in step with the (bool) cast on the same line.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if ((this.Row != null))
                {
                    return (bool)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean"));
                }
                else
                {
                    return this._isActive;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    // The value is written to the row as a plain bool, without SetNullableDbValue,
                    // because it cannot be null.
                    this.Row["IsActive"] = value;
                }
                this._isActive = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }

        public System.Nullable<bool> print_book
        {
            get
            {
                if ((this.Row != null))
                {
                    return (System.Nullable<bool>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["print_book"]));
                }
                else
                {
                    return this._print_book;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["print_book"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._print_book = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("print_book"));
            }
        }

        /// <summary>
        /// Example with a Row attached: setting 3.5 stores 3.5 in Row["print_ord"] and in
        /// _print_ord, then raises "print_ord". With no Row, only _print_ord becomes 3.5.
        /// </summary>
        public decimal print_ord
        {
            get
            {
                if ((this.Row != null))
                {
                    // The "System.Decimal" type name passed to the helper matches the (decimal)
                    // cast; keep the two in step if the column type changes.
                    return (decimal)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["print_ord"], "System.Decimal"));
                }
                else
                {
                    return this._print_ord;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["print_ord"] = value;
                }
                this._print_ord = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("print_ord"));
            }
        }

        /// <summary>
        /// String columns pass through SetNullableDbValue on write and GetNullableDbValue on read,
        /// and the result is cast to string. A null string is passed to the helper like any other
        /// value.
        /// </summary>
        public string reci_group
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["reci_group"]));
                }
                else
                {
                    return this._reci_group;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["reci_group"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._reci_group = value;
                // The event name must match the property name exactly. Listeners filtering by name
                // would miss a property that was renamed without updating this string.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("reci_group"));
            }
        }

        public string rept_colm
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rept_colm"]));
                }
                else
                {
                    return this._rept_colm;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rept_colm"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._rept_colm = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rept_colm"));
            }
        }

        public string rept_headr
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rept_headr"]));
                }
                else
                {
                    return this._rept_headr;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rept_headr"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._rept_headr = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rept_headr"));
            }
        }

        public string rev_code
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rev_code"]));
                }
                else
                {
                    return this._rev_code;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rev_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._rev_code = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rev_code"));
            }
        }

        public string rgp_code
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rgp_code"]));
                }
                else
                {
                    return this._rgp_code;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rgp_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._rgp_code = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rgp_code"));
            }
        }

        /// <summary>
        /// This DateTime is non-nullable. An entity with no Row and no assignment returns
        /// DateTime.MinValue here.
        /// </summary>
        public System.DateTime rgp_create
        {
            get
            {
                if ((this.Row != null))
                {
                    // The value is read with the "System.DateTime" type name, which matches the
                    // cast on the same line.
                    return (System.DateTime)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["rgp_create"], "System.DateTime"));
                }
                else
                {
                    return this._rgp_create;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rgp_create"] = value;
                }
                this._rgp_create = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rgp_create"));
            }
        }

        public string rgp_cuser
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rgp_cuser"]));
                }
                else
                {
                    return this._rgp_cuser;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rgp_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._rgp_cuser = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rgp_cuser"));
            }
        }

        /// <summary>
        /// Unlike rgp_create, this DateTime is nullable and goes through the nullable helpers in
        /// both directions.
        /// </summary>
        public System.Nullable<System.DateTime> rgp_edit
        {
            get
            {
                if ((this.Row != null))
                {
                    return (System.Nullable<System.DateTime>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rgp_edit"]));
                }
                else
                {
                    return this._rgp_edit;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rgp_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._rgp_edit = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rgp_edit"));
            }
        }

        public string rgp_euser
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rgp_euser"]));
                }
                else
                {
                    return this._rgp_euser;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rgp_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._rgp_euser = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rgp_euser"));
            }
        }

        /// <summary>
        /// This is a non-nullable int read with the "System.Int32" type name. Without a Row and
        /// before any set, it is 0.
        /// </summary>
        public int rgp_id
        {
            get
            {
                if ((this.Row != null))
                {
                    return (int)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["rgp_id"], "System.Int32"));
                }
                else
                {
                    return this._rgp_id;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    // The int is assigned to the row directly, in the same way as the other
                    // non-nullable columns.
                    this.Row["rgp_id"] = value;
                }
                this._rgp_id = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rgp_id"));
            }
        }

        public string rgp_master
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rgp_master"]));
                }
                else
                {
                    return this._rgp_master;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rgp_master"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._rgp_master = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rgp_master"));
            }
        }

        public string rgp_pict
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["rgp_pict"]));
                }
                else
                {
                    return this._rgp_pict;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rgp_pict"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._rgp_pict = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rgp_pict"));
            }
        }

        /// <summary>
        /// This non-nullable bool is handled the same way as IsActive: read with the
        /// "System.Boolean" type name and written directly to the row.
        /// </summary>
        public bool rgp_web
        {
            get
            {
                if ((this.Row != null))
                {
                    return (bool)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["rgp_web"], "System.Boolean"));
                }
                else
                {
                    return this._rgp_web;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["rgp_web"] = value;
                }
                this._rgp_web = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rgp_web"));
            }
        }

        public string web_code
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["web_code"]));
                }
                else
                {
                    return this._web_code;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["web_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._web_code = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_code"));
            }
        }

        public string web_desc
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["web_desc"]));
                }
                else
                {
                    return this._web_desc;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["web_desc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._web_desc = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_desc"));
            }
        }

        public string web_group
        {
            get
            {
                if ((this.Row != null))
                {
                    return (string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["web_group"]));
                }
                else
                {
                    return this._web_group;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["web_group"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._web_group = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_group"));
            }
        }

        /// <summary>
        /// This is a nullable decimal, so in the backing field null stays distinct from 0.
        /// </summary>
        public System.Nullable<decimal> web_price
        {
            get
            {
                if ((this.Row != null))
                {
                    return (System.Nullable<decimal>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["web_price"]));
                }
                else
                {
                    return this._web_price;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["web_price"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._web_price = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_price"));
            }
        }

        /// <summary>
        /// This is also a nullable decimal, read and written the same way as web_price.
        /// </summary>
        public System.Nullable<decimal> web_sequence
        {
            get
            {
                if ((this.Row != null))
                {
                    return (System.Nullable<decimal>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["web_sequence"]));
                }
                else
                {
                    return this._web_sequence;
                }
            }
            set
            {
                if ((this.Row != null))
                {
                    this.Row["web_sequence"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                this._web_sequence = value;
                // As in every column setter, the row and field are updated before the event is
                // raised. A handler that reads web_sequence therefore sees the new value.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_sequence"));
            }
        }


    }
}
