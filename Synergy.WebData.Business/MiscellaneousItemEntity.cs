using System;
using System.ComponentModel;
using System.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business Entity. Contains business logic for manipulating
	/// values from the MiscellaneousItemEntity table
	/// </summary>
	public class MiscellaneousItemEntity : ABusinessEntity
	{

		 
		/// <summary>
		/// Backing variable for the adv_deliv Property
		/// </summary>
		private decimal? _adv_deliv;
		 
		/// <summary>
		/// adv_deliv Property. Simple property which stores and retrieves
		/// the adv_deliv value from the Row DataRow
		/// </summary>
		public decimal? adv_deliv
		{
			// When Row is null the entity works in memory and returns the backing field, so the
			// value survives without a data row.
			get
			{
				if (this.Row == null)
				{
				    return this._adv_deliv;
			    }
			    else
			    {
			        // DBNull in the row comes back as null here, so a missing column value reads
			        // as a null decimal rather than throwing.
			        return ((decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["adv_deliv"])));
			    }
		    }
		    set
		    {
		        // The row is written first and the backing field is always updated as well, so the
		        // in-memory copy matches the row.
		        if (this.Row != null)
		        {
		            // SetNullableDbValue turns a null value into DBNull for the column.
		            this.Row["adv_deliv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._adv_deliv = value;
		        // Listeners are notified on every assignment, even when the new value equals the
		        // old one.
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adv_deliv"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the IsActive Property
		/// </summary>
		private bool _isActive;
		 
		/// <summary>
		/// IsActive Property. Simple property which stores and retrieves
		/// the IsActive value from the Row DataRow
		/// </summary>
		public bool IsActive
		{
			get
			{
				if (this.Row == null)
				{
				    return this._isActive;
			    }
			    else
			    {
			        // IsActive is non-nullable, so the row value is converted to System.Boolean
			        // instead of being read as null.
			        return ((bool)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean")));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            // The value is stored directly because a bool can never be null and needs no
		            // DBNull conversion.
		            this.Row["IsActive"] = value;
		        }
		        this._isActive = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the master_id Property
		/// </summary>
		private int? _master_id;
		 
		/// <summary>
		/// master_id Property. Simple property which stores and retrieves
		/// the master_id value from the Row DataRow
		/// </summary>
		public int? master_id
		{
			get
			{
				if (this.Row == null)
				{
				    return this._master_id;
			    }
			    else
			    {
			        // A null master_id is allowed in the entity; the rules class is what reports
			        // it as missing.
			        return ((int?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["master_id"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["master_id"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._master_id = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("master_id"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the misdesc Property
		/// </summary>
		private string _misdesc;
		 
		/// <summary>
		/// misdesc Property. Simple property which stores and retrieves
		/// the misdesc value from the Row DataRow
		/// </summary>
		public string misdesc
		{
			get
			{
				if (this.Row == null)
				{
				    return this._misdesc;
			    }
			    else
			    {
			        // Text columns read back as null when the row holds DBNull.
			        return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["misdesc"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["misdesc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._misdesc = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("misdesc"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_crat Property
		/// </summary>
		private decimal? _pmi_crat;
		 
		/// <summary>
		/// pmi_crat Property. Simple property which stores and retrieves
		/// the pmi_crat value from the Row DataRow
		/// </summary>
		public decimal? pmi_crat
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_crat;
			    }
			    else
			    {
			        return ((decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_crat"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_crat"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_crat = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_crat"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_create Property
		/// </summary>
		private System.DateTime _pmi_create;
		 
		/// <summary>
		/// pmi_create Property. Simple property which stores and retrieves
		/// the pmi_create value from the Row DataRow
		/// </summary>
		public System.DateTime pmi_create
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_create;
			    }
			    else
			    {
			        // pmi_create is non-nullable, so the row value is converted to System.DateTime
			        // rather than surfacing as null.
			        return ((System.DateTime)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["pmi_create"], "System.DateTime")));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            // Stored without a nullable conversion, since a DateTime always has a value.
		            this.Row["pmi_create"] = value;
		        }
		        this._pmi_create = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_create"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_cuser Property
		/// </summary>
		private string _pmi_cuser;
		 
		/// <summary>
		/// pmi_cuser Property. Simple property which stores and retrieves
		/// the pmi_cuser value from the Row DataRow
		/// </summary>
		public string pmi_cuser
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_cuser;
			    }
			    else
			    {
			        return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_cuser"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_cuser = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_cuser"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_edit Property
		/// </summary>
		private System.DateTime? _pmi_edit;
		 
		/// <summary>
		/// pmi_edit Property. Simple property which stores and retrieves
		/// the pmi_edit value from the Row DataRow
		/// </summary>
		public System.DateTime? pmi_edit
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_edit;
			    }
			    else
			    {
			        // pmi_edit stays nullable, so a row that has never been edited reads back as
			        // null.
			        return ((System.DateTime?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_edit"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_edit = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_edit"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_euser Property
		/// </summary>
		private string _pmi_euser;
		 
		/// <summary>
		/// pmi_euser Property. Simple property which stores and retrieves
		/// the pmi_euser value from the Row DataRow
		/// </summary>
		public string pmi_euser
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_euser;
			    }
			    else
			    {
			        return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_euser"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_euser = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_euser"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_lcos Property
		/// </summary>
		private decimal? _pmi_lcos;
		 
		/// <summary>
		/// pmi_lcos Property. Simple property which stores and retrieves
		/// the pmi_lcos value from the Row DataRow
		/// </summary>
		public decimal? pmi_lcos
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_lcos;
			    }
			    else
			    {
			        return ((decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_lcos"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_lcos"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_lcos = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_lcos"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_pk Property
		/// </summary>
		private int _pmi_pk;
		 
		/// <summary>
		/// pmi_pk Property. Simple property which stores and retrieves
		/// the pmi_pk value from the Row DataRow
		/// </summary>
		public int pmi_pk
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_pk;
			    }
			    else
			    {
			        // The key is read as a non-nullable Int32.
			        return ((int)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["pmi_pk"], "System.Int32")));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            // Written directly because an int can never be null.
		            this.Row["pmi_pk"] = value;
		        }
		        this._pmi_pk = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_pk"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_qy Property
		/// </summary>
		private decimal? _pmi_qy;
		 
		/// <summary>
		/// pmi_qy Property. Simple property which stores and retrieves
		/// the pmi_qy value from the Row DataRow
		/// </summary>
		public decimal? pmi_qy
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_qy;
			    }
			    else
			    {
			        return ((decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_qy"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_qy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_qy = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_qy"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_scale Property
		/// </summary>
		private bool? _pmi_scale;
		 
		/// <summary>
		/// pmi_scale Property. Simple property which stores and retrieves
		/// the pmi_scale value from the Row DataRow
		/// </summary>
		public bool? pmi_scale
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_scale;
			    }
			    else
			    {
			        // pmi_scale is a nullable bool, so it has three states: true, false or null
			        // for DBNull.
			        return ((bool?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_scale"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_scale"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_scale = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_scale"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_subpkg Property
		/// </summary>
		private string _pmi_subpkg;
		 
		/// <summary>
		/// pmi_subpkg Property. Simple property which stores and retrieves
		/// the pmi_subpkg value from the Row DataRow
		/// </summary>
		public string pmi_subpkg
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_subpkg;
			    }
			    else
			    {
			        return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_subpkg"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_subpkg"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_subpkg = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_subpkg"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_tsel Property
		/// </summary>
		private decimal? _pmi_tsel;
		 
		/// <summary>
		/// pmi_tsel Property. Simple property which stores and retrieves
		/// the pmi_tsel value from the Row DataRow
		/// </summary>
		public decimal? pmi_tsel
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_tsel;
			    }
			    else
			    {
			        return ((decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_tsel"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_tsel"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_tsel = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_tsel"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_ucos Property
		/// </summary>
		private decimal? _pmi_ucos;
		 
		/// <summary>
		/// pmi_ucos Property. Simple property which stores and retrieves
		/// the pmi_ucos value from the Row DataRow
		/// </summary>
		public decimal? pmi_ucos
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_ucos;
			    }
			    else
			    {
			        return ((decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_ucos"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_ucos"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_ucos = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_ucos"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmi_unit Property
		/// </summary>
		private string _pmi_unit;
		 
		/// <summary>
		/// pmi_unit Property. Simple property which stores and retrieves
		/// the pmi_unit value from the Row DataRow
		/// </summary>
		public string pmi_unit
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmi_unit;
			    }
			    else
			    {
			        return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmi_unit"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmi_unit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmi_unit = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmi_unit"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmicode Property
		/// </summary>
		private string _pmicode;
		 
		/// <summary>
		/// pmicode Property. Simple property which stores and retrieves
		/// the pmicode value from the Row DataRow
		/// </summary>
		public string pmicode
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmicode;
			    }
			    else
			    {
			        return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["pmicode"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmicode"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._pmicode = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmicode"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the pmisid Property
		/// </summary>
		private int _pmisid;
		 
		/// <summary>
		/// pmisid Property. Simple property which stores and retrieves
		/// the pmisid value from the Row DataRow
		/// </summary>
		public int pmisid
		{
			get
			{
				if (this.Row == null)
				{
				    return this._pmisid;
			    }
			    else
			    {
			        // pmisid is read as a non-nullable Int32, the same way as pmi_pk.
			        return ((int)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["pmisid"], "System.Int32")));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["pmisid"] = value;
		        }
		        this._pmisid = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pmisid"));
		    }
		}
		 
		/// <summary>
		/// Backing variable for the sequence Property
		/// </summary>
		private decimal? _sequence;
		 
		/// <summary>
		/// sequence Property. Simple property which stores and retrieves
		/// the sequence value from the Row DataRow
		/// </summary>
		public decimal? sequence
		{
			get
			{
				if (this.Row == null)
				{
				    return this._sequence;
			    }
			    else
			    {
			        // sequence is a nullable decimal, so an unset row value reads as null.
			        return ((decimal?)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["sequence"])));
			    }
		    }
		    set
		    {
		        if (this.Row != null)
		        {
		            this.Row["sequence"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
		        }
		        this._sequence = value;
		        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sequence"));
		    }
		}
	} // End of MiscellaneousItemEntity class
}
