/*
 * Holds the values of one beverage group record for the MiraLix business layer. Every property
 * except Photograph reads and writes the attached DataRow while Row is set, and falls back to a
 * private backing field when no row is attached. Setters write to both the row and the field, then
 * raise PropertyChanged with the property's name. Photograph is read-only and loads its bytes on
 * first read through StoredFile, using photoFk as the key. Setting photoFk discards the cached
 * bytes, so the next read fetches the image for the new key.
 */
using System;
using MiraLix.MM.Main;


namespace Synergy.WebData.Business
{
	/// <summary>
    /// Type that represents an individual entity in the BeverageGroup business object.
	/// </summary>
    [Serializable()]
    public class BeverageGroupEntity : ABusinessEntity
    {
		#region Declarations 
		/// <summary>
		/// Backing fields are only returned by the getters when Row is null. Each setter also
		/// updates its field while a row is attached, so a field holds the last value assigned
		/// through its property, not values loaded into the row some other way.
		/// </summary>
		private string  _bev_group;
		private string  _bgp_code;
		/// <summary>
		/// Defaults to DateTime.MinValue until assigned, which is what bgp_create returns for an
		/// entity with no row.
		/// </summary>
		private DateTime  _bgp_create;
		private string  _bgp_cuser;
		private DateTime?  _bgp_edit;
		private string  _bgp_euser;
		private string  _bgp_master;
		private string  _bgp_pict;
		/// <summary>
		/// Defaults to 0 until assigned, so an unbound entity reports a primary key of 0.
		/// </summary>
		private Int32  _bgp_pk;
		private bool?  _bgp_web;
		/// <summary>
		/// Defaults to false; an unbound entity reads as inactive until IsActive is set.
		/// </summary>
		private bool  _isActive;
		private decimal?  _print_ord;
		private string  _rept_colm;
		private string  _rept_headr;
		private string  _rev_code;
		private decimal?  _ven1;
		private decimal?  _ven2;
		private decimal?  _ven3;
		private decimal?  _ven4;
		private decimal?  _ven5;
		private string  _web_code;
		private string  _web_group;
		/// <summary>
		/// Only read by the photoFk getter when no row is attached; with a row, the key comes from
		/// the "photoFk" column.
		/// </summary>
		private int?  _photoFk;
		/// <summary>
		/// Null means either not loaded yet or no image found. The Photograph getter fills it, and
		/// the photoFk setter clears it.
		/// </summary>
		private byte[] _photograph; //lazy load
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor without parameters.
		/// </summary>
        public BeverageGroupEntity() 
		{
		}
		
		#endregion // Constructors
		
		#region Public Properties

