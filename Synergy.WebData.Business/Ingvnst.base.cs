using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Contains General business rules and methods for managing an object instance
    /// of type IngvnstBusinessObject.
    /// </summary>
    public class Ingvnst : ABusinessObjectGeneric<IngvnstEntity>
    {
        #region Properties

        /// <summary>
        /// Holds one entity instance that is reused across reads; it is rebound to the current row
        /// each time rather than recreated.
        /// </summary>
        private IngvnstEntity _entity = null;
        public override IngvnstEntity Entity
        {
            get
            {
                // Created lazily on first read, so an object that never touches Entity never
                // builds one.
                if(_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Rebinding on every read keeps the entity in step with whichever DataRow is
                // current. Any reference kept from an earlier read also moves to the new row.
                _entity.SetDataRow(this.DataRow);
                return _entity;
            }
            set
            {
                // Assigning an entity makes its row the current DataRow, so later reads of Entity
                // see that row.
                _entity = value;
                if(_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    // Clearing the entity also clears the current row. The next read of Entity
                    // then creates a fresh entity bound to a null row.
                    DataRow = null;
                }
            }
        }
        public virtual new IngvnstRules Rules
        {
			// The cast throws InvalidCastException if the rule object is not IngvnstRules.
			// CreateBusinessRuleObject below always supplies one.
			get { return (IngvnstRules)this.BusinessRuleObj; }
			set { this.BusinessRuleObj = value; }
        }
        public virtual new IngvnstDataAccess DataAccessObject
        {
            get
            {
                // The cast expects the object built by CreateDataAccessObject. In WCF mode that
                // object comes from the factory.
                return (IngvnstDataAccess)this.GetDataAccessObject();
            }
        }
        #endregion Properties


        #region Business Rules and Data Access

        /// <summary>
        /// Constructor
        /// </summary>
        public Ingvnst() : base()
        {
			// [ Configure Business Object ]
            this.TableName = "Ingvnst";
            // Fully qualified physical table name that the data access works against; TableName
            // above is the logical name.
            this.PhysicalDbcObjectName = "dbo.ingvnst";
            this.PrimaryKey = "ivk_id";  // <= SET MANUALLY.  Our tupple-based entity objects need DataRow object or PK.
            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so hook
            // code does not see those settings yet.
            HookConstructor();
            EntityCentric = true;
			// This is the class name passed to the factory in WCF mode.
			this.RemoteDataAccessClass = "IngvnstDataAccess";
        }
        
        /// <summary>
        /// [ CreateDataAccessObject ]
        /// Instantiates cached and single-instance data-access objects.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the data access object is built by name through the factory. Otherwise a
            // local IngvnstDataAccess is created, and the name passed in is not used.
            if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            return new IngvnstDataAccess();
        }

		/// <summary>
		/// [ CreateBusinessRuleObject ]
		/// Instantiates business rules objects.
		/// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Passes this object as the rule host, so broken rules are reported back to it.
            return new IngvnstRules(this);
        }

        
        /// <summary>
        /// [ HookSetDefaultValues ]
        /// HOOK: Implement logic to set default values for your entity object.
        /// </summary>
        /// <param name="entity">IngvnstEntity</param>
        protected override void HookSetDefaultValues(IngvnstEntity entity)
        {
            // New records start with zero ids and vendor code and an empty stock string, so these
            // fields are not null before the user fills them in.
            entity.ingid = 0;
            entity.ivk_pk = 0;
            entity.ven_code = 0M;
            entity.ven_stk = "";
        }

        /// <summary>
        /// [ HookConstructor ]
        /// HOOK: Called from the constructor.
        /// </summary>
        protected override void HookConstructor()
        {
        }
        #endregion Business Rules and Data Access
    }
}
