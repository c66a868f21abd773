namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data Entity View for displaying information from the MiscellaneousPackageDisplayView table.
	/// </summary>
	public class MiscellaneousPackageDisplayView : SynergyViewBase
	{
		/// <summary>
		/// Unlike the entity class, this view keeps every value in a field and reads no data row.
		/// </summary>
		private string _displayColor;
		 
		/// <summary>
		/// DisplayColor property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public string DisplayColor
		{
			get
			{
				return this._displayColor;
			}
			set
			{
				// The event is raised only when the value actually changes, unlike the entity,
				// which raises it on every assignment.
				if (this._displayColor != value)
				{
					this._displayColor = value;
					this.OnPropertyChanged("DisplayColor");
				}
			}
		}
		
		private byte[] _photograph;
		 
		/// <summary>
		/// Photograph property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public byte[] Photograph
		{
			get
			{
				return this._photograph;
			}
			set
			{
				// For a byte array this compares references, not contents, so a new array with the
				// same bytes still raises the event.
				if (this._photograph != value)
				{
					this._photograph = value;
					this.OnPropertyChanged("Photograph");
				}
			}
		}
		
		private int _pmisid;
		 
		/// <summary>
		/// pmisid property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public int pmisid
		{
			get
			{
				return this._pmisid;
			}
			set
			{
				if (this._pmisid != value)
				{
					this._pmisid = value;
					this.OnPropertyChanged("pmisid");
				}
			}
		}
		
		private string _pmidesc;
		 
		/// <summary>
		/// pmidesc property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public string pmidesc
		{
			get
			{
				return this._pmidesc;
			}
			set
			{
				if (this._pmidesc != value)
				{
					this._pmidesc = value;
					this.OnPropertyChanged("pmidesc");
				}
			}
		}
		
		/// <summary>
		/// pmi_tsel is a non-nullable decimal here, while the entity holds it as nullable, so a
		/// null value needs handling when copied into the view.
		/// </summary>
		private decimal _pmi_tsel;
		 
		/// <summary>
		/// pmi_tsel property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public decimal pmi_tsel
		{
			get
			{
				return this._pmi_tsel;
			}
			set
			{
				if (this._pmi_tsel != value)
				{
					this._pmi_tsel = value;
					this.OnPropertyChanged("pmi_tsel");
				}
			}
		}
		
		/// <summary>
		/// pmi_master is a string here, while the entity has an int? master_id.
		/// </summary>
		private string _pmi_master;
		 
		/// <summary>
		/// pmi_master property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public string pmi_master
		{
			get
			{
				return this._pmi_master;
			}
			set
			{
				if (this._pmi_master != value)
				{
					this._pmi_master = value;
					this.OnPropertyChanged("pmi_master");
				}
			}
		}
		
		private string _eventType;
		 
		/// <summary>
		/// EventType property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public string EventType
		{
			get
			{
				return this._eventType;
			}
			set
			{
				if (this._eventType != value)
				{
					this._eventType = value;
					this.OnPropertyChanged("EventType");
				}
			}
		}
		
		private decimal _pmi_serv;
		 
		/// <summary>
		/// pmi_serv property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public decimal pmi_serv
		{
			get
			{
				return this._pmi_serv;
			}
			set
			{
				if (this._pmi_serv != value)
				{
					this._pmi_serv = value;
					this.OnPropertyChanged("pmi_serv");
				}
			}
		}

		private bool _isActive;

		/// <summary>
		/// IsActive property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public bool IsActive
		{
			get
			{
				return this._isActive;
			}
			set
			{	
				if (this._isActive != value)
				{
					this._isActive = value;
					this.OnPropertyChanged("IsActive");
				}
			}
		}

		private string _pmi_cuser;

		/// <summary>
		/// pmi_cuser property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public string pmi_cuser
		{
			get
			{
				return this._pmi_cuser;
			}
			set
			{	
				if (this._pmi_cuser != value)
				{
					this._pmi_cuser = value;
					this.OnPropertyChanged("pmi_cuser");
				}
			}
		}

		/// <summary>
		/// pmi_create is nullable here, while the entity holds a non-nullable DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> _pmi_create;

		/// <summary>
		/// pmi_create property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public System.Nullable<System.DateTime> pmi_create
		{
			get
			{
				return this._pmi_create;
			}
			set
			{	
				// Nullable comparison treats two nulls as equal, so setting null over null raises
				// no event.
				if (this._pmi_create != value)
				{
					this._pmi_create = value;
					this.OnPropertyChanged("pmi_create");
				}
			}
		}

		private string _pmi_euser;

		/// <summary>
		/// pmi_euser property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public string pmi_euser
		{
			get
			{
				return this._pmi_euser;
			}
			set
			{	
				if (this._pmi_euser != value)
				{
					this._pmi_euser = value;
					this.OnPropertyChanged("pmi_euser");
				}
			}
		}

		private System.Nullable<System.DateTime> _pmi_edit;

		/// <summary>
		/// pmi_edit property. Simple property which stores and retrieves
		/// the value for the property.
		/// </summary>
		public System.Nullable<System.DateTime> pmi_edit
		{
			get
			{
				return this._pmi_edit;
			}
			set
			{	
				if (this._pmi_edit != value)
				{
					this._pmi_edit = value;
					this.OnPropertyChanged("pmi_edit");
				}
			}
		}

		/// <summary>
		/// Default Constructor for the MiscellaneousPackageDisplayView object
		/// </summary>
		public MiscellaneousPackageDisplayView()
		{
		}
	} //End of class 'MiscellaneousPackageDisplayView'
	
}
