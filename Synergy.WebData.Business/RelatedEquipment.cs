/*
 * Data access object for rows of dbo.equpop, keyed by eqp_pk, whose rules and data-access objects
 * are built by overridden factory methods. Entity exposes one reused entity object that is
 * re-pointed at the current DataRow on every read, while assigning an entity moves DataRow to that
 * entity's row. Lookups run stored procedures by primary key or by equipment key. GetDisplayViews
 * copies a result table into display objects and then drops that table from the shared DataSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiraLix.MM.Main.Data;
using System.ComponentModel;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
    // *
    // * RelatedEquipment business object class
    // *
    // * This class implements the business data access object (DAO) for the equpop component
    // *
    public class RelatedEquipment : ABusinessObjectGeneric<RelatedEquipmentEntity> {
        // Private member variable declarations
        private RelatedEquipmentEntity _entity;

        // Public property declarations
        public override RelatedEquipmentEntity Entity {
            get
            {
                // The entity is created once and rebound to the current DataRow on each get. A
                // reference taken earlier therefore follows later row changes rather than keeping
                // its old row.
                if (_entity == null) {
                    _entity = CreateEntityObject();
                }
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set {
                _entity = value;
                if (_entity != null) {
                    DataRow = _entity.GetDataRow();
                }
                else {
                    // Assigning null also clears DataRow, so the next get creates a fresh entity
                    // and binds it to a null row.
                    DataRow = null;
                }
            }
        }

        public virtual RelatedEquipmentRules Rules {
            get {
                // This is a direct cast: a BusinessRuleObj of any other type throws
                // InvalidCastException, while null passes through as null.
                return (RelatedEquipmentRules) BusinessRuleObj;
            }
            set {
                BusinessRuleObj = value;
            }
        }

        public virtual RelatedEquipmentDataAccess DataAccessObject {
            get { return (RelatedEquipmentDataAccess)GetDataAccessObject(); }
        }

        // *
        // * Class constructor
        // *
        public RelatedEquipment() : base() {
            TableName = "Equpop";
            PhysicalDbcObjectName = "dbo.equpop";
            PrimaryKey = "eqp_pk";
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "RelatedEquipmentDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) {
            switch (mmAppBase.DefaultDataAccessMode) {
                case mmDataAccessMode.WCF:
                    // In WCF mode the factory builds the object from the given class name. Every
                    // other mode ignores the name and builds a local RelatedEquipmentDataAccess.
                    return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);

                default:
                    return new RelatedEquipmentDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject() {
            return new RelatedEquipmentRules(this);
        }

        // You can hook this method to take advantage of delayed loading
        protected override void HookSetDefaultValues(RelatedEquipmentEntity entity) {
            // New entities start active and not required, with zero quantity and keys and empty
            // strings, and take their creation stamp from Utility.Now.
            entity.eqp_create = Utility.Now;
            entity.eqp_cuser = "";
            entity.eqp_equdesc = "";
            entity.eqp_equid = 0;
            entity.eqp_equpk = 0;
            entity.eqp_qty = 0;
            entity.IsActive = true;
            entity.IsRequired = false;
        }

        protected override void HookConstructor () {
        }

        #region Business methods
        // *
        // * Retrieve data for a RelatedEquipment using equpop_pk
        // *
        public RelatedEquipmentEntity GetByPk(int equipmentPopupReminderPk) {
            return GetEntity("dbo.usp_equpopSelectByPK",
                    CreateParameter("@eqp_pk", equipmentPopupReminderPk));
        }

        // *
        // * Retrieve data, if any, for a Equpop linked to the specified Equipment
        // *
        public mmBindingList<RelatedEquipmentEntity> GetByEquipmentPk(int equipmentPk) {
            return GetEntityList("dbo.usp_equpopSelectByEquipmentPk",
                    CreateParameter("@Equipment", equipmentPk));
        }

        // Get display objects for the related equipment of an equipment item
        public List<RelatedEquipmentDisplayView> GetDisplayViews(int equipmentPk) {
            FillDataSet(DataSet, "dbo.usp_equpopGetDisplayViews", "DisplayViews", CommandType.StoredProcedure, 
                        CreateParameter("@EquipmentPk", equipmentPk));
            List<RelatedEquipmentDisplayView> retList = new List<RelatedEquipmentDisplayView>();
            // If the procedure returned no table named DisplayViews, the method returns an empty
            // list instead of failing.
            if (DataSet != null && DataSet.Tables.Contains("DisplayViews")) {
                var table = DataSet.Tables["DisplayViews"];
                foreach (DataRow row in table.Rows) {
                    retList.Add(PopulateRelatedEquipmentDisplayView(row));
                }
                // The result table is removed after mapping so DisplayViews data does not stay in
                // the shared DataSet. A DataSet left with no tables is set to null.
                if (DataSet.Tables.CanRemove(table)) {
                    DataSet.Tables.Remove(table);
                }
                if (DataSet.Tables.Count == 0) {
                    DataSet = null;
                }
            }
            return retList;
        }

        private static RelatedEquipmentDisplayView PopulateRelatedEquipmentDisplayView(DataRow row) {
            // Nullable reads with GetValueOrDefault turn database nulls into 0 for EquipmentPk,
            // Price and Quantity, and Description stays null. IsRequired is read as a plain bool,
            // so a null there throws.
            var displayView = new RelatedEquipmentDisplayView() {
                Description = row.Field<string>("Description"),
                EquipmentPk = row.Field<int?>("EquipmentPk").GetValueOrDefault(),
                IsRequired = row.Field<bool>("IsRequired"),
                Price = row.Field<decimal?>("Price").GetValueOrDefault(),
                Quantity = row.Field<int?>("Quantity").GetValueOrDefault()
            };
            return displayView;
        }
        #endregion
    } // End of class RelatedEquipment
}
