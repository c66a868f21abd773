/*
 * Business object for proposal layout rows that links an entity to its DataRow, to
 * ProposalLayoutRules and to a data access class chosen by the data access mode. Besides the
 * single-row lookup, it loads every layout for an event through a stored procedure and deletes
 * them all with one parameterized text statement. New entities start with every position value at
 * zero, active, and assigned to the Recipe department.
 */
namespace Synergy.WebData.Business
{
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Data;
    using MiraLix.MM.Main.Collections;
    using System.Data;

    public class ProposalLayout : ABusinessObjectGeneric<ProposalLayoutEntity>
    {
        private ProposalLayoutEntity _entity;
        public override ProposalLayoutEntity Entity
        {
            get
            {
                if (this._entity == null)
                {
                    this._entity = CreateEntityObject();
                }
                // The entity is created once but rebound to the current DataRow on every read, so
                // it always shows whatever row DataRow holds now.
                this._entity.SetDataRow(this.DataRow);
                return this._entity;
            }
            set
            {
                this._entity = value;
                // Assigning null also clears DataRow, so entity and row never point at different
                // records.
                if (this._entity != null)
                {
                    this.DataRow = this._entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }


        public virtual ProposalLayoutRules Rules
        {
            get
            {
                return (ProposalLayoutRules)this.BusinessRuleObj;
            }
            set
            {
                this.BusinessRuleObj = value;
            }
        }

        public virtual new ProposalLayoutDataAccess DataAccessObject
        {
            get
            {
                return (ProposalLayoutDataAccess)this.GetDataAccessObject();
            }
        }

        public ProposalLayout() 
            : base()
        {
            this.TableName = "ProposalLayout";
            this.PhysicalDbcObjectName = "dbo.ProposalLayout";
            this.PrimaryKey = "ProposalLayoutPk";
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "ProposalLayoutDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WebService mode the data access object comes from the application factory by
            // class name; otherwise a local ProposalLayoutDataAccess is built.
            if ((mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService))
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new ProposalLayoutDataAccess();
            }
        }
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new ProposalLayoutRules(this);
        }
    
        protected override void HookSetDefaultValues(ProposalLayoutEntity entity)
        {
            // entity is dereferenced without a null check, so the caller must pass an instance;
            // Column, ColumnOrder, Page and EventId all start at 0.
            entity.Column = 0;
            entity.ColumnOrder = 0;
            entity.Created = Utility.Now;
            // Department defaults to DepartmentType.Recipe, IsActive to true and IsWizbang to
            // false.
            entity.Department = DepartmentType.Recipe;
            entity.EventId = 0;
            entity.IsActive = true;
            entity.IsWizbang = false;
            entity.Page = 0;
        }
        protected override void HookConstructor()
        {
        }
        
        
        public ProposalLayoutEntity GetByPk(int proposalLayoutPk)
        {
            return this.GetEntity("dbo.usp_ProposalLayoutSelectByPK", new System.Data.IDbDataParameter[] { this.CreateParameter("@ProposalLayoutPk", proposalLayoutPk) });
        }
        
        public mmBindingList<ProposalLayoutEntity> GetByEvent(int eventId)
        {
            // Returns the list GetEntityList builds from the event procedure, passing the id as
            // @EventId.
            return this.GetEntityList("dbo.usp_ProposalLayoutSelectByEvent", new System.Data.IDbDataParameter[] { this.CreateParameter("@EventId", eventId) });
        }
        
        public void DeleteByEvent(int eventId)
        {
            // Uses inline SQL under DatabaseKey instead of a procedure. The id travels as a
            // parameter rather than concatenated text, and entities already loaded in memory are
            // not changed by this call.
            this.ExecNonQuery("DELETE FROM ProposalLayout WHERE EventId = @EventId", CommandType.Text, DatabaseKey, new System.Data.IDbDataParameter[] { this.CreateParameter("@EventId", eventId) });
        }
    }
}
