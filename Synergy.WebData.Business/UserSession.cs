using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
    /// Business object for the session table.
	/// </summary>

	public class UserSession : ABusinessObjectGeneric<UserSessionEntity>
	{
		#region Overridden Properties

		/// <summary>
		/// Returns the entity bound to the current data row.		/// </summary>

		UserSessionEntity _entity=null;
		public override UserSessionEntity Entity
		{
			get
			{
				if(_entity==null)
				{
					_entity=CreateEntityObject();
				}
				// Rebinds the cached entity to the current DataRow on every read, so after a move
				// to another row the same instance shows that row's values.
				_entity.SetDataRow( this.DataRow );
				return _entity;
			}
			set
			{
				_entity=value;
				if(_entity!=null)
				{
					this.DataRow=_entity.GetDataRow();
				}
				else
				{
					// A null entity also clears the bound row.
					this.DataRow=null;
				}
			}
		}

		/// <summary>
		/// Returns a typed instance of the Business Rule object returned by the BusinessRules property.		/// </summary>

		public virtual UserSessionRules Rules
        {
            get
            {
                return (UserSessionRules)this.BusinessRuleObj;
            }
            set
            {
                this.BusinessRuleObj = value;
            }
        }
        
		/// <summary>
		/// Returns a typed instance of the object returned by the DataAccess property.		/// </summary>

		public virtual UserSessionDataAccess DataAccessObject
        {
            get
            {
                return (UserSessionDataAccess)this.GetDataAccessObject();
            }
        }
        #endregion

		#region Constructor Methods

		/// <summary>
		/// Default Class Constructor		/// </summary>

		public UserSession() : base()
		{
			this.TableName="Session";
			this.PhysicalDbcObjectName="dbo.session";
			this.PrimaryKey="ses_pk";
			this.HookConstructor();
			this.EntityCentric = true;
            // Used as the data access class name, so it has to match the UserSessionDataAccess
            // class name exactly.
            this.RemoteDataAccessClass = "UserSessionDataAccess";
		}

		#endregion

		#region Factory Methods
		/// <summary>
		/// Instantiates a data access object. Applications can override this method to use a custom data access object.		/// </summary>
		/// <param name="dataAccessClassName">Class name of the data access object.</param>
		/// <returns>An instantiated data access object class.</returns>
        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
            // In WCF mode the class is resolved by name, so the name passed in must match a
            // registered data access class.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            return new UserSessionDataAccess();
		}

		/// <summary>
		/// Instantiates a Business Rule object.		/// </summary>
		/// <returns>Instantiated Business Rule object.</returns>

		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
            return new UserSessionRules(this);
		}
		#endregion

 		#region Entity Methods
 		protected override void HookSetDefaultValues(UserSessionEntity entity)
		{
			// String fields start as empty strings, not null, and numeric keys start at zero. The
			// exception is ses_gstcnt, which starts at 1.
			entity.ses_acctno="";
			entity.ses_bilad1="";
			entity.ses_bilad2="";
			entity.ses_bilcty="";
			entity.ses_bilcu2="";
			entity.ses_bilcus="";
			entity.ses_biloph="";
			entity.ses_bilsta="";
			entity.ses_biltoc="";
			entity.ses_bilzip="";
			entity.ses_ccadr1="";
			entity.ses_ccamt="";
			entity.ses_ccauth="";
			entity.ses_cccard="";
			entity.ses_ccexpr="";
			entity.ses_cciss="";
			entity.ses_ccname="";
			entity.ses_cctext="";
			entity.ses_cczip="";
			entity.ses_centch="";
			entity.ses_centcr="";
			entity.ses_chkon="";
			entity.ses_costcn="";
			entity.ses_create=Utility.Now;
			entity.ses_ctptxt="";
			entity.ses_cusfk=0;
			entity.ses_driver3="";
			entity.ses_etime="";
			entity.ses_evefk=0;
			entity.ses_eventid=0;
			entity.ses_evesta="";
			entity.ses_evt="";
			entity.ses_fooddeliv="";
			entity.ses_gstcnt=1;
			entity.ses_id="";
			entity.ses_location="";
			entity.ses_lstact="";
			entity.ses_mailty="";
			entity.ses_name="";
			entity.ses_narr="";
			entity.ses_nxtact="";
			entity.ses_otimeend="";
			entity.ses_otimestart="";
			entity.ses_pk=0;
			entity.ses_purcno="";
			entity.ses_refrby="";
			entity.ses_smepk=0;
			entity.ses_spbpk=0;
			entity.ses_spepk=0;
			entity.ses_spmpk=0;
			entity.ses_spspk=0;
			entity.ses_status="";
			entity.ses_stime="";
			entity.ses_taxid="";
			entity.ses_text="";
			entity.ses_user=false;
			entity.ses_usrlanid="";
			entity.ses_xadr1="";
			entity.ses_xadr2="";
			entity.ses_xcity="";
			entity.ses_xequdel="";
			entity.ses_xequlv="";
			entity.ses_xfodlv="";
			entity.ses_xfodse="";
			entity.ses_xinch="";
			entity.ses_xinoph="";
			entity.ses_xloc="";
			entity.ses_xlocrm="";
			entity.ses_xphnx="";
            entity.ses_xpicft = "";
			entity.ses_xpiclv="";
			entity.ses_xpictt="";
			entity.ses_xspec="";
			entity.ses_xstate="";
            entity.ses_xtra_Address2 = "";
			entity.ses_xtra_Location="";
			entity.ses_xzip="";
		}
		#endregion

        # region Local Properties
        public ModuleType CurrentModule { get; protected set; }
        # endregion

        # region Local Constructors
        public UserSession(ModuleType currentModule)
            : this()
        {
            this.CurrentModule = currentModule;
        }
        # endregion

        protected override void  HookConstructor()
		{
		}

        # region Get Overload

        public DataSet GetSession(int sessionPK)
        {
            IDbDataParameter paramSes_Pk = this.CreateParameter("@Ses_Pk", sessionPK);
            return this.GetDataSet("v_Session", System.Data.CommandType.StoredProcedure, paramSes_Pk);
        }

        public DataSet GetSession(string sessionId)
        {
            IDbDataParameter paramSes_Id = this.CreateParameter("@ses_id", sessionId);
            // Several rows can share one ses_id; only the most recently created one is returned.
            string sqlQuery = "SELECT TOP 1 * FROM Session WHERE ses_id = @ses_id ORDER BY ses_create DESC";
            return this.GetDataSet(sqlQuery, CommandType.Text, paramSes_Id);
        }

        # endregion

        /// <summary>
        /// Create a new session row with an ID.  Return the new row's internal ID.
        /// </summary>
        public int CreateNewSession(string sessionID)
        {
            // NewEntity applies the defaults and assigns ses_pk; the fields set below override the
            // defaults with a fresh timestamp and a guest count of one.
            this.NewEntity();
            this.Entity.ses_id = sessionID;
            this.Entity.ses_create = Utility.Now;
            this.Entity.ses_gstcnt = 1;
            this.SaveEntity();
            // This is the key assigned when the entity was created, read back after the save.
            return this.Entity.ses_pk ; 
        }
        
        public mmSaveDataResult SaveDataAndCheckRules(DataSet ds)
        {
            this.AutoCheckRules = true;
            mmSaveDataResult retval = base.SaveDataSet(ds);
            // The flag is left false afterwards, whatever it was before this call.
            this.AutoCheckRules = false;
            return retval;
        }
        
        protected override void HookPostAddNewRow(DataRow dataRow)
		{
			// A key is assigned only when PrimaryKey is set; with an empty name there is no column
			// to fill.
			if(!mmString.Empty(this.PrimaryKey))
				dataRow[this.PrimaryKey]= new Utility().GetNextPK(this.TableName);
		}



 		/// <summary>
		/// Saves the entity list, optionally without checking the business rules.
		/// </summary>
		/// <param name="checkRules">Whether the business rules are checked on save.</param>
		/// <returns>An instance of the object containing the results of the operation.</returns>
		public mmSaveDataResult SaveEntityList(bool checkRules)
		{
            mmSaveDataResult retval = (mmSaveDataResult)MiraLix.MM.Main.Business.mmSaveDataResult.Exception;
            // True does not force rule checks on; the list is saved under the current
            // AutoCheckRules setting. False turns checks off for this save and then puts back the
            // earlier setting.
            if (checkRules)
            {
                retval = this.SaveEntityList();
            }
            else
            {
                bool oldValue = this.AutoCheckRules;
                this.AutoCheckRules = false;
                retval = this.SaveEntityList();
                this.AutoCheckRules = oldValue;
            }
			return retval;
		}

        public UserSessionEntity GetByPk(int sessionPk)
        {
            return base.GetEntity("dbo.usp_sessionSelectByPK", CreateParameter("@ses_pk", sessionPk));
        }

        public UserSessionEntity GetBySessionId(string sessionId)
        {
            return base.GetEntity("dbo.usp_sessionSelectBySessionId", CreateParameter("@ses_id", sessionId));
        }

        public mmSaveDataResult SaveEntity(bool checkRules)
        {
            mmSaveDataResult retval;
            // True does not force rule checks on; the save uses whatever AutoCheckRules is already
            // set to. Only false turns checks off, and the earlier setting is put back afterwards.
            if (checkRules)
            {
                retval = SaveEntity();
            }
            else
            {
                bool oldValue = AutoCheckRules;
                AutoCheckRules = false;
                retval = SaveEntity();
                AutoCheckRules = oldValue;
            }
            return retval;
        }

        protected override void HookPostNewEntity(UserSessionEntity entity)
        {
            Utility buildKey = new Utility();
            // Keys come from GetNextPK for the "Session" table name, not from the database on
            // insert, so ses_pk is known before the save.
            entity.ses_pk = buildKey.GetNextPK(this.TableName);
        } 
	}
}
