using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object for evaluation questions in dbo.evallist, keyed by evl_pk, with separate
    /// print and web ordering.
    /// </summary>
    public class EvaluationList : ABusinessObjectGeneric<EvaluationListEntity>
    {
        //private members used by properties
        private EvaluationListEntity _entity = null;

        /// <summary>
        /// Returns business rule subclass
        /// </summary>
        public virtual new EvaluationListRules Rules
        {
            get
            {
                // The cast assumes the rule object came from CreateBusinessRuleObject; any other
                // rule type here throws InvalidCastException.
                return (EvaluationListRules)base.BusinessRuleObj;
            }
            set
            {
                base.BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Returns data access subclass
        /// </summary>
        public virtual new EvaluationListDataAccess DataAccessObject
        {
            get
            {
                // In remote mode the configured factory must return an EvaluationListDataAccess,
                // or this cast throws InvalidCastException.
                return (EvaluationListDataAccess)base.GetDataAccessObject();
            }
        }

        /// <summary>
        /// The strong-typed Entity object that supports this business logic class
        /// </summary>
        public override EvaluationListEntity Entity
        {
            get
            {
                if (this._entity == null)
                {
                    // The entity is created lazily and reused, and each read re-points it at the
                    // current DataRow.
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
                    // Assigning an entity makes its row the current row, and assigning null clears
                    // the current row.
                    this.DataRow = _entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }

        public EvaluationList()
            : base()
        {
            
            // The name of the DataTable in our Data Source that
            // corresponds to this business object
            this.TableName = "Evallist";

            // The fully-qualified table name in our database that corresponds to
            // this object's data source.
            this.PhysicalDbcObjectName = "dbo.evallist";
            // Must match the @evl_pk parameter used by GetByPk and the key stored procedures.
            this.PrimaryKey = "evl_pk";  // may be a comma-delimited list of fields for a compound key

            // Runs before EntityCentric and RemoteDataAccessClass are set, so an override of the
            // hook sees their earlier values.
            this.HookConstructor();
            
            // This business object operates against a single Entity object
            this.EntityCentric = true;

            // Subclass of DataAccess being used for this DataAccessObject
            // Used for Remoting factory, reflection, and at design time
            this.RemoteDataAccessClass = "EvaluationListDataAccess" ;

        }

        /// <summary>
        /// Factory method called by the base class CreateDataAccessObject
        /// </summary>
        /// <param name="dataAccessClassName">Class name from generator template</param>
        /// <returns>The subclass of mmDataAccessBase that was created</returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // Remote creation goes by RemoteDataAccessClass, so that string must follow any rename
            // of the data access class.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                // Remote mode... delegates creation of the DataAccess class to whatever factory is configured for the application
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            // Local Mode... create a subclass of DataAccess directly
            return new EvaluationListDataAccess();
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
            return new EvaluationListRules(this);
        }
        
        /// <summary>
        /// Exposes HookSetDefaultValues to appSchema compiled subclass
        /// </summary>
        protected override void HookSetDefaultValues(EvaluationListEntity entity)
        {
            entity.app_user = "" ;
            entity.eval_grp = "" ;
            // The creation time is stamped when defaults are applied, not when the row is saved.
            entity.evl_create = Utility.Now ;
            entity.evl_cuser = "" ;
            entity.IsActive = true ;
            // New questions start as ordinary questions rather than group titles.
            entity.isgrouptitle = false ;
            // Both orders start at 0, so new questions share the lowest position until they are
            // given real order values.
            entity.prnt_ordr = (decimal) 0 ;
            entity.question = "" ;
            entity.web_grp = "" ;
            entity.web_ordr = (decimal) 0 ;
        }
        
        /// <summary>
        /// Called by the base class constructor
        /// </summary>
        protected override void HookConstructor()
        {
        }

        public EvaluationListEntity GetByPk(int evaluationListPk)
        {
            // Returns the single question whose evl_pk matches; the stored procedure decides what
            // comes back when no row matches.
            return this.GetEntity("dbo.usp_evallistSelectByPK", this.CreateParameter("@evl_pk", evaluationListPk));
        }
    }
}
