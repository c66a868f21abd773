/*
 * Ties the dbo.vendcost table to a generic business object by supplying the entity, rules and
 * data-access objects that the base class works with. The constructor records the table name, the
 * physical object name, the primary key vcs_id and the data-access class name. The Entity getter
 * creates the entity once and re-binds it to the current DataRow on every read, while its setter
 * takes the row back from the assigned entity. Data access comes from the application factory in
 * WCF mode and is built locally in every other mode, and new entities start with empty strings and
 * zeros.
 */
namespace Synergy.WebData.Business
{
    #region using
    using System.Data;

    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Data;
    #endregion

    #region Vendcost
    /// <summary>
    ///  * Class Name:  Vendcost
    ///  *
    ///  * Description:  Business class for table dbo.vendcost
    ///  */
    /// </summary>
    public class Vendcost : ABusinessObjectGeneric<VendcostEntity>
    {
        #region Variables

        /// <summary>
        /// Cached entity wrapper, created on the first read of Entity and then reused, so every
        /// reader gets the same instance.
        /// </summary>
        private VendcostEntity _entity;
        #endregion

        #region Base Overrides

        public override VendcostEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = (VendcostEntity)CreateEntityObject();
                }

                // This runs on every read, not only after creation, so the cached entity follows
                // whatever DataRow currently holds, including null.
                _entity.SetDataRow(DataRow); // Set Row

                return _entity;
            }
            set
            {
                _entity = value;
                // Assigning null also clears DataRow, so the next read creates a new entity and
                // binds it to that null row.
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

        #region Business Rule and DataAccess Properties

        /// <summary>
        /// Local property handle to casted BusinessRuleObj
        /// </summary>
        public virtual VendcostRules Rules
        {
            // This is a direct cast, so it throws InvalidCastException if BusinessRuleObj was set
            // elsewhere to something other than VendcostRules.
            get { return (VendcostRules)this.BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual VendcostDataAccess DataAccessObject
        {
            // In WCF mode the factory's object must be a VendcostDataAccess, or this cast throws.
            get { return (VendcostDataAccess)GetDataAccessObject(); }
        }

        #endregion

        #region constructor
        public Vendcost()
        {
            this.TableName = "Vendcost";
            this.PhysicalDbcObjectName = "dbo.vendcost";
            this.PrimaryKey = "vcs_id";
            // HookConstructor runs after TableName, PhysicalDbcObjectName and PrimaryKey are set
            // and before EntityCentric, so an override can already rely on the table settings.
            HookConstructor();
        
            this.EntityCentric = true;
            
            this.RemoteDataAccessClass = "VendcostDataAccess";
        }

        #endregion

        #region Create Objects

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the requested class name goes to the application factory; in any other
            // mode the name is ignored and a local SQL data-access object is built.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return  mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new VendcostDataAccess();
        }
        
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new VendcostRules(this);
        }
        #endregion

        #region ABusinessObject Hooks

        /// <summary>
        /// Only these four columns get defaults: empty strings for the text columns and zero for
        /// vcs_pk and ven_code. vcs_id and the create and edit columns are left untouched.
        /// </summary>
        protected override void HookSetDefaultValues(VendcostEntity entity) 
        {
            
            entity.costcenter = "";
            entity.stand_po = "";
            entity.vcs_pk = 0;
            entity.ven_code = (decimal)0.0;

        }


        protected override void HookConstructor()
        {
        }

        #endregion // ABusinessObject Hooks
    }
    #endregion // Vendcost
}
