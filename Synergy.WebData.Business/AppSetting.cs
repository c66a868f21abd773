/*
 * Maps rows of the AppSettings table to AppSettingEntity objects and provides the queries that
 * read and update them. Each entity property reads from its attached data row when one is present
 * and from a private field otherwise, and every setter writes to both and raises PropertyChanged.
 * The AppSetting business object wraps that entity and picks a local or WCF data access object. It
 * also fills defaults for new rows and loads the site name at construction, so most lookups are
 * scoped to that site. GetAppSettingValue reads a single value and decrypts flagged settings;
 * UpdateAppSetting saves a new value and then clears the settings cache.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
namespace Synergy.WebData.Business
{
	/// <summary>
    /// Summary description for AppSettingEntity.
    /// </summary>
    [Serializable()]
    public class AppSettingEntity : ABusinessEntity
    {
		#region Private Instance Variables
		/// <summary>
		/// These backing fields supply values only while no data row is attached; once a row is
		/// set, the getters ignore them even though the setters keep updating them.
		/// </summary>
		private string _code;
		private string _appSetting;
		private int _appSettingsPK;
		private string _appSettingValue;
		private int _codesFK;
		private DateTime? _created;
		private string _createdBy;
		private DateTime? _edited;
		private string _editedBy;
		private bool _isActive;
		private bool _isEncrypted;
		private string _notes;
		private string _webSite;
		#endregion

		#region Public Event Handlers
		#endregion

		#region Public Properties
		/// <summary>
		/// The setter stores Code in the row as is, unlike most string properties here, which pass
		/// through SetNullableDbValue first.
		/// </summary>
		public string Code
		{
			get
			{
				if (this.Row != null)
				{
					return (string)this.Row["Code"].GetNullableDbValue();
				}
				return this._code;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Code"] = value;
				}
				this._code = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("Code"));
			}
		}
		public string AppSetting
		{
			get
			{
				if (this.Row != null)
				{
					return (string)this.Row["AppSetting"].GetNullableDbValue();
				}
				return this._appSetting;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["AppSetting"] = value.SetNullableDbValue();
				}
				this._appSetting = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("AppSetting"));
			}
		}
		public int AppSettingsPK
		{
			get
			{
				if (this.Row != null)
				{
					// Key and flag columns are read with GetNonNullableDbValue and a target type
					// name, so they come back as plain int or bool rather than nullable values.
					return (int)this.Row["AppSettingsPK"].GetNonNullableDbValue("System.Int32");
				}
				return this._appSettingsPK;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["AppSettingsPK"] = value;
				}
				this._appSettingsPK = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("AppSettingsPK"));
			}
		}
		public string AppSettingValue
		{
			get
			{
				if (this.Row != null)
				{
					return (string)this.Row["AppSettingValue"].GetNullableDbValue();
				}
				return this._appSettingValue;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["AppSettingValue"] = value.SetNullableDbValue();
				}
				this._appSettingValue = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("AppSettingValue"));
			}
		}
		public int CodesFK
		{
			get
			{
				if (this.Row != null)
				{
					return (int)this.Row["CodesFK"].GetNonNullableDbValue("System.Int32");
				}
				return this._codesFK;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["CodesFK"] = value;
				}
				this._codesFK = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("CodesFK"));
			}
		}
		public DateTime? Created
		{
			get
			{
				if (this.Row != null)
				{
					return (DateTime?)this.Row["Created"].GetNullableDbValue();
				}
				return this._created;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Created"] = value.SetNullableDbValue();
				}
				this._created = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("Created"));
			}
		}
		public string CreatedBy
		{
			get
			{
				if (this.Row != null)
				{
					return (string)this.Row["CreatedBy"].GetNullableDbValue();
				}
				return this._createdBy;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["CreatedBy"] = value.SetNullableDbValue();
				}
				this._createdBy = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("CreatedBy"));
			}
		}
		public DateTime? Edited
		{
			get
			{
				if (this.Row != null)
				{
					return (DateTime?)this.Row["Edited"].GetNullableDbValue();
				}
				return this._edited;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Edited"] = value.SetNullableDbValue();
				}
				this._edited = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("Edited"));
			}
		}
		public string EditedBy
		{
			get
			{
				if (this.Row != null)
				{
					return (string)this.Row["EditedBy"].GetNullableDbValue();
				}
				return this._editedBy;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["EditedBy"] = value.SetNullableDbValue();
				}
				this._editedBy = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("EditedBy"));
			}
		}
		public bool IsActive
		{
			get
			{
				if (this.Row != null)
				{
					return (bool)this.Row["IsActive"].GetNonNullableDbValue("System.Boolean");
				}
				return this._isActive;
			}
			set
			{
				if (this.Row != null)
				{
					// Booleans are written straight into the row without SetNullableDbValue,
					// matching their non-nullable read.
					this.Row["IsActive"] = value;
				}
				this._isActive = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("IsActive"));
			}
		}
		public bool IsEncrypted
		{
			get
			{
				if (this.Row != null)
				{
					return (bool)this.Row["IsEncrypted"].GetNonNullableDbValue("System.Boolean");
				}
				return this._isEncrypted;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["IsEncrypted"] = value;
				}
				this._isEncrypted = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("IsEncrypted"));
			}
		}
		public string Notes
		{
			get
			{
				if (this.Row != null)
				{
					return (string)this.Row["Notes"].GetNullableDbValue();
				}
				return this._notes;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Notes"] = value.SetNullableDbValue();
				}
				this._notes = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("Notes"));
			}
		}
		public string WebSite
		{
			get
			{
				if (this.Row != null)
				{
					return (string)this.Row["WebSite"].GetNullableDbValue();
				}
				return this._webSite;
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["WebSite"] = (value.SetNullableDbValue());
				}
				this._webSite = value;
				this.OnPropertyChanged( new PropertyChangedEventArgs("WebSite"));
			}
		}
		#endregion
	}
    /// <summary>
	/// Summary description for AppSettingBusinessEntity.
	/// </summary>
	public class AppSetting : ABusinessObjectGeneric<AppSettingEntity>
	{
		#region Private Instance Variables
		/// <summary>
		/// One entity instance is reused for the life of the object; it is created on the first
		/// read of Entity.
		/// </summary>
		private AppSettingEntity _entity;
		#endregion

		#region Public Properties
		public override AppSettingEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					this._entity = this.CreateEntityObject();
				}
				// Rebinding on every read keeps the entity pointed at the DataRow the object holds
				// now, even if DataRow changed since the last read.
				this._entity.SetDataRow(this.DataRow);
				return this._entity;
			}
			set
			{
				_entity = value;
				// Assigning an entity makes its row the object's DataRow; assigning null clears
				// DataRow as well.
				if (_entity != null)
				{
					this.DataRow = this._entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}
		public new virtual AppSettingRules Rules
		{
			get
			{return (AppSettingRules)this.BusinessRuleObj;}
			set{this.BusinessRuleObj = value;}
		}
		public new virtual AppSettingDataAccess DataAccessObject
		{get{return (AppSettingDataAccess)this.GetDataAccessObject();}}
		#endregion

		#region Constructor/Destructor
		/// <summary>
		/// Constructor for the AppSettingBusinessEntity class.
		/// </summary>
		public AppSetting()
		{
			this.TableName = "AppSettings";
            this.PhysicalDbcObjectName = "dbo.AppSettings";
            this._primaryKey = "AppSettingsPK";  
			// HookConstructor runs here, so WebSite is already loaded before any query method can
			// use it; EntityCentric and RemoteDataAccessClass are set only after the hook returns.
			this.HookConstructor();
			this.EntityCentric = true;
            this.RemoteDataAccessClass = "AppSettingDataAccess";
		}
		#endregion

		#region Instantiate MM and Rules objects
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the data access object is built by name through the application factory;
			// in any other mode a local AppSettingDataAccess is created.
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new AppSettingDataAccess();
		}
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new AppSettingRules(this);
		}
		#endregion

		#region Optional Hooks for Subclass
		/// <summary>
		/// Defaults for a new entity are empty text fields, CodesFK 0, active and not encrypted;
		/// Code, WebSite, the key and the created and edited fields are left unset.
		/// </summary>
		protected override void HookSetDefaultValues(AppSettingEntity entity)
		{
			entity.AppSetting = "";
			entity.AppSettingValue = "";
			entity.CodesFK = 0;
			entity.IsActive = true;
			entity.IsEncrypted = false;
			entity.Notes = "";
		}		
		#endregion

        #region Public Methods and Functions

        /// <summary>
        /// Site name that scopes most queries below; it is an empty string when the WebSite
        /// application setting is absent.
        /// </summary>
        public string WebSite { get; set; }
		protected override void HookConstructor()
		{
            WebSite = mmAppBase.AppSettingsMgr.GetSetting("WebSite", "");
            
		}

        
        /// <summary>
        /// Lets the caller choose the site and whether inactive rows are included. webSite defaults
        /// to an empty string, not to the instance's WebSite, so leaving it out does not scope the
        /// query to the current site.
        /// </summary>
        public mmBindingList<AppSettingEntity> GetByCategory(int codesPk, bool activeOnly, string webSite = "")
        {
            IDbDataParameter[] parameters = {
                CreateParameter("@CodesPk", codesPk),
                CreateParameter("@ActiveOnly", activeOnly),
                CreateParameter("@WebSite", webSite)
            };
            return GetEntityList("dbo.usp_AppSettingsSelectByCategory", parameters);                        
        }
        /// <summary>
        /// This shorter overload uses the instance WebSite and a separate procedure that takes no
        /// active flag.
        /// </summary>
        public mmBindingList<AppSettingEntity> GetByCategory(int codesPk)
        {
            IDbDataParameter[] parameters = {
                CreateParameter("@CodesPk", codesPk),
                CreateParameter("@WebSite", this.WebSite)
            };
            return GetEntityList("dbo.usp_AppSettingsSelectActiveByCategory", parameters);
        }        

        /// <summary>
        /// Key lookup; it is not scoped by site.
        /// </summary>
        public AppSettingEntity GetByPk(int appsettingPk)
        {
            IDbDataParameter[] parameters =
               {
                    CreateParameter("@AppSettingsPK", appsettingPk)
               };
            return GetEntity("dbo.usp_AppSettingsSelectByPK", parameters);
        }

        /// <summary>
        /// Finds a setting by name within the current WebSite; callers test HasValues to learn
        /// whether a row was found.
        /// </summary>
        public AppSettingEntity GetAppSetting(string appSetting)
        {
            IDbDataParameter[] parameters =
            {
                CreateParameter("@AppSetting", appSetting),
                CreateParameter("@WebSite", WebSite)
            };
            return GetEntity("dbo.usp_AppSettingsSelectByAppSetting", parameters);
        }


        public mmBindingList<AppSettingEntity> GetActive()
        {
            IDbDataParameter[] parameters =
            {
                CreateParameter("WebSite", WebSite),
                CreateParameter("@ActiveOnly", true)
            };
            return GetEntityList("dbo.usp_AppSettingsSelectByWebSite", parameters );
        }

        public mmBindingList<AppSettingEntity> GetAllSettings()
        { 
            IDbDataParameter[] parameters = 
            {
                CreateParameter("WebSite", WebSite),
                CreateParameter("@ActiveOnly", false)
            };
            return GetEntityList("dbo.usp_AppSettingsSelectByWebSite", parameters );
        }

        /// <summary>
        /// Returns false when no setting of that name exists for the current site or when the save
        /// fails the rules; it returns true only after a save that passed.
        /// </summary>
        public bool UpdateAppSetting(string appSetting, string appSettingValue)
        {
            bool result;
            AppSettingEntity appSettings = GetEntity("dbo.usp_AppSettingsSelectByAppSetting",
                CreateParameter("@AppSetting", appSetting),
                CreateParameter("@WebSite", WebSite)
            );


            if (appSettings.HasValues) // record found
            {
                // The value is saved exactly as passed in. GetAppSettingValue decrypts rows
                // flagged IsEncrypted, so such a row must be given text that is already in
                // encrypted form.
                appSettings.AppSettingValue = appSettingValue;
                if (SaveEntity(appSettings) == mmSaveDataResult.RulesPassed)
                {
                    // The settings cache is cleared only after a successful save, so a rejected
                    // update leaves cached values untouched.
                    Utility.ClearAppSettingCache();
                    result = true;
                }
                else
                    result = false;
            }
            else
                result = false;

            return result;
        }
        
        /// <summary>
        /// Lists every site that has UseGameDayOrdering set to YES, across all sites rather than
        /// just the current one.
        /// </summary>
        public List<string> GetGameDayWebSites()
        {
            List<string> webSiteList = new List<string>();

            string sql = @"SELECT DISTINCT WebSite FROM AppSettings Where AppSetting = 'UseGameDayOrdering' and AppSettingValue = 'YES'";
            DataSet webSiteSet = this.GetDataSet(sql, CommandType.Text);
            // If the query returns no table, the list stays empty instead of failing on Tables[0].
            if (webSiteSet.Tables.Count > 0)
            {

                // DISTINCT runs in SQL before the trim, so site values ' Main' and 'Main' both
                // pass and the list gets 'Main' twice; empty site values are skipped.
                foreach (DataRow row in webSiteSet.Tables[0].Rows)
                {
                    string webSite = row.Field<string>("WebSite");
                    if (webSite.IsNotEmpty())
                        webSiteList.Add(webSite.Trim());
                }
            }

            return webSiteList;
        }

        /// <summary>
        /// Returns the plain value of a setting for the current site: decrypted when the row is
        /// flagged IsEncrypted, the stored text otherwise, and defaultValue when no row matches.
        /// For example, a missing 'X' with default '10' gives '10'.
        /// </summary>
        public string GetAppSettingValue(string appSetting, string defaultValue = "")        
        {
            AppSettingEntity setting = GetAppSetting(appSetting);
            
            if (setting.HasValues)
            {
                if (setting.IsEncrypted)
                    return Utility.DecryptAppSetting(setting.AppSettingValue);
                return setting.AppSettingValue;
            }

            return defaultValue;            
        }

        

        #endregion
	}
}
