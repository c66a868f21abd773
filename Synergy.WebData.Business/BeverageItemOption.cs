using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The code created from this Wizard can be used in Windows applications, Web Applications, COM+/Enterprise Services and Web Services.
    /// </summary>
    public class BeverageItemOption : ABusinessObjectGeneric<BeverageItemOptionEntity>
    {
        #region Declarations 
        /// <summary>
        /// One entity instance is reused for every record. See the Entity getter.
        /// </summary>
        private BeverageItemOptionEntity _entity;

        #endregion
        #region GenericEntity Property 
        /// <summary>
        /// Pass-through property that provides a convenient way to access the current 
        /// entity object without having to cast first.
        /// </summary>
        public override BeverageItemOptionEntity Entity
        {
            get
            {
                if (this._entity == null)
                {
                    // Created once on first access and then rebound to whichever DataRow is
                    // current on each later access.
                    this._entity = (BeverageItemOptionEntity)this.CreateEntityObject();
                }

                // Runs on every get, so a reference held by a caller follows the business object's
                // current row rather than a snapshot.
                this._entity.SetDataRow(this.DataRow);
                
                return this._entity;
            }
            set
            {
                this._entity = value;
            
                if (this._entity != null)
                {
                    // Assigning an entity moves the business object onto that entity's row.
                    // Assigning null detaches the business object from any row.
                    this.DataRow = this._entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }
        #endregion
        #region Rules Property 
        /// <summary>
        /// Pass-through property that provides a convenient way to access the current 
        /// rules object without having to cast first.
        /// </summary>
        public virtual BeverageItemOptionRules Rules
        {
            get
            {
                return (BeverageItemOptionRules)this.BusinessRuleObj;
            }
            set
            {
                this.BusinessRuleObj = value;
            }
        }
        #endregion
        #region  DataAccessObject Property 
        /// <summary>
        /// Pass-through property that provides a convenient way to access the 
        /// current dataAccess object without having to cast first.
        /// </summary>
        public virtual BeverageItemOptionDataAccess DataAccessObject
        {
            get
            {
                return (BeverageItemOptionDataAccess)this.GetDataAccessObject();
            }
        }
#endregion 


        #region Constructors 
        /// <summary>
        /// Default constructor. Initializes class attributes.
        /// </summary>
        public BeverageItemOption() : base()
        {
            this.TableName = "Optpbitems";
            this.PhysicalDbcObjectName = "dbo.optpbitems";
            this.PrimaryKey = "optpbi_pk";
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "BeverageItemOptionDataAccess";
        }

        #endregion


        #region CreateDataAccessObject 
        /// <summary>
        /// Creates an instances of either the remote or a local data access object.
        /// </summary>
        /// <param name="dataAccessClassName">Simple class name of the data access class.</param>
        /// <returns>Data access class.</returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In remote mode the data access class is built by name through the factory, which is
            // why RemoteDataAccessClass must match the class name.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new BeverageItemOptionDataAccess();
            }

        }
        #endregion 

        #region CreateBusinessRuleObject 
        /// <summary>
        /// Creates an instance of the rule object.
        /// </summary>
        /// <returns>A rules class.</returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new BeverageItemOptionRules(this);
        }

        #endregion 

        #region HookSetDefaultValues 
        /// <summary>
        /// Called by CreateEntityObject immediately after the entity instance has
        /// been created. This method is called before SetDefaultValues().  This method
        /// exists for backward compatibility - all code should use SetDefaultValues() instead
        /// since it is garaunteed to be called regardless of whether an entity is added through
        /// a BindingList or through a DataTable.
        ///</summary>
        ///<param name="entity"></param>
        protected override void HookSetDefaultValues(BeverageItemOptionEntity entity)
        {
            // Defaults for a new option item: numbers start at 0, text fields start empty,
            // IsActive and pbi_scale start true, and pbi_subpkg starts as "N".
            entity.adv_deliv = 0m/*0m*/;
            entity.bevdesc = ""/*String.Empty*/;
            entity.IsActive = true/*True*/;
            entity.master_id = 0/*0*/;
            entity.pbe_tsel = 0m/*0m*/;
            entity.pbevid = 0/*0*/;
            entity.pbi_crat = 0m/*0m*/;
            // The creation stamp is taken from Utility.Now when the entity is created, not when it
            // is saved.
            entity.pbi_create = Utility.Now;
            entity.pbi_cuser = ""/*String.Empty*/;
            entity.pbi_fk = 0/*0*/;
            entity.pbi_lcos = 0m/*0m*/;
            entity.pbi_qy = 0m/*0m*/;
            entity.pbi_scale = true/*True*/;
            entity.pbi_subpkg = "N";
            entity.pbi_ucos = 0m/*0m*/;
            entity.pbi_unit = ""/*String.Empty*/;
            entity.pbicode = ""/*String.Empty*/;
            entity.sequence = decimal.Zero/*0m*/;
            entity.tsel_delta = 0m/*0m*/;
        }
        #endregion 

        #region HookConstructor 
        /// <summary>
        /// Framework hook that is called from the default constructor of this entity after
        /// framework level initialization occurs.
        /// </summary>
        protected override void HookConstructor() 
        {
        } 
