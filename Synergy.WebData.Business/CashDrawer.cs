using System.Data;
using System.ComponentModel.Design;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The business object class for the CashDrawer entity.
    /// </summary>
    public class CashDrawer : ABusinessObjectGeneric<CashDrawerEntity>
    {
        #region private instance fields
        /// <summary>
        /// Cached entity wrapper, created lazily and rebound to the current DataRow on every read.
        /// </summary>
        private CashDrawerEntity entity;

        #endregion

        /// <summary>
        /// The strongly-typed entity object for this business object.
        /// </summary>
        public override CashDrawerEntity Entity
        {
            get
            {
                // The entity is built once and reused, so callers holding it see later row
                // changes.
                if (this.entity == null)
                {
                    this.entity = this.CreateEntityObject();
                }
                // Rebinding on every get keeps the entity pointing at whatever row the business
                // object currently holds, such as after navigating to another row.
                this.entity.SetDataRow(this.DataRow);
                return this.entity;
            }
            set
            { 
                this.entity = value;
                // Assigning null clears the business object's row as well, so the two never
                // disagree.
                if (this.entity != null)
                {
                    this.DataRow = this.entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }

        /// <summary>
        /// Returns the strongly-typed business rule object instance from the base business object class.
        /// </summary>
        public virtual CashDrawerRules Rules
        {
            get { return (CashDrawerRules)this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value; }
        }
        /// <summary>
        /// Returns the strongly-typed data access object instance from the base business object class.
        /// </summary>
        public virtual CashDrawerDataAccess DataAccessObject
        {
            get { return (CashDrawerDataAccess)this.GetDataAccessObject(); }
        }

        #region constructor

        /// <summary>
        /// The default constructor.
        /// </summary>
        public CashDrawer() : base()
        {
            TableName = "CashDrawer";
            PhysicalDbcObjectName = "dbo.CashDrawer";

            // The key name must match the CashDrawerPk column used by the update, delete and
            // select-by-key procedures.
            PrimaryKey = "CashDrawerPk";

            // HookConstructor runs before EntityCentric and the data access class name are set, so
            // anything it does cannot rely on those two values.
            HookConstructor();		
            EntityCentric = true;
            RemoteDataAccessClass = "CashDrawerDataAccess";

        }

        #endregion

        /// <summary>
        /// Called from the constructor, creates the data access object for the business entity.
        /// </summary>
        /// <param name="dataAccessClassName">Class name of the entity's data access object.</param>
        /// <returns>A mm data access object.</returns>
        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In remoting mode the factory builds the data access object by class name, which is
            // why RemoteDataAccessClass is set in the constructor.
            if (MiraLix.MM.Main.mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF) 
            {
                return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            return new CashDrawerDataAccess();
        }

        /// <summary>
        /// Creates a new business rule object and returns it.
        /// </summary>
        /// <returns>A new business rule object.</returns>
        protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
        {
            return new CashDrawerRules(this);
        }

        /// <summary>
        /// Called from the CreateEntityObject method after the business entity has been created.
        /// Use this method to set data-specific startup values for the created business entity.
        /// </summary>
        /// <param name="entity">A reference to the created business entity.</param>
        protected override void HookSetDefaultValues(CashDrawerEntity entity)
        {
            // Every tender total and the cash difference start at zero rather than null, so a new
            // shift sums cleanly and saves to the SmallMoney columns.
            if (entity != null)
            {
                entity.AmexTotal = decimal.Zero;
                entity.CashDifference = decimal.Zero;
                entity.CashTotal = decimal.Zero;
                entity.CheckTotal = decimal.Zero;
                entity.CouponTotal = decimal.Zero;
                // The creation stamp comes from Utility.Now at the moment the entity is created,
                // not when it is saved.
                entity.Created = Utility.Now;
                entity.DiscoverCardTotal = decimal.Zero;
                entity.MasterCardTotal = decimal.Zero;
                entity.OtherCardTotal = decimal.Zero;
                entity.OtherTotal = decimal.Zero;
                // UserFk starts at zero, meaning no user is assigned until the caller sets one.
                entity.UserFk = 0;
                entity.VisaTotal = decimal.Zero;
            }
        }

        /// <summary>
        /// This is the "hook" method that allows developers to set instance attributes AFTER the instance has been created, but
        /// prior to any calls to its Initialize method.
        /// </summary>
        protected override void HookConstructor()
		{
		}

        #region GetByPk
		/// <summary>
		/// Select a single row from the CashDrawer table by its primary key.
        /// </summary>
        /// <param name="cashDrawerPk">The cashDrawerPk value of the cashDrawer to select.</param>
        /// <returns>CashDrawerEntity instance if a row is found, null otherwise.</returns>
		public CashDrawerEntity GetByPk(int cashDrawerPk)
		{
			// The parameter name must match the stored procedure's @CashDrawerPk argument exactly.
			IDbDataParameter[] parms = new IDbDataParameter[1];
			parms[0] = CreateParameter("@CashDrawerPk", cashDrawerPk);
			// GetEntity returns null when the procedure finds no row for the key.
			return this.GetEntity("dbo.usp_CashDrawerSelectByPK", parms);
		}
		#endregion

    }
}