		/// <summary>
		/// Gets/Sets the bevgroup property.
		/// </summary>
        public string  bev_group
        {
            get
            {
                // Once a row is bound it is the only source for the getter, even if the backing
                // field holds an older or newer value.
                if (this.Row != null)
                {
                    // The column name is a literal and must match a column in the row's table; the
                    // DataRow indexer throws for an unknown name.
                    return (string) mmType.GetNullableDbValue(this.Row["bev_group"]);
                }
                else
                {
                    return this._bev_group;
                }
            }
            set
            {
                // The row is written first so that listeners reading the property after the event
                // see the new value, whether or not a row is attached.
                if (this.Row != null)
                {
                    // SetNullableDbValue converts the .NET value into the form stored in the row
                    // column.
                    this.Row["bev_group"] = mmType.SetNullableDbValue(value);
                }
                // Kept in step with the row so that the value survives if the entity is later used
                // without a row.
                this._bev_group = value;
                // Raised on every assignment, including one that does not change the value,
                // because the setter makes no comparison.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bev_group"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the bgpcode property.
		/// </summary>
        public string  bgp_code
        {
            get
            {
                if (this.Row != null)
                {
                    return (string) mmType.GetNullableDbValue(this.Row["bgp_code"]);
                }
                else
                {
                    return this._bgp_code;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // Changing the column literal here also requires the matching PropertyChanged
                    // name and the rules class's broken-rule key, which use the same "bgp_code"
                    // text.
                    this.Row["bgp_code"] = mmType.SetNullableDbValue(value);
                }
                this._bgp_code = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bgp_code"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the bgpcreate property.
		/// </summary>
        public DateTime  bgp_create
        {
            get
            {
                if (this.Row != null)
                {
                    // A non-nullable column is read through GetNonNullableDbValue with the target
                    // type name, so the result can be unboxed straight to DateTime.
                    return (DateTime) mmType.GetNonNullableDbValue(this.Row["bgp_create"], "System.DateTime");
                }
                else
                {
                    return this._bgp_create;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // A DateTime can never be null, so the value is boxed and stored directly
                    // instead of going through SetNullableDbValue.
                    this.Row["bgp_create"] = (object) value;
                }
                this._bgp_create = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bgp_create"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the bgpcuser property.
		/// </summary>
        public string  bgp_cuser
        {
            get
            {
                if (this.Row != null)
                {
                    return (string) mmType.GetNullableDbValue(this.Row["bgp_cuser"]);
                }
                else
                {
                    return this._bgp_cuser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["bgp_cuser"] = mmType.SetNullableDbValue(value);
                }
                this._bgp_cuser = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bgp_cuser"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the bgpedit property.
		/// </summary>
        public Nullable<DateTime>  bgp_edit
        {
            get
            {
                if (this.Row != null)
                {
                    // Unboxing to Nullable<DateTime> accepts either a null reference or a boxed
                    // DateTime returned by GetNullableDbValue.
                    return (Nullable<DateTime>) mmType.GetNullableDbValue(this.Row["bgp_edit"]);
                }
                else
                {
                    return this._bgp_edit;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // A null edit date is passed through SetNullableDbValue, unlike bgp_create,
                    // which never holds null.
                    this.Row["bgp_edit"] = mmType.SetNullableDbValue(value);
                }
                this._bgp_edit = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bgp_edit"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the bgpeuser property.
		/// </summary>
        public string  bgp_euser
        {
            get
            {
                if (this.Row != null)
                {
                    return (string) mmType.GetNullableDbValue(this.Row["bgp_euser"]);
                }
                else
                {
                    return this._bgp_euser;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["bgp_euser"] = mmType.SetNullableDbValue(value);
                }
                this._bgp_euser = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bgp_euser"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the bgpmaster property.
		/// </summary>
        public string  bgp_master
        {
            get
            {
                if (this.Row != null)
                {
                    return (string) mmType.GetNullableDbValue(this.Row["bgp_master"]);
                }
                else
                {
                    return this._bgp_master;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["bgp_master"] = mmType.SetNullableDbValue(value);
                }
                this._bgp_master = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bgp_master"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the bgppict property.
		/// </summary>
        public string  bgp_pict
        {
            get
            {
                if (this.Row != null)
                {
                    return (string) mmType.GetNullableDbValue(this.Row["bgp_pict"]);
                }
                else
                {
                    return this._bgp_pict;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["bgp_pict"] = mmType.SetNullableDbValue(value);
                }
                this._bgp_pict = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bgp_pict"));
            }
        }
		
        /// <summary>
		/// Gets/Sets the bgppk property.
		/// </summary>
        public Int32  bgp_pk
        {
            get
            {
                if (this.Row != null)
                {
                    // The key column is read as non-nullable Int32; the unbound case returns the
                    // field, which is 0 unless assigned.
                    return (Int32) mmType.GetNonNullableDbValue(this.Row["bgp_pk"], "System.Int32");
                }
                else
                {
                    return this._bgp_pk;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // Assigning the key writes it straight into the row, so code that relies on
                    // the stored key sees the change immediately.
                    this.Row["bgp_pk"] = (object) value;
                }
                this._bgp_pk = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bgp_pk"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the bgpweb property.
		/// </summary>
        public Nullable<bool>  bgp_web
        {
            get
            {
                if (this.Row != null)
                {
                    // A three-state flag: null is a distinct value from false and is kept as such
                    // in both the row and the field.
                    return (Nullable<bool>) mmType.GetNullableDbValue(this.Row["bgp_web"]);
                }
                else
                {
                    return this._bgp_web;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["bgp_web"] = mmType.SetNullableDbValue(value);
                }
                this._bgp_web = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("bgp_web"));
            }
        }
		
        /// <summary>
		/// Gets/Sets the IsActive property.
		/// </summary>
        public bool  IsActive
        {
            get
            {
                if (this.Row != null)
                {
                    // IsActive is non-nullable, so a row value is always converted to a plain
                    // bool.
                    return (bool) mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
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
                    // Stored boxed like the other non-nullable columns, bypassing
                    // SetNullableDbValue.
                    this.Row["IsActive"] = (object) value;
                }
                this._isActive = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the printord property.
		/// </summary>
        public Nullable<decimal>  print_ord
        {
            get
            {
                if (this.Row != null)
                {
                    // Nullable decimal; an absent value stays null rather than becoming 0m.
                    return (Nullable<decimal>) mmType.GetNullableDbValue(this.Row["print_ord"]);
                }
                else
                {
                    return this._print_ord;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["print_ord"] = mmType.SetNullableDbValue(value);
                }
                this._print_ord = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("print_ord"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the reptcolm property.
		/// </summary>
        public string  rept_colm
        {
            get
            {
                if (this.Row != null)
                {
                    return (string) mmType.GetNullableDbValue(this.Row["rept_colm"]);
                }
                else
                {
                    return this._rept_colm;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["rept_colm"] = mmType.SetNullableDbValue(value);
                }
                this._rept_colm = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rept_colm"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the reptheadr property.
		/// </summary>
        public string  rept_headr
        {
            get
            {
                if (this.Row != null)
                {
                    return (string) mmType.GetNullableDbValue(this.Row["rept_headr"]);
                }
                else
                {
                    return this._rept_headr;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["rept_headr"] = mmType.SetNullableDbValue(value);
                }
                this._rept_headr = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rept_headr"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the revcode property.
		/// </summary>
        public string  rev_code
        {
            get
            {
                if (this.Row != null)
                {
                    return (string) mmType.GetNullableDbValue(this.Row["rev_code"]);
                }
                else
                {
                    return this._rev_code;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["rev_code"] = mmType.SetNullableDbValue(value);
                }
                this._rev_code = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rev_code"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the ven1 property.
		/// </summary>
        public Nullable<decimal>  ven1
        {
            get
            {
                if (this.Row != null)
                {
                    // ven1 through ven5 follow the same pattern, and each is mapped to its own
                    // column of the same name.
                    return (Nullable<decimal>) mmType.GetNullableDbValue(this.Row["ven1"]);
                }
                else
                {
                    return this._ven1;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["ven1"] = mmType.SetNullableDbValue(value);
                }
                this._ven1 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven1"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the ven2 property.
		/// </summary>
        public Nullable<decimal>  ven2
        {
            get
            {
                if (this.Row != null)
                {
                    return (Nullable<decimal>) mmType.GetNullableDbValue(this.Row["ven2"]);
                }
                else
                {
                    return this._ven2;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["ven2"] = mmType.SetNullableDbValue(value);
                }
                this._ven2 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven2"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the ven3 property.
		/// </summary>
        public Nullable<decimal>  ven3
        {
            get
            {
                if (this.Row != null)
                {
                    return (Nullable<decimal>) mmType.GetNullableDbValue(this.Row["ven3"]);
                }
                else
                {
                    return this._ven3;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["ven3"] = mmType.SetNullableDbValue(value);
                }
                this._ven3 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven3"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the ven4 property.
		/// </summary>
        public Nullable<decimal>  ven4
        {
            get
            {
                if (this.Row != null)
                {
                    return (Nullable<decimal>) mmType.GetNullableDbValue(this.Row["ven4"]);
                }
                else
                {
                    return this._ven4;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["ven4"] = mmType.SetNullableDbValue(value);
                }
                this._ven4 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven4"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the ven5 property.
		/// </summary>
        public Nullable<decimal>  ven5
        {
            get
            {
                if (this.Row != null)
                {
                    return (Nullable<decimal>) mmType.GetNullableDbValue(this.Row["ven5"]);
                }
                else
                {
                    return this._ven5;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["ven5"] = mmType.SetNullableDbValue(value);
                }
                this._ven5 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven5"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the webcode property.
		/// </summary>
        public string  web_code
        {
            get
            {
                if (this.Row != null)
                {
                    return (string) mmType.GetNullableDbValue(this.Row["web_code"]);
                }
                else
                {
                    return this._web_code;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["web_code"] = mmType.SetNullableDbValue(value);
                }
                this._web_code = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_code"));
            }
        }
		
		/// <summary>
		/// Gets/Sets the webgroup property.
		/// </summary>
        public string  web_group
        {
            get
            {
                if (this.Row != null)
                {
                    // The last of the generated column-backed properties; photoFk below adds cache
                    // handling on top of the same pattern.
                    return (string) mmType.GetNullableDbValue(this.Row["web_group"]);
                }
                else
                {
                    return this._web_group;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["web_group"] = mmType.SetNullableDbValue(value);
                }
                this._web_group = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_group"));
            }
        }

        /// <summary>
        /// Key of the stored file that holds this group's picture; null or a non-positive value
        /// means no picture is loaded.
        /// </summary>
        public int? photoFk
        {
            get
            {
                if (this.Row != null)
                {
                    return (int?)mmType.GetNullableDbValue(this.Row["photoFk"]);
                }
                else
                {
                    return this._photoFk;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // The new key goes into the row first, so the Photograph getter, which reads
                    // photoFk, immediately sees it.
                    this.Row["photoFk"] = mmType.SetNullableDbValue(value);
                }
                this._photoFk = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("photoFk"));

                //reset the child property
                this._photograph = null;
                // Tells bound listeners that Photograph has changed. Their re-read then triggers a
                // fresh lazy load with the new key, because the cache was just cleared.
                this.OnPropertyChanged("Photograph");


            }
        }

        public byte[] Photograph
        {
            get
            {
                //lazy load                
                if (this._photograph == null)
                {
                    // Loading happens only when the key has a value and is greater than zero. For
                    // example, photoFk = 12 calls GetByPk(12), while null or 0 skips the lookup
                    // and returns null.
                    if (photoFk.HasValue)
                    {
                        if (photoFk.Value > 0)
                        {
                            // A new StoredFile business object is created for each load; nothing
                            // is shared between entities.
                            StoredFile objStoredFile = new StoredFile();
                            // The entity returned for the key supplies the bytes through FileData.
                            StoredFileEntity objStoredFileEntity = objStoredFile.GetByPk(photoFk.Value);
                            this._photograph = objStoredFileEntity.FileData;
                            // The event is raised only when bytes were found. The cache is set
                            // before the event, so a listener that reads Photograph again gets the
                            // cached array and does not start another load. If FileData is null,
                            // the cache stays null and every later read queries again.
                            if (this._photograph != null)
                                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Photograph"));

                        }
                    }
                }
                // Returns the cached array when present; otherwise returns the bytes just loaded,
                // or null when there is no key or no data.
                return this._photograph;



            }
        }

        #endregion // End of Public Properties 
    }
}
