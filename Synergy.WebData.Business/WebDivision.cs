/*
 * Business object for the WebDivisions table. It keeps one entity wrapper bound to the current
 * DataRow and supplies WebDivisionRules and a data access object chosen by access mode. It also
 * sets defaults on new entities and reads divisions through stored procedures, by key, by active
 * status, or by active status and cost center.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;


namespace Synergy.WebData.Business
{
    public class WebDivision: ABusinessObjectGeneric<WebDivisionEntity>
	{
		#region Private Fields

		private WebDivisionEntity _entity;

		#endregion

		#region Public Persistent Properties

		/// <summary>
		/// The getter creates the entity once and rebinds it to the current DataRow on every read,
		/// so the same object always reflects whichever row is current. The setter goes the other
		/// way, taking the row from the given entity; a null entity clears DataRow.
		/// </summary>
		public override WebDivisionEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}

		#endregion

		#region Business Related Properties

		public virtual WebDivisionRules Rules
		{
			get
			{
				// The direct cast throws InvalidCastException if BusinessRuleObj holds a rule
				// object of another type.
				return (WebDivisionRules)(BusinessRuleObj);
			}
			set
			{
				BusinessRuleObj = (mmBusinessRule)value;
			}
		}

		public virtual WebDivisionDataAccess DataAccessObject
		{
			get
			{
                return (WebDivisionDataAccess)(GetDataAccessObject());
			}
		}

		#endregion

        #region Constructor

        /// <summary>
        /// Names the table, its dbo-qualified object and the primary key column; EntityCentric is
        /// then set after HookConstructor, which is empty in this class.
        /// </summary>
        public WebDivision(): base()
		{
			TableName = "WebDivisions";
			PhysicalDbcObjectName = "dbo.WebDivisions";
			PrimaryKey = "WebDivisionsPK";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "WebDivisionDataAccess";
        }
        #endregion

		#region Related Classes

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the class name passed in. In any
			// other mode a local WebDivisionDataAccess is created and the name is ignored.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new WebDivisionDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
            return new WebDivisionRules(this);
		}

		#endregion

		#region Entity Related Code

		/// <summary>
		/// A new division starts active with DisplayOrder 1.00, empty strings for its text fields
		/// and cost center, and its create time taken from Utility.Now.
		/// </summary>
		protected override void HookSetDefaultValues(WebDivisionEntity entity)
		{
			entity.CostCenter = "";
			entity.DisplayOrder = (decimal)1.00;
			entity.IsActive = true;
			entity.LongDescription = "";
			entity.ShortDescription = "";
			entity.wds_create = Utility.Now;
			entity.wds_cuser = "";
		}

		#endregion

		#region Hooks

		protected override void HookConstructor()
		{
		}

		#endregion

        #region CRUD Methods

        /// <summary>
        /// Populate an instance of the Web Division Entity using Primary Key
        /// </summary>
        public WebDivisionEntity GetByPk(int webDivisionPk)
        {
            // The parameter name must match the one the stored procedure declares.
            IDbDataParameter[] spParameters = new IDbDataParameter[]
                                               {
                                                 CreateParameter("@WebDivisionsPK", webDivisionPk)
                                               };
            return GetEntity("dbo.usp_WebDivisionsSelectByPK", spParameters);
        }

        /// <summary>
        /// Get the list of all active web divisions
        /// </summary>
        public mmBindingList<WebDivisionEntity> GetActive()
        {
            string spName = "dbo.usp_WebDivisionsSelectActive";
            return GetEntityList(spName);
        }
        /// <summary>
        /// Get list of all active web divisions by CostCenter
        /// </summary>
        public mmBindingList<WebDivisionEntity> GetActive(string costCenter)
        {
            // Returns the same list type as the parameterless overload, narrowed to one cost
            // center.
            string spName = "dbo.usp_WebDivisionsSelectActiveByCostCenter";
            IDbDataParameter[] spParameters = new IDbDataParameter[]
                                               {
                                                 CreateParameter("@CostCenter", costCenter),
                                               };
            return GetEntityList(spName, spParameters);
            
        }

        #endregion
    }
}
