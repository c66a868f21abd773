using System;
using System.CodeDom.Compiler;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

using MMDataAccess = MiraLix.MM.Main.Data.mmDataAccessBase;

//Implementation of a business class object for the Zones business entity.
//It inherits a base class providing most of the data access and other methods.     

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object for delivery zones, mapped to dbo.zones with key zon_id.
    /// </summary>
    public class Zones : ABusinessObjectGeneric<ZonesEntity> 
    {
        ZonesEntity _entity;
        public override ZonesEntity Entity 
        {
            get
            {
                // One entity object is created lazily and reused; each read rebinds it to the
                // current DataRow, so it always reflects the row that is current now.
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
                // Assigning null clears DataRow as well, keeping the entity and the current row in
                // step.
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }

        /// <summary>
        ///  Business Rule Methods
        /// </summary>
        public virtual ZonesRules Rules 
        {
            get
            {
                return (ZonesRules)BusinessRuleObj;
            }

            set
            {
                BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Property: DataAccessObject  (ZonesDataAccess) This is the data 
        /// access object for the business object
        /// </summary>
        public virtual ZonesDataAccess DataAccessObject
        {
            get { return (ZonesDataAccess)GetDataAccessObject(); }
        }

        //Constructor to set up parameterless constructor 
        public Zones()
        {
            // TableName, PhysicalDbcObjectName and PrimaryKey must match the stored procedures
            // used by ZonesDataAccess.
            this.TableName = "Zones";
            this.PhysicalDbcObjectName = "dbo.zones";
            this.PrimaryKey = "zon_id"; 
            HookConstructor();  
            EntityCentric = true; 
            // The remote data access class is named as a string, so renaming ZonesDataAccess
            // requires changing this value too.
            RemoteDataAccessClass = "ZonesDataAccess";
        }

        protected override MMDataAccess CreateDataAccessObject(string dataAccessClassName)
        {
            // In remote mode the factory builds the data access object by name; otherwise a local
            // ZonesDataAccess is created.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return (MMDataAccess)new ZonesDataAccess();
        }

       

        //Override to replace the base Rules object with data specific 
        // properties and rules engine.
        protected override mmBusinessRule CreateBusinessRuleObject() 
        {
            return new ZonesRules(this);
        }

        //Override to do something when a new record is 
        // successfully added.
        //Example, set default values for a new record or
        // column.
        protected override void HookSetDefaultValues(ZonesEntity entity) 
        {
            // Defaults for a new zone: an active record with empty strings and a zero rate and
            // cost.
            entity.IsActive = true;
                        entity.zon_create = Utility.Now;
                        entity.zon_cuser = "";
                        entity.zone_code = "";
            entity.zone_cost = new decimal();
            entity.zone_name = "";
            entity.zone_rate = 0M;
        }

        /// <summary>
        /// Add more constructor code here.
        /// </summary>
        protected override void HookConstructor() {}
        /// <summary>
        /// Loads one zone by primary key through the select-by-key procedure; it relies on the base
        /// GetEntity for what is returned when no row matches.
        /// </summary>
        public ZonesEntity GetByPk(Int32 pk)
        {
            return this.GetEntity("dbo.usp_zonesSelectByPK",
                this.CreateParameter("@zon_id", pk));
        }

    }
}