#endregion 

        #region Methods 
        /// <summary>
        /// Gets an entity instance based on the primary key.
        /// </summary>
        /// <param name="beverageItemOptionPk">Primary key.</param>
        /// <returns>Entity containing the selected data.</returns>
        public BeverageItemOptionEntity GetByPk(int beverageItemOptionPk)
        {
            return this.GetEntity("dbo.usp_optpbitemsSelectByPK"
                , this.CreateParameter("@optpbi_pk", beverageItemOptionPk)
                );
        }
        /// <summary>
        /// Gets all entities from the current data connection as a list instance that are 
        /// related to the parent BeverageItem.
        /// </summary>
        /// <param name="beverageItemPk">BeverageItemPk.</param>
        /// <returns>mmBindingList.</returns>
        public mmBindingList<BeverageItemOptionEntity> GetByBeverageItem(int beverageItemPk)
        {
            return this.GetEntityList("dbo.usp_optpbitemsSelectByBeverageItem"
                , this.CreateParameter("@BeverageItemPk", beverageItemPk)
                );
        }
        /// <summary>
        /// Deletes all child items from the current data connection that are 
        /// related to the parent BeverageItem.
        /// </summary>
        /// <param name="beverageItemPk">BeverageItemPk.</param>
        public void DeleteByBeverageItem(int beverageItemPk)
        {
            // The parameter name must match the one the stored procedure expects. Here it is
            // @PackageItemPk, even though the value is a beverage item key.
            this.ExecNonQuery("dbo.usp_optpbitemsDeleteByPackageItem"
                , this.CreateParameter("@PackageItemPk", beverageItemPk)
                );
        }

        public IEnumerable<BeverageItemOptionDisplayView> GetDisplayViewsByBeverageItem(int beverageItemPk)
        {
            // A named table is used so that these view rows stay separate from the entity table in
            // the shared DataSet.
            var entityDataTableName = "DisplayViews";
            this.FillDataSet(this.DataSet, "dbo.usp_optpbitemsSelectDisplayViewsByBeverageItem", entityDataTableName
                , CommandType.StoredProcedure
                , this.CreateParameter("@BeverageItemPk", beverageItemPk)
                );

            var returnList = new List<BeverageItemOptionDisplayView>();
            // If the fill produced no table, an empty list is returned rather than null.
            if (this.DataSet != null && this.DataSet.Tables.Contains(entityDataTableName))
            {
                var entityDataTable = this.DataSet.Tables[entityDataTableName];
                foreach (var row in entityDataTable.Rows)
                {
                    returnList.Add(PopulateBeverageItemOptionDisplayView(row as DataRow));
                }

                // clean up
                if (this.DataSet.Tables.CanRemove(entityDataTable)) this.DataSet.Tables.Remove(entityDataTable);
                if (this.DataSet.Tables.Count == 0) this.DataSet = null;
            }

            return returnList;
        }

        /// <summary>
        /// Nullable columns default to 0, or to false for pbi_scale. bevdesc and pbi_unit may stay
        /// null. optpbi_pk and sequence are read as non-nullable, so a database null in either
        /// throws.
        /// </summary>
        private static BeverageItemOptionDisplayView PopulateBeverageItemOptionDisplayView(DataRow row)
        {
            return new BeverageItemOptionDisplayView
            {
                bev_selprc = row.Field<decimal?>("bev_selprc") ?? 0m,
                bevdesc = row.Field<string>("bevdesc"),
                bevid = row.Field<int?>("bevid") ?? 0,
                optpbi_pk = row.Field<int>("optpbi_pk"),
                pbi_lcos = row.Field<decimal?>("pbi_lcos") ?? 0m,
                pbi_qy = row.Field<decimal?>("pbi_qy") ?? 0m,
                pbi_scale = row.Field<bool?>("pbi_scale") ?? false,
                pbi_ucos = row.Field<decimal?>("pbi_ucos") ?? 0m,
                pbi_unit = row.Field<string>("pbi_unit"),
                sequence = row.Field<decimal>("sequence"),
                tsel_delta = row.Field<decimal?>("tsel_delta") ?? 0m
            };
        }

#endregion 
    }
}
