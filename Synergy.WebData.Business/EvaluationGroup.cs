using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object for one row of dbo.evalgrps, keyed by evg_pk; it works on a single entity at
    /// a time and validates through EvaluationGroupRules.
    /// </summary>
    public class EvaluationGroup : ABusinessObjectGeneric<EvaluationGroupEntity>
    {
        //private members used by properties
        private EvaluationGroupEntity _entity = null;

        /// <summary>
        /// Returns business rule subclass
        /// </summary>
        public virtual new EvaluationGroupRules Rules
        {
            get
            {
                // The cast assumes the rule object was built by CreateBusinessRuleObject;
                // assigning any other rule type here makes this getter throw InvalidCastException.
                return (EvaluationGroupRules)base.BusinessRuleObj;
            }
            set
            {
                base.BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Returns data access subclass
        /// </summary>
        public virtual new EvaluationGroupDataAccess DataAccessObject
        {
            get
            {
                // In remote mode the factory decides the concrete type, so this cast throws
                // InvalidCastException unless it returns an EvaluationGroupDataAccess.
                return (EvaluationGroupDataAccess)base.GetDataAccessObject();
            }
        }

        /// <summary>
        /// The strong-typed Entity object that supports this business logic class
        /// </summary>
        public override EvaluationGroupEntity Entity
        {
            get
            {
                // The entity object is created once and reused; each read only points it at the
                // current DataRow.
                if (this._entity == null)
                {
                    this._entity = this.CreateEntityObject();
                }

                // synchronize the entity object with the row in the DataSet
                this._entity.SetDataRow(this.DataRow);
                return this._entity;
            }
            set
            {
                this._entity = value;
                if (this._entity != null)
                {
                    // Assigning an entity moves the current row to that entity's row, and
                    // assigning null clears the current row.
                    this.DataRow = _entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }

        public EvaluationGroup()
            : base()
        {
            
            // The name of the DataTable in our Data Source that
            // corresponds to this business object
            this.TableName = "Evalgrps";

            // The fully-qualified table name in our database that corresponds to
            // this object's data source.
            this.PhysicalDbcObjectName = "dbo.evalgrps";
            // Must match the key column used by the delete, update and select-by-key procedures,
            // which all take @evg_pk.
            this.PrimaryKey = "evg_pk";  // may be a comma-delimited list of fields for a compound key

            // Runs before EntityCentric and RemoteDataAccessClass are set, so an override of the
            // hook sees their earlier values.
            this.HookConstructor();
            
            // This business object operates against a single Entity object
            this.EntityCentric = true;

            // Subclass of DataAccess being used for this DataAccessObject
            // Used for Remoting factory, reflection, and at design time
            this.RemoteDataAccessClass = "EvaluationGroupDataAccess" ;

        }

        /// <summary>
        /// Factory method called by the base class CreateDataAccessObject
        /// </summary>
        /// <param name="dataAccessClassName">Class name from generator template</param>
        /// <returns>The subclass of mmDataAccessBase that was created</returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // Remote mode builds the data access object by the class name in
            // RemoteDataAccessClass, so renaming the data access class means changing that string
            // too.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                // Remote mode... delegates creation of the DataAccess class to whatever factory is configured for the application
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            // Local Mode... create a subclass of DataAccess directly
            return new EvaluationGroupDataAccess();
        }

        /// <summary>
        /// Factory method override.
        /// Create subclass of the Rules object for this business logic class.
        /// </summary>
        /// <returns>mmBusinessRule subclass</returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Always create a subclass of BusinessRule
            // This method cannot return a generic mmBusinessRule object
            // because the constructor of the subclass must pass the 
            // current business object reference to the constructor
            // of the base (Rule) class
            return new EvaluationGroupRules(this);
        }
        
        /// <summary>
        /// Exposes HookSetDefaultValues to appSchema compiled subclass
        /// </summary>
        protected override void HookSetDefaultValues(EvaluationGroupEntity entity)
        {
            entity.eval_field = "" ;
            entity.eval_grp = "" ;
            // The creation time is stamped when defaults are applied, not when the row is saved.
            entity.evg_create = Utility.Now ;
            // The empty strings below fail the required-field rules until callers fill them in, so
            // a new record cannot pass validation as created.
            entity.evg_cuser = "" ;
            entity.field_type = "" ;
            entity.IsActive = true ;
            // Zero passes the MaximumValue rule, which only rejects a missing value.
            entity.MaximumValue = (int) 0 ;
            entity.radiotags = "" ;
            entity.web_grp = "" ;
        }
        
        /// <summary>
        /// Called by the base class constructor
        /// </summary>
        protected override void HookConstructor()
        {
        }

        public EvaluationGroupEntity GetByPk(int evaluationGroupPk)
        {
            // Returns the single group whose evg_pk matches; the stored procedure decides what
            // comes back when no row matches.
            return this.GetEntity("dbo.usp_evalgrpsSelectByPK", this.CreateParameter("@evg_pk", evaluationGroupPk));
        }
    }
}
