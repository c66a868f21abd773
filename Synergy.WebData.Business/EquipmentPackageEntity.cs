using System.ComponentModel;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System;
                                
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Entity whose mapped properties read and write the entity's Row when one is attached, and
    /// otherwise keep the value in a private backing field, so the object works both bound to a
    /// data row and standing alone. Every setter updates both stores and raises PropertyChanged for
    /// its own name. PhotoFk and evt_code also clear a cached lookup and announce the property that
    /// depends on them. Photograph and EventType are read-only values fetched lazily from other
    /// tables through the business object's SQL data access object.
    /// </summary>
    public class EquipmentPackageEntity : ABusinessEntity, IIsActive
    {
    	#region PhotoFk property

        /// <summary>
        /// Backing store that the getter uses only while Row is null. The setter still writes it
        /// when a Row exists, but the getter then reads the column and ignores this field.
        /// </summary>
        private int? _photoFk;

        [mmPropertyMappingAttribute()]
        public int? PhotoFk 
        {
		    get 
		    {
				// The Row takes precedence, so with a row attached the column value is returned
				// even if _photoFk holds something different.
				if (this.Row != null)
					return (int?)mmType.GetNullableDbValue(this.Row["PhotoFk"]);
				
				return _photoFk;
            }

            set 
            { 
            	// Nullable values are passed through SetNullableDbValue before being stored in the
            	// column, as in every nullable setter here. The non-nullable setters further down
            	// assign the value directly.
            	if (this.Row != null)
				    this.Row["PhotoFk"] =mmType.SetNullableDbValue(value);
				
				_photoFk = value;
				// Clearing the photo cache makes the next Photograph read query StoredFiles with
				// the new key. Without it, the bytes loaded for the previous key would keep being
				// returned.
				_photograph = null;
				OnPropertyChanged(new PropertyChangedEventArgs("PhotoFk"));
				// Photograph is announced as well because its value follows PhotoFk, so bound
				// listeners learn that the image may have changed.
				OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));  
            }
        }
        
    	#endregion
    	#region Photograph property

        /// <summary>
        /// Cache for Photograph, where null means not loaded. Because a lookup that finds no data
        /// leaves it null, such a key is queried again on every read.
        /// </summary>
        private byte[] _photograph;

        [mmPropertyMappingAttribute()]
        public byte[] Photograph 
        {
		    get 
		    {   
                // A filled cache is returned without touching the database, until the PhotoFk
                // setter clears it.
                if (_photograph == null)
                {
                    // A null, zero or negative key skips the query, and the property returns the
                    // current cache, which is null right after PhotoFk was set.
                    if(PhotoFk.HasValue)
					    if (PhotoFk.Value > 0)
					    {
						    // The int key is formatted straight into the statement text; for
						    // PhotoFk 42 the statement ends in WHERE StoredFilesPk = 42.
						    string sql = string.Format(@"SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", 													      PhotoFk);
						
						    // Requires the business object's data access object for its
						    // DatabaseKey to be an mmDataAccessSql. Otherwise the as cast gives
						    // null, and the ExecScalar call on the next line throws a
						    // NullReferenceException.
						    mmDataAccessSql dataAccessSql = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
						    // The scalar result goes through GetNullableDbValue and is cast to
						    // byte[], so the FileData column must come back as binary data or
						    // null.
						    _photograph = (byte[])mmType.GetNullableDbValue(dataAccessSql.ExecScalar(sql));
						    // The event is raised only when data was found. It fires from inside
						    // the getter, so a listener that reads Photograph again gets the
						    // now-filled cache without a second query.
						    if (_photograph != null)
							    OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
					    }   
				}
				
				return _photograph;
            }
        }
        
    	#endregion
    	#region EventType property

        /// <summary>
        /// Cache for EventType: null means not yet looked up for the current code, and string.Empty
        /// means looked up with no matching row.
        /// </summary>
        private string _eventType;

        [mmPropertyMappingAttribute()]
        public string EventType 
        {
		    get 
		    {   
                // The cache is filled once per code; setting evt_code clears it.
                if (this.evt_code.IsNotEmpty() && _eventType == null)
                {
				    // Single quotes in the code are doubled before it is placed in the literal, so
				    // a code O'K appears as 'O''K' in the statement.
				    string sql = string.Format(@"select evt_text from evnttype where evt_code = '{0}'", evt_code.Replace("'", "''"));
								    
				    // Same requirement as for Photograph: the data access object must be an
				    // mmDataAccessSql, or ExecScalar is called on null.
				    mmDataAccessSql dataAccessSql = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
				    // The ?? string.Empty turns a missing evt_text into a non-null cache entry, so
				    // an unknown code costs one query instead of one per read.
				    _eventType = (string)mmType.GetNullableDbValue(dataAccessSql.ExecScalar(sql)) ?? string.Empty;	
				    
				    // Raised from inside the getter; a listener that reads EventType again
				    // receives the cached text and triggers no further query.
				    OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
                }
				
				// When evt_code is empty, no query runs and the current cache is returned, which
				// is null if evt_code was set since the last lookup.
				return _eventType;
            }
        }
        
    	#endregion
    	#region equnocost property

        private bool? _equnocost;

        [mmPropertyMappingAttribute()]
        public bool? equnocost 
        {
		    get 
		    {
				// The bool? cast lets a null from GetNullableDbValue through, so callers must
				// handle true, false and null.
				if (this.Row != null)
					return (bool?)mmType.GetNullableDbValue(this.Row["equnocost"]);
				
				return _equnocost;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["equnocost"] =mmType.SetNullableDbValue(value);
				
				// As in every setter here, the field is updated even when a Row exists, so
				// detaching the Row later leaves the last value set through this property.
				_equnocost = value;
				OnPropertyChanged(new PropertyChangedEventArgs("equnocost"));
            }
        }
        
    	#endregion
    	#region evt_code property

        private string _evt_code;

        [mmPropertyMappingAttribute()]
        public string evt_code 
        {
		    get 
		    {
				// evt_code drives the EventType lookup, so what this getter returns is the code
				// that lookup uses.
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["evt_code"]);
				
				return _evt_code;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["evt_code"] =mmType.SetNullableDbValue(value);
				
				_evt_code = value;
				// Dropping the cached text makes the next EventType read look up the new code.
				// This setter is the only place that clears it, so a change made directly on
				// Row["evt_code"] keeps the old text until evt_code is set through this property.
				_eventType = null;
				OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
				// EventType is announced because its value depends on evt_code.
				OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
            }
        }
        
    	#endregion
    	#region IsActive property

        /// <summary>
        /// A non-nullable flag, so it reads false while no Row is attached and nothing has been
        /// set.
        /// </summary>
        private bool _isActive;

        [mmPropertyMappingAttribute()]
        public bool IsActive 
        {
		    get 
		    {
				if (this.Row != null)
					return (bool)mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
				
				return _isActive;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["IsActive"] = value;
				
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }
        
    	#endregion
    	#region master property

        private string _master;

        [mmPropertyMappingAttribute()]
        public string master 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["master"]);
				
				return _master;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["master"] =mmType.SetNullableDbValue(value);
				
				_master = value;
				OnPropertyChanged(new PropertyChangedEventArgs("master"));
            }
        }
        
    	#endregion
    	#region peq_bap property

        private string _peq_bap;

        [mmPropertyMappingAttribute()]
        public string peq_bap 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_bap"]);
				
				return _peq_bap;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_bap"] =mmType.SetNullableDbValue(value);
				
				_peq_bap = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_bap"));
            }
        }
        
    	#endregion
    	#region peq_bmin property

        private string _peq_bmin;

        [mmPropertyMappingAttribute()]
        public string peq_bmin 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_bmin"]);
				
				return _peq_bmin;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_bmin"] =mmType.SetNullableDbValue(value);
				
				_peq_bmin = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_bmin"));
            }
        }
        
    	#endregion
    	#region peq_create property

        /// <summary>
        /// Nullable DateTime field; it stays null until set or read from a row.
        /// </summary>
        private DateTime? _peq_create;

        [mmPropertyMappingAttribute()]
        public DateTime? peq_create 
        {
		    get 
		    {
				// The DateTime? cast passes a null from the helper through, so an empty column
				// reads as null rather than DateTime.MinValue.
				if (this.Row != null)
					return (DateTime?)mmType.GetNullableDbValue(this.Row["peq_create"]);
				
				return _peq_create;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_create"] =mmType.SetNullableDbValue(value);
				
				_peq_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_create"));
            }
        }
        
    	#endregion
    	#region peq_cuser property

        private string _peq_cuser;

        [mmPropertyMappingAttribute()]
        public string peq_cuser 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_cuser"]);
				
				return _peq_cuser;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_cuser"] =mmType.SetNullableDbValue(value);
				
				_peq_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_cuser"));
            }
        }
        
    	#endregion
    	#region peq_desc property

        private string _peq_desc;

        [mmPropertyMappingAttribute()]
        public string peq_desc 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_desc"]);
				
				return _peq_desc;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_desc"] =mmType.SetNullableDbValue(value);
				
				_peq_desc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_desc"));
            }
        }
        
    	#endregion
    	#region peq_eap property

        private string _peq_eap;

        [mmPropertyMappingAttribute()]
        public string peq_eap 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_eap"]);
				
				return _peq_eap;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_eap"] =mmType.SetNullableDbValue(value);
				
				_peq_eap = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_eap"));
            }
        }
        
    	#endregion
    	#region peq_edit property

        private DateTime? _peq_edit;

        [mmPropertyMappingAttribute()]
        public DateTime? peq_edit 
        {
		    get 
		    {
				if (this.Row != null)
					return (DateTime?)mmType.GetNullableDbValue(this.Row["peq_edit"]);
				
				return _peq_edit;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_edit"] =mmType.SetNullableDbValue(value);
				
				_peq_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_edit"));
            }
        }
        
    	#endregion
    	#region peq_ehr property

        private string _peq_ehr;

        [mmPropertyMappingAttribute()]
        public string peq_ehr 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_ehr"]);
				
				return _peq_ehr;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_ehr"] =mmType.SetNullableDbValue(value);
				
				_peq_ehr = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_ehr"));
            }
        }
        
    	#endregion
    	#region peq_emin property

        private string _peq_emin;

        [mmPropertyMappingAttribute()]
        public string peq_emin 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_emin"]);
				
				return _peq_emin;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_emin"] =mmType.SetNullableDbValue(value);
				
				_peq_emin = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_emin"));
            }
        }
        
    	#endregion
    	#region peq_euser property

        private string _peq_euser;

        [mmPropertyMappingAttribute()]
        public string peq_euser 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_euser"]);
				
				return _peq_euser;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_euser"] =mmType.SetNullableDbValue(value);
				
				_peq_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_euser"));
            }
        }
        
    	#endregion
    	#region peq_fixed property

        /// <summary>
        /// Nullable decimal, unlike the non-nullable decimals that follow. A null here stays null
        /// instead of reading as 0.
        /// </summary>
        private decimal? _peq_fixed;

        [mmPropertyMappingAttribute()]
        public decimal? peq_fixed 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["peq_fixed"]);
				
				return _peq_fixed;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_fixed"] =mmType.SetNullableDbValue(value);
				
				_peq_fixed = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_fixed"));
            }
        }
        
    	#endregion
    	#region peq_gcos property

        /// <summary>
        /// One of several non-nullable decimals. Without a Row and before any set, they read as 0.
        /// </summary>
        private decimal _peq_gcos;

        [mmPropertyMappingAttribute()]
        public decimal peq_gcos 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal)mmType.GetNonNullableDbValue(this.Row["peq_gcos"], "System.Decimal");
				
				return _peq_gcos;
            }

            set 
            { 
            	// Decimal values are written directly into the column; a null cannot reach this
            	// path because the property type is not nullable.
            	if (this.Row != null)
				    this.Row["peq_gcos"] = value;
				
				_peq_gcos = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_gcos"));
            }
        }
        
    	#endregion
    	#region peq_ggrs property

        private decimal _peq_ggrs;

        [mmPropertyMappingAttribute()]
        public decimal peq_ggrs 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal)mmType.GetNonNullableDbValue(this.Row["peq_ggrs"], "System.Decimal");
				
				return _peq_ggrs;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_ggrs"] = value;
				
				_peq_ggrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_ggrs"));
            }
        }
        
    	#endregion
    	#region peq_gpct property

        private decimal _peq_gpct;

        [mmPropertyMappingAttribute()]
        public decimal peq_gpct 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal)mmType.GetNonNullableDbValue(this.Row["peq_gpct"], "System.Decimal");
				
				return _peq_gpct;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_gpct"] = value;
				
				_peq_gpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_gpct"));
            }
        }
        
    	#endregion
    	#region peq_gsel property

        private decimal _peq_gsel;

        [mmPropertyMappingAttribute()]
        public decimal peq_gsel 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal)mmType.GetNonNullableDbValue(this.Row["peq_gsel"], "System.Decimal");
				
				return _peq_gsel;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_gsel"] = value;
				
				_peq_gsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_gsel"));
            }
        }
        
    	#endregion
    	#region peq_master property

        private string _peq_master;

        [mmPropertyMappingAttribute()]
        public string peq_master 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_master"]);
				
				return _peq_master;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_master"] =mmType.SetNullableDbValue(value);
				
				_peq_master = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_master"));
            }
        }
        
    	#endregion
    	#region peq_note property

        private string _peq_note;

        [mmPropertyMappingAttribute()]
        public string peq_note 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peq_note"]);
				
				return _peq_note;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_note"] =mmType.SetNullableDbValue(value);
				
				_peq_note = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_note"));
            }
        }
        
    	#endregion
    	#region peq_scale property

        /// <summary>
        /// Nullable flag that, like equnocost, can be true, false or null.
        /// </summary>
        private bool? _peq_scale;

        [mmPropertyMappingAttribute()]
        public bool? peq_scale 
        {
		    get 
		    {
				if (this.Row != null)
					return (bool?)mmType.GetNullableDbValue(this.Row["peq_scale"]);
				
				return _peq_scale;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_scale"] =mmType.SetNullableDbValue(value);
				
				_peq_scale = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_scale"));
            }
        }
        
    	#endregion
    	#region peq_serv property

        /// <summary>
        /// Nullable decimal; while no Row is attached, an unset value reads as null.
        /// </summary>
        private decimal? _peq_serv;

        [mmPropertyMappingAttribute()]
        public decimal? peq_serv 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["peq_serv"]);
				
				return _peq_serv;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_serv"] =mmType.SetNullableDbValue(value);
				
				_peq_serv = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_serv"));
            }
        }
        
    	#endregion
    	#region peq_takedo property

        private decimal? _peq_takedo;

        [mmPropertyMappingAttribute()]
        public decimal? peq_takedo 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["peq_takedo"]);
				
				return _peq_takedo;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_takedo"] =mmType.SetNullableDbValue(value);
				
				_peq_takedo = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_takedo"));
            }
        }
        
    	#endregion
    	#region peq_tcos property

        private decimal _peq_tcos;

        [mmPropertyMappingAttribute()]
        public decimal peq_tcos 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal)mmType.GetNonNullableDbValue(this.Row["peq_tcos"], "System.Decimal");
				
				return _peq_tcos;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_tcos"] = value;
				
				_peq_tcos = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_tcos"));
            }
        }
        
    	#endregion
    	#region peq_tgrs property

        private decimal _peq_tgrs;

        [mmPropertyMappingAttribute()]
        public decimal peq_tgrs 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal)mmType.GetNonNullableDbValue(this.Row["peq_tgrs"], "System.Decimal");
				
				return _peq_tgrs;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_tgrs"] = value;
				
				_peq_tgrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_tgrs"));
            }
        }
        
    	#endregion
    	#region peq_tpct property

        private decimal _peq_tpct;

        [mmPropertyMappingAttribute()]
        public decimal peq_tpct 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal)mmType.GetNonNullableDbValue(this.Row["peq_tpct"], "System.Decimal");
				
				return _peq_tpct;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_tpct"] = value;
				
				_peq_tpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_tpct"));
            }
        }
        
    	#endregion
    	#region peq_tsel property

        private decimal _peq_tsel;

        [mmPropertyMappingAttribute()]
        public decimal peq_tsel 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal)mmType.GetNonNullableDbValue(this.Row["peq_tsel"], "System.Decimal");
				
				return _peq_tsel;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_tsel"] = value;
				
				_peq_tsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_tsel"));
            }
        }
        
    	#endregion
    	#region peq_turnar property

        private decimal? _peq_turnar;

        [mmPropertyMappingAttribute()]
        public decimal? peq_turnar 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["peq_turnar"]);
				
				return _peq_turnar;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peq_turnar"] =mmType.SetNullableDbValue(value);
				
				_peq_turnar = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peq_turnar"));
            }
        }
        
    	#endregion
    	#region peqdesc property

        private string _peqdesc;

        [mmPropertyMappingAttribute()]
        public string peqdesc 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peqdesc"]);
				
				return _peqdesc;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peqdesc"] =mmType.SetNullableDbValue(value);
				
				_peqdesc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peqdesc"));
            }
        }
        
    	#endregion
    	#region peqrevcode property

        private string _peqrevcode;

        [mmPropertyMappingAttribute()]
        public string peqrevcode 
        {
		    get 
		    {
				if (this.Row != null)
					return (string)mmType.GetNullableDbValue(this.Row["peqrevcode"]);
				
				return _peqrevcode;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["peqrevcode"] =mmType.SetNullableDbValue(value);
				
				_peqrevcode = value;
				OnPropertyChanged(new PropertyChangedEventArgs("peqrevcode"));
            }
        }
        
    	#endregion
    	#region pequid property

        /// <summary>
        /// Non-nullable int that reads 0 while no Row is attached and nothing has been set.
        /// </summary>
        private int _pequid;

        [mmPropertyMappingAttribute()]
        public int pequid 
        {
		    get 
		    {
				if (this.Row != null)
					return (int)mmType.GetNonNullableDbValue(this.Row["pequid"], "System.Int32");
				
				return _pequid;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["pequid"] = value;
				
				_pequid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pequid"));
            }
        }
        
    	#endregion
    	#region setup property

        /// <summary>
        /// Nullable decimal read through GetNullableDbValue, following the same row-or-field
        /// pattern as the other nullable columns.
        /// </summary>
        private decimal? _setup;

        [mmPropertyMappingAttribute()]
        public decimal? setup 
        {
		    get 
		    {
				if (this.Row != null)
					return (decimal?)mmType.GetNullableDbValue(this.Row["setup"]);
				
				return _setup;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["setup"] =mmType.SetNullableDbValue(value);
				
				_setup = value;
				OnPropertyChanged(new PropertyChangedEventArgs("setup"));
            }
        }
        
    	#endregion
    	#region timestamp_column property
    	
    	/// <summary>
    	/// Read-only and without a backing field. Nothing in this class writes the column, and its
    	/// bytes are returned as the helper yields them.
    	/// </summary>
    	[mmPropertyMappingAttribute()]
        public byte[] timestamp_column 
        {
		    get 
		    {
				if (this.Row != null)
					return (byte[])mmType.GetNullableDbValue(this.Row["timestamp_column"]);
				
				// Without a Row there is no stored value, so null is returned.
				return null;
            }
        }
        
    	#endregion
    	#region use_rental property

        /// <summary>
        /// Nullable flag, the last mapped column, following the same row-or-field pattern as the
        /// other nullable columns.
        /// </summary>
        private bool? _use_rental;

        [mmPropertyMappingAttribute()]
        public bool? use_rental 
        {
		    get 
		    {
				if (this.Row != null)
					return (bool?)mmType.GetNullableDbValue(this.Row["use_rental"]);
				
				return _use_rental;
            }

            set 
            { 
            	if (this.Row != null)
				    this.Row["use_rental"] =mmType.SetNullableDbValue(value);
				
				_use_rental = value;
				// Only the property's own name is announced; no other property here depends on
				// use_rental.
				OnPropertyChanged(new PropertyChangedEventArgs("use_rental"));
            }
        }
        
    	#endregion
    }    
}
