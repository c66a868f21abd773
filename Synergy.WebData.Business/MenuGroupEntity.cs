using System;
using System.ComponentModel;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Each property reads and writes the attached DataRow when Row is set, and a private field
    /// otherwise. Setters write both, so after Row is detached a getter returns the last value set
    /// through this object, not what the row held.
    /// </summary>
    [Serializable]
    public class MenuGroupEntity : ABusinessEntity
    {
        #region Constructors

        public MenuGroupEntity()
        {

        }

        #endregion Constructors
        
        #region Private Properties

        /// <summary>
        /// Backing fields used only while no DataRow is attached.
        /// </summary>
        private Int32? _photoFk;
        /// <summary>
        /// Not a column: a cache of the stored file's bytes, filled on first read of Photograph and
        /// cleared whenever photoFk is set.
        /// </summary>
        private byte[] _photograph;
        private System.Boolean? _grponlypic;
        private System.String _men_code;
        private System.DateTime? _men_create;
        private System.String _men_cuser;
        private System.DateTime? _men_edit;
        private System.String _men_euser;
        private System.String _men_group;
        private System.String _men_master;
        private System.String _men_pict;
        private System.Int32 _men_pk;
        private System.Boolean _men_web;
        private System.Boolean? _print_book;
        private System.Decimal _print_ord;
        private System.String _rev_code;
        private System.String _web_code;
        private System.String _web_desc;
        private System.String _web_group;
        private System.Decimal? _web_price;
        private System.Decimal? _web_sequence;
        private System.Boolean _isActive;
        
        #endregion Private Properties

        #region Business Properties

		/// <summary>
		/// The DataRow stored value for the photoFk property.
		/// </summary>
		public Int32? photoFk
		{
			get
			{
				// GetNullableDbValue turns a database null in the row into a C# null.
				return (Int32?)(Row == null ? _photoFk : mmType.GetNullableDbValue(Row["photoFk"]));
			}

			set
			{
				// SetNullableDbValue stores a C# null as a database null in the row.
				if (Row != null)
					Row["photoFk"] = mmType.SetNullableDbValue(value);
				_photoFk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("photoFk"));

			    // Drops the cached bytes so the next read loads the file for the new key.
			    // "Photograph" is raised on every set, even when the key is unchanged, so bound
			    // images refresh.
			    _photograph = null;
			    OnPropertyChanged("Photograph");
            }
        }


        /// <summary>
        /// Read-only and loaded lazily. It returns null when photoFk is null or not above zero.
        /// While the cache is null and the key is positive, each read queries StoredFile again.
        /// </summary>
        public byte[] Photograph
        {
            get
            {
                if (_photograph == null)
                {
                    if (this.photoFk.HasValue)
                    {
                        // A key of zero or below means no photo, and no lookup is made.
                        if (this.photoFk.Value > 0)
                        {
                            StoredFile storedFile = new StoredFile();
                            var ent = storedFile.GetByPk(this.photoFk.Value);
                            this._photograph = ent.FileData;
                            // Raised from inside the getter to tell bound listeners the bytes have
                            // now arrived.
                            if (_photograph != null)
                                OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
                        }

                    }
                }

                return _photograph;
            }
        }
        
		/// <summary>
		/// The DataRow stored value for the grponlypic property.
		/// </summary>
		public System.Boolean? grponlypic
		{
			get
			{
				return (System.Boolean?)(Row == null ? _grponlypic : mmType.GetNullableDbValue(Row["grponlypic"]));
			}

			set
			{
				if (Row != null)
					Row["grponlypic"] = mmType.SetNullableDbValue(value);
				_grponlypic = value;
				OnPropertyChanged(new PropertyChangedEventArgs("grponlypic"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_code property.
		/// </summary>
		public System.String men_code
		{
			get
			{
				return (System.String)(Row == null ? _men_code : mmType.GetNullableDbValue(Row["men_code"]));
			}

			set
			{
				if (Row != null)
					Row["men_code"] = mmType.SetNullableDbValue(value);
				_men_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_code"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_create property.
		/// </summary>
		public System.DateTime? men_create
		{
			get
			{
				return (System.DateTime?)(Row == null ? _men_create : mmType.GetNullableDbValue(Row["men_create"]));
			}

			set
			{
				if (Row != null)
					Row["men_create"] = mmType.SetNullableDbValue(value);
				_men_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_create"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_cuser property.
		/// </summary>
		public System.String men_cuser
		{
			get
			{
				return (System.String)(Row == null ? _men_cuser : mmType.GetNullableDbValue(Row["men_cuser"]));
			}

			set
			{
				if (Row != null)
					Row["men_cuser"] = mmType.SetNullableDbValue(value);
				_men_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_cuser"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_edit property.
		/// </summary>
		public System.DateTime? men_edit
		{
			get
			{
				return (System.DateTime?)(Row == null ? _men_edit : mmType.GetNullableDbValue(Row["men_edit"]));
			}

			set
			{
				if (Row != null)
					Row["men_edit"] = mmType.SetNullableDbValue(value);
				_men_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_edit"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_euser property.
		/// </summary>
		public System.String men_euser
		{
			get
			{
				return (System.String)(Row == null ? _men_euser : mmType.GetNullableDbValue(Row["men_euser"]));
			}

			set
			{
				if (Row != null)
					Row["men_euser"] = mmType.SetNullableDbValue(value);
				_men_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_euser"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_group property.
		/// </summary>
		public System.String men_group
		{
			get
			{
				return (System.String)(Row == null ? _men_group : mmType.GetNullableDbValue(Row["men_group"]));
			}

			set
			{
				if (Row != null)
					Row["men_group"] = mmType.SetNullableDbValue(value);
				_men_group = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_group"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_master property.
		/// </summary>
		public System.String men_master
		{
			get
			{
				return (System.String)(Row == null ? _men_master : mmType.GetNullableDbValue(Row["men_master"]));
			}

			set
			{
				if (Row != null)
					Row["men_master"] = mmType.SetNullableDbValue(value);
				_men_master = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_master"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_pict property.
		/// </summary>
		public System.String men_pict
		{
			get
			{
				return (System.String)(Row == null ? _men_pict : mmType.GetNullableDbValue(Row["men_pict"]));
			}

			set
			{
				if (Row != null)
					Row["men_pict"] = mmType.SetNullableDbValue(value);
				_men_pict = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_pict"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_pk property.
		/// </summary>
		public System.Int32 men_pk
		{
			get
			{
				// Non-nullable column: the typed overload is used because a null result cannot be
				// cast to Int32.
				return (System.Int32)(Row == null ? _men_pk : mmType.GetNonNullableDbValue(Row["men_pk"], "System.Int32"));
			}

			set
			{
				// Written raw, without SetNullableDbValue, because an Int32 can never be null.
				if (Row != null)
					Row["men_pk"] = value;
				_men_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_pk"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the men_web property.
		/// </summary>
		public System.Boolean men_web
		{
			get
			{
				return (System.Boolean)(Row == null ? _men_web : mmType.GetNonNullableDbValue(Row["men_web"], "System.Boolean"));
			}

			set
			{
				if (Row != null)
					Row["men_web"] = value;
				_men_web = value;
				OnPropertyChanged(new PropertyChangedEventArgs("men_web"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the print_book property.
		/// </summary>
		public System.Boolean? print_book
		{
			get
			{
				return (System.Boolean?)(Row == null ? _print_book : mmType.GetNullableDbValue(Row["print_book"]));
			}

			set
			{
				if (Row != null)
					Row["print_book"] = mmType.SetNullableDbValue(value);
				_print_book = value;
				OnPropertyChanged(new PropertyChangedEventArgs("print_book"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the print_ord property.
		/// </summary>
		public System.Decimal print_ord
		{
			get
			{
				return (System.Decimal)(Row == null ? _print_ord : mmType.GetNonNullableDbValue(Row["print_ord"], "System.Decimal"));
			}

			set
			{
				if (Row != null)
					Row["print_ord"] = value;
				_print_ord = value;
				OnPropertyChanged(new PropertyChangedEventArgs("print_ord"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the rev_code property.
		/// </summary>
		public System.String rev_code
		{
			get
			{
				return (System.String)(Row == null ? _rev_code : mmType.GetNullableDbValue(Row["rev_code"]));
			}

			set
			{
				if (Row != null)
					Row["rev_code"] = mmType.SetNullableDbValue(value);
				_rev_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("rev_code"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the web_code property.
		/// </summary>
		public System.String web_code
		{
			get
			{
				return (System.String)(Row == null ? _web_code : mmType.GetNullableDbValue(Row["web_code"]));
			}

			set
			{
				if (Row != null)
					Row["web_code"] = mmType.SetNullableDbValue(value);
				_web_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("web_code"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the web_desc property.
		/// </summary>
		public System.String web_desc
		{
			get
			{
				return (System.String)(Row == null ? _web_desc : mmType.GetNullableDbValue(Row["web_desc"]));
			}

			set
			{
				if (Row != null)
					Row["web_desc"] = mmType.SetNullableDbValue(value);
				_web_desc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("web_desc"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the web_group property.
		/// </summary>
		public System.String web_group
		{
			get
			{
				return (System.String)(Row == null ? _web_group : mmType.GetNullableDbValue(Row["web_group"]));
			}

			set
			{
				if (Row != null)
					Row["web_group"] = mmType.SetNullableDbValue(value);
				_web_group = value;
				OnPropertyChanged(new PropertyChangedEventArgs("web_group"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the web_price property.
		/// </summary>
		public System.Decimal? web_price
		{
			get
			{
				return (System.Decimal?)(Row == null ? _web_price : mmType.GetNullableDbValue(Row["web_price"]));
			}

			set
			{
				if (Row != null)
					Row["web_price"] = mmType.SetNullableDbValue(value);
				_web_price = value;
				OnPropertyChanged(new PropertyChangedEventArgs("web_price"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the web_sequence property.
		/// </summary>
		public System.Decimal? web_sequence
		{
			get
			{
				return (System.Decimal?)(Row == null ? _web_sequence : mmType.GetNullableDbValue(Row["web_sequence"]));
			}

			set
			{
				if (Row != null)
					Row["web_sequence"] = mmType.SetNullableDbValue(value);
				_web_sequence = value;
				OnPropertyChanged(new PropertyChangedEventArgs("web_sequence"));
			}
		}

		/// <summary>
		/// The DataRow stored value for the IsActive property.
		/// </summary>
		public System.Boolean IsActive
		{
			get
			{
				return (System.Boolean)(Row == null ? _isActive : mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"));
			}

			set
			{
				if (Row != null)
					Row["IsActive"] = value;
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

        #endregion Business Properties

    }
}
