/*
 * Serves as the room feature business object: it names the table, physical object and primary key
 * and ties together the entity, rules and data access classes. The framework calls the override
 * hooks. CreateDataAccessObject chooses between a remote factory and the local SQL class,
 * CreateBusinessRuleObject supplies RoomFeatureRules, and HookSetDefaultValues fills a new entity.
 * The Entity property keeps one entity instance and re-points it at the current DataRow on each
 * read.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using System.Data;

namespace Synergy.WebData.Business
{
    public class RoomFeature : ABusinessObjectGeneric<RoomFeatureEntity>
    {
        #region Contructor
        public RoomFeature()
        {
            this.TableName = "Roomfeatures";
            this.PhysicalDbcObjectName = "dbo.roomfeatures";
            this.PrimaryKey = "rmf_pk";
            // HookConstructor runs after the key is set but before EntityCentric and the remote
            // class name, so an override that reads those two sees their earlier values.
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "RoomFeatureDataAccess";
        }
        #endregion

        #region Methods
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory resolves the class from the given name. Otherwise the name
            // is ignored and a local RoomFeatureDataAccess is built.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF) 
            {
                 return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);               
            }
            else
            {
                 return  new RoomFeatureDataAccess();
            }
        }
        protected  override mmBusinessRule  CreateBusinessRuleObject()
        {
              return new RoomFeatureRules(this);
        }

        protected override void HookSetDefaultValues(RoomFeatureEntity entity)
        {
            if (entity != null)
            {
                // A new record starts active and stamped with Utility.Now, with an empty creator
                // string and both keys at 0. A null entity is skipped.
                entity.IsActive = true;
                entity.rmf_create = Utility.Now;
                entity.rmf_cuser = "";
                entity.rmf_featurelupfk = 0;
                entity.rmf_romfk = 0;
            }
        }

        protected override void HookConstructor()
        {
        }

        public RoomFeatureEntity GetByPk(int roomFeaturePk)
        {
            // The procedure and parameter names match those in
            // RoomFeatureDataAccess.CreateSelectByPkCommand.
            return this.GetEntity("dbo.usp_roomfeaturesSelectByPK", this.CreateParameter("@rmf_pk", roomFeaturePk));
        }

  
        #endregion

        #region Properties
        private RoomFeatureEntity _entity;
        public override RoomFeatureEntity Entity
        {
            get
            {
                // Created once; every read then calls SetDataRow with the current DataRow, so
                // after moving to another row the same instance reflects the new one.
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
                // Assigning null clears DataRow as well. Otherwise DataRow follows the entity's
                // own row.
                _entity = value;
                //This line needs to make sure that the row is not null before setting it
                if (_entity != null)
                    this.DataRow = _entity.GetDataRow();
                else
                    this.DataRow = null;
            }
        }

        public virtual RoomFeatureRules Rules
        {
            get
            {
                // Direct cast: if BusinessRuleObj holds another rules type, this throws
                // InvalidCastException rather than returning null.
                return (RoomFeatureRules)this.BusinessRuleObj;
            }
            set
            {
                this.BusinessRuleObj = value;
            }
        }
        public virtual RoomFeatureDataAccess DataAccessObject
        {
            get
            {
                // Direct cast, so the data access object returned must be a RoomFeatureDataAccess
                // or the cast throws.
                return (RoomFeatureDataAccess)this.GetDataAccessObject();
            }
        }
        #endregion
    }
}
