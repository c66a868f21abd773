/*
 * Serves as the room rate business object: it names the table, physical object and key and links
 * RoomRateEntity, RoomRateRules and RoomRateDataAccess. The framework calls its hooks to build the
 * data access object, locally or through the remote factory, to create the rules, and to fill
 * defaults on a new entity. Lookups by key and by room run named procedures through the base
 * class. Entity keeps a single instance re-pointed at the current DataRow on each read.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using System.Data;

namespace Synergy.WebData.Business
{
    public class RoomRate : ABusinessObjectGeneric<RoomRateEntity>
    {
        #region Contructor
        public RoomRate()
        {
            this.TableName = "Roomrate";
            this.PhysicalDbcObjectName = "dbo.roomrate";
            this.PrimaryKey = "rrt_pk";
            // HookConstructor runs before EntityCentric and the remote class name are set, so it
            // sees their earlier values.
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "RoomRateDataAccess";
        }
        #endregion

        #region Methods
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the class is created by name through the factory. Otherwise a local
            // RoomRateDataAccess is returned and the name is unused.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF) 
            {
                 return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);               
            }
            else
            {
                 return  new RoomRateDataAccess();
            }
        }
        protected  override mmBusinessRule  CreateBusinessRuleObject()
        {
              return new RoomRateRules(this);
        }

        protected override void HookSetDefaultValues(RoomRateEntity entity)
        {
            if (entity != null)
            {
                // Numbers start at 0m, text fields at empty strings, and the room key at 0, with
                // rrt_create stamped by Utility.Now. Start date, end date, edit fields and key are
                // left unset. A null entity is skipped.
                entity.IsActive = true;
                entity.rrt_addtevt = 0m;
                entity.rrt_addthours = 0m;
                entity.rrt_amt = 0m;
                entity.rrt_create = Utility.Now;
                entity.rrt_cuser = "";
                entity.rrt_dayofweeklup = "";
                entity.rrt_endtime = "";
                entity.rrt_evtfk = "";
                entity.rrt_min = 0m;
                entity.rrt_romfk = 0;
                entity.rrt_starttime = "";
            }
        }

        protected override void HookConstructor()
        {
        }

        public RoomRateEntity GetByPk(int roomRatePk)
        {
            // Uses the same procedure name as RoomRateDataAccess.CreateSelectByPkCommand.
            return this.GetEntity("dbo.usp_roomrateSelectByPK", this.CreateParameter("@rrt_pk", roomRatePk));
        }

        public mmBindingList<RoomRateEntity> GetByRoomPk(int roomPk)
        {
            // Returns the list of rates the procedure finds for the room. The procedure and
            // @RoomPk parameter are named here directly rather than taken from a command in
            // RoomRateDataAccess.
            return this.GetEntityList("dbo.usp_roomrateSelectByRoomPk", this.CreateParameter("@RoomPk", roomPk));
        }  
        #endregion

        #region Properties
        private RoomRateEntity _entity;
        public override RoomRateEntity Entity
        {
            get
            {
                // Built once and re-bound to the current DataRow on every read, so callers always
                // see the row the business object is positioned on.
                if (_entity == null)
                {
                    _entity = this.CreateEntityObject();
                }
                //This line needs to make sure that the entity object has row reference and then return it
                _entity.SetDataRow(this.DataRow);
                return _entity;
            }
            set
            {
                // Assigning null clears DataRow too; otherwise DataRow becomes the entity's own
                // row.
                _entity = value;
                //This line needs to make sure that the row is not null before setting it
                if (_entity != null)
                    this.DataRow = _entity.GetDataRow();
                else
                    this.DataRow = null;
            }
        }

        public virtual RoomRateRules Rules
        {
            get
            {
                // Direct cast: a rules object of another type makes this throw rather than return
                // null.
                return (RoomRateRules)this.BusinessRuleObj;
            }
            set
            {
                this.BusinessRuleObj = value;
            }
        }
        public virtual RoomRateDataAccess DataAccessObject
        {
            get
            {
                // Direct cast, so the object returned must be a RoomRateDataAccess.
                return (RoomRateDataAccess)this.GetDataAccessObject();
            }
        }
        #endregion
    }
}
