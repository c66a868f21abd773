/*
 * Business object for the MobileLog table. The constructor names the table, physical object and
 * primary key, and the framework base uses them with the data access and rules objects created
 * here. The Entity property keeps a single entity instance bound to the current DataRow. New
 * entities get defaults from HookSetDefaultValues. Lookups go through two stored procedures, one
 * by primary key and one by event.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <inheritdoc />
    public class MobileLog : ABusinessObjectGeneric<MobileLogEntity>
    {
        private MobileLogEntity _entity;

        /// <inheritdoc />
        public override MobileLogEntity Entity
        {
            get
            {
                // Created lazily once, then rebound to base.DataRow on every read, so after the
                // current row changes the same instance reflects the new row.
                if (this._entity == null)
                {
                    this._entity = CreateEntityObject();
                }
                this._entity.SetDataRow(base.DataRow);
                return this._entity;
            }
            set
            {
                // Assigning null clears base.DataRow as well; otherwise the entity's own row
                // becomes the current row.
                this._entity = value;
                if ((this._entity != null))
                {
                    base.DataRow = this._entity.GetDataRow();
                }
                else
                {
                    base.DataRow = null;
                }
            }
        }

        public virtual MobileLogRules Rules
        {
            get
            {
                return (MobileLogRules)(this.BusinessRuleObj);
            }
            set
            {
                this.BusinessRuleObj = value;
            }
        }

        public virtual MobileLogDataAccess DataAccessObject
        {
            get
            {
                return (MobileLogDataAccess)(base.GetDataAccessObject());
            }
        }

        public MobileLog()
        {
            this.TableName = "MobileLog";
            this.PhysicalDbcObjectName = "dbo.MobileLog";
            this.PrimaryKey = "MobileLogPk";
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "MobileLogDataAccess";
        }

        /// <inheritdoc />
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the framework factory creates the object from the class name it is
            // given; in any other mode a local MobileLogDataAccess is created directly.
            if ((mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF))
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new MobileLogDataAccess();
            }
        }

        /// <inheritdoc />
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new MobileLogRules(this);
        }

        /// <inheritdoc />
        protected override void HookSetDefaultValues(MobileLogEntity entity)
        {
            if ((entity != null))
            {
                // Entered defaults to Utility.Now, the numeric fields start at zero, and the
                // string fields start as empty strings rather than null.
                entity.Entered = Utility.Now;
                entity.EventsFk = 0;
                entity.Latitude = decimal.Zero;
                entity.Longitude = decimal.Zero;
                entity.Notes = "";
                entity.StaffFk = 0;
                entity.Type = "";
            }
        }

        /// <inheritdoc />
        protected override void HookConstructor()
        {
        }

        public MobileLogEntity GetByPk(int mobileLogPk)
        {
            // get entity by primary key
            return base.GetEntity("dbo.usp_MobileLogSelectByPK", new IDbDataParameter[] { CreateParameter("@MobileLogPk", mobileLogPk) });
        }

        public mmBindingList<MobileLogEntity> GetByEvent(int eventId)
        {
            // get entity list by event
            return base.GetEntityList("dbo.usp_MobileLogSelectByEvent", new IDbDataParameter[] { CreateParameter("@EventId", eventId) });
        }
    }
}
