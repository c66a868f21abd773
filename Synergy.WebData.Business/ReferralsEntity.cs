using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Entity Generator Example Class
	/// </summary>
	[Serializable()]
	public class ReferralsEntity : ABusinessEntity 
	{
		#region Declarations

       // -- BEGIN CUSTOM CODE //


        // -- END CUSTOM CODE //

        #region property instance variables
        private bool _has_ordered;
        /// <summary>
        /// Backing fields are used only while the entity has no Row; once bound, the Row holds the
        /// value.
        /// </summary>
        private System.Nullable<System.DateTime> _redeem_date;
        private int _redeem_eveid;
        private string _redeem_user;
        private bool _redeemed;
        private System.Nullable<System.DateTime> _refby_create;
        private string _refby_cus_rep;
        private string _refby_cuser;
        private int _refby_cusid;
        private System.Nullable<System.DateTime> _refby_date;
        private System.Nullable<System.DateTime> _refby_edit;
        private string _refby_euser;
        private string _refby_name;
        private string _refby_user;
        private string _referee_cus_rep;
        private int _referee_cusid;
        private System.Nullable<System.DateTime> _referee_date;
        private string _referee_name;
        private string _referee_user;
        /// <summary>
        /// referral_id is the key column the update, delete and select-by-key commands send.
        /// </summary>
        private int _referral_id;
        #endregion

		#endregion

		#region Accessors/Modifiers
        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _has_ordered.
        /// </summary>
        /// <value>A bool representing the _has_ordered.</value>
        ///
        public bool has_ordered
        {
            // A DBNull in a non-nullable column is converted to the type's default rather than
            // thrown, so false here can mean either no order or no value.
            get { if (Row != null) return (bool)mmType.GetNonNullableDbValue(Row["has_ordered"], "System.Boolean"); return this._has_ordered;  }
            // The value is written to both the row and the field, so it survives if the entity is
            // later unbound from the row.
            set { if (Row != null) Row["has_ordered"] = value; this._has_ordered = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("has_ordered")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _redeem_date.
        /// </summary>
        /// <value>A System.Nullable<System.DateTime> representing the _redeem_date.</value>
        ///
        public System.Nullable<System.DateTime> redeem_date
        {
            // DBNull maps to a null DateTime, which keeps an unredeemed referral's date empty.
            get { if (Row != null) return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["redeem_date"]); return this._redeem_date;  }
            // SetNullableDbValue turns null into the database null before it reaches the row.
            set { if (Row != null) Row["redeem_date"] = mmType.SetNullableDbValue(value); this._redeem_date = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("redeem_date")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _redeem_eveid.
        /// </summary>
        /// <value>A int representing the _redeem_eveid.</value>
        ///
        public int redeem_eveid
        {
            // A null database value reads as 0, which the rules then report as a missing field.
            get { if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["redeem_eveid"], "System.Int32"); return this._redeem_eveid;  }
            set { if (Row != null) Row["redeem_eveid"] = value; this._redeem_eveid = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("redeem_eveid")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _redeem_user.
        /// </summary>
        /// <value>A string representing the _redeem_user.</value>
        ///
        public string redeem_user
        {
            // A string column can read back as null; rule checks on it must allow for that.
            get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["redeem_user"]); return this._redeem_user;  }
            set { if (Row != null) Row["redeem_user"] = mmType.SetNullableDbValue(value); this._redeem_user = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("redeem_user")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _redeemed.
        /// </summary>
        /// <value>A bool representing the _redeemed.</value>
        ///
        public bool redeemed
        {
            // Reads false for both unredeemed and null, since the getter cannot tell them apart.
            get { if (Row != null) return (bool)mmType.GetNonNullableDbValue(Row["redeemed"], "System.Boolean"); return this._redeemed;  }
            set { if (Row != null) Row["redeemed"] = value; this._redeemed = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("redeemed")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _refby_create.
        /// </summary>
        /// <value>A System.Nullable<System.DateTime> representing the _refby_create.</value>
        ///
        public System.Nullable<System.DateTime> refby_create
        {
            get { if (Row != null) return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["refby_create"]); return this._refby_create;  }
            set { if (Row != null) Row["refby_create"] = mmType.SetNullableDbValue(value); this._refby_create = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refby_create")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _refby_cus_rep.
        /// </summary>
        /// <value>A string representing the _refby_cus_rep.</value>
        ///
        public string refby_cus_rep
        {
            get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["refby_cus_rep"]); return this._refby_cus_rep;  }
            set { if (Row != null) Row["refby_cus_rep"] = mmType.SetNullableDbValue(value); this._refby_cus_rep = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refby_cus_rep")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _refby_cuser.
        /// </summary>
        /// <value>A string representing the _refby_cuser.</value>
        ///
        public string refby_cuser
        {
            get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["refby_cuser"]); return this._refby_cuser;  }
            set { if (Row != null) Row["refby_cuser"] = mmType.SetNullableDbValue(value); this._refby_cuser = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refby_cuser")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _refby_cusid.
        /// </summary>
        /// <value>A int representing the _refby_cusid.</value>
        ///
        public int refby_cusid
        {
            // Like the other int columns, 0 is returned for null and fails the required rule.
            get { if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["refby_cusid"], "System.Int32"); return this._refby_cusid;  }
            set { if (Row != null) Row["refby_cusid"] = value; this._refby_cusid = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refby_cusid")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _refby_date.
        /// </summary>
        /// <value>A System.Nullable<System.DateTime> representing the _refby_date.</value>
        ///
        public System.Nullable<System.DateTime> refby_date
        {
            get { if (Row != null) return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["refby_date"]); return this._refby_date;  }
            set { if (Row != null) Row["refby_date"] = mmType.SetNullableDbValue(value); this._refby_date = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refby_date")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _refby_edit.
        /// </summary>
        /// <value>A System.Nullable<System.DateTime> representing the _refby_edit.</value>
        ///
        public System.Nullable<System.DateTime> refby_edit
        {
            get { if (Row != null) return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["refby_edit"]); return this._refby_edit;  }
            set { if (Row != null) Row["refby_edit"] = mmType.SetNullableDbValue(value); this._refby_edit = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refby_edit")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _refby_euser.
        /// </summary>
        /// <value>A string representing the _refby_euser.</value>
        ///
        public string refby_euser
        {
            get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["refby_euser"]); return this._refby_euser;  }
            set { if (Row != null) Row["refby_euser"] = mmType.SetNullableDbValue(value); this._refby_euser = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refby_euser")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _refby_name.
        /// </summary>
        /// <value>A string representing the _refby_name.</value>
        ///
        public string refby_name
        {
            get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["refby_name"]); return this._refby_name;  }
            set { if (Row != null) Row["refby_name"] = mmType.SetNullableDbValue(value); this._refby_name = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refby_name")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _refby_user.
        /// </summary>
        /// <value>A string representing the _refby_user.</value>
        ///
        public string refby_user
        {
            get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["refby_user"]); return this._refby_user;  }
            set { if (Row != null) Row["refby_user"] = mmType.SetNullableDbValue(value); this._refby_user = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("refby_user")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _referee_cus_rep.
        /// </summary>
        /// <value>A string representing the _referee_cus_rep.</value>
        ///
        public string referee_cus_rep
        {
            get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["referee_cus_rep"]); return this._referee_cus_rep;  }
            set { if (Row != null) Row["referee_cus_rep"] = mmType.SetNullableDbValue(value); this._referee_cus_rep = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("referee_cus_rep")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _referee_cusid.
        /// </summary>
        /// <value>A int representing the _referee_cusid.</value>
        ///
        public int referee_cusid
        {
            get { if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["referee_cusid"], "System.Int32"); return this._referee_cusid;  }
            set { if (Row != null) Row["referee_cusid"] = value; this._referee_cusid = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("referee_cusid")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _referee_date.
        /// </summary>
        /// <value>A System.Nullable<System.DateTime> representing the _referee_date.</value>
        ///
        public System.Nullable<System.DateTime> referee_date
        {
            get { if (Row != null) return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["referee_date"]); return this._referee_date;  }
            set { if (Row != null) Row["referee_date"] = mmType.SetNullableDbValue(value); this._referee_date = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("referee_date")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _referee_name.
        /// </summary>
        /// <value>A string representing the _referee_name.</value>
        ///
        public string referee_name
        {
            get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["referee_name"]); return this._referee_name;  }
            set { if (Row != null) Row["referee_name"] = mmType.SetNullableDbValue(value); this._referee_name = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("referee_name")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _referee_user.
        /// </summary>
        /// <value>A string representing the _referee_user.</value>
        ///
        public string referee_user
        {
            get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["referee_user"]); return this._referee_user;  }
            set { if (Row != null) Row["referee_user"] = mmType.SetNullableDbValue(value); this._referee_user = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("referee_user")); }
        }

        /// <summary>
        /// This is an auto-generated read-write instance property.<br/>
        /// Gets or sets the _referral_id.
        /// </summary>
        /// <value>A int representing the _referral_id.</value>
        ///
        public int referral_id
        {
            // Before insert the database has not yet assigned a key, so this may read 0 until the
            // row is refreshed.
            get { if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["referral_id"], "System.Int32"); return this._referral_id;  }
            // Setting the key raises PropertyChanged like any other field, so bound views see the
            // new id.
            set { if (Row != null) Row["referral_id"] = value; this._referral_id = value; this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("referral_id")); }
        }

        #endregion
	}
}
