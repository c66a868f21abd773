/*
 * Loads, deletes and maps option rows for an equipment item through stored procedures on
 * dbo.optpeitems, exposing each row as an EquipmentItemOptionEntity. The constructor fixes the
 * table, primary key and data-access settings, and Entity then rebinds one cached entity to the
 * current DataRow on each read. New entities get their defaults from HookSetDefaultValues.
 * GetByOrderViewPk fills a temporary table, maps its first row to a view object and removes the
 * table again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public partial class EquipmentItemOption : ABusinessObjectGeneric<EquipmentItemOptionEntity>
    {
        // Required by mmBusinessObject base class
        private EquipmentItemOptionEntity _entity = null;
        /// <summary>
        /// One entity instance is reused: it is created on the first read and pointed at whatever
        /// DataRow is current on each read, so two reads around a row change return the same object
        /// showing different data.
        /// </summary>
        public override EquipmentItemOptionEntity Entity
        {
            get
            {
                if ((this._entity == null)) {
                    this._entity = this.CreateEntityObject();
                }
                this._entity.SetDataRow(this.DataRow);
                return this._entity;
            }
            set
            {
                // Setting an entity adopts its row as this object's DataRow, and setting null
                // clears DataRow as well.
                this._entity = value;
                if ((this._entity != null)) {
                    this.DataRow = this._entity.GetDataRow();
                }
                else {
                    this.DataRow = null;
                }
            }
        }
        // For Intellisense
        public new virtual EquipmentItemOptionRules Rules { get { return (EquipmentItemOptionRules)base.BusinessRuleObj; } set { base.BusinessRuleObj = value; } }
        public new virtual EquipmentItemOptionDataAccess DataAccessObject { get { return ((EquipmentItemOptionDataAccess)(base.GetDataAccessObject())); } }
        // Constructor
        public EquipmentItemOption() {
            // Table and key names are set before HookConstructor runs, so the hook sees them.
            this.TableName = "Optpeitems";
            this.PhysicalDbcObjectName = "dbo.optpeitems";
            this.PrimaryKey = "optpei_pk";
            this.HookConstructor();

            // These are assigned after the hook, so any value the hook sets for them would be
            // overwritten.
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "EquipmentItemOptionDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the class name given to the factory decides the data-access type. In
            // every other mode this class's own data-access type is always created, whatever name
            // is passed in.
            if ((mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)) {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else {
                return new EquipmentItemOptionDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EquipmentItemOptionRules(this);
        }

        /// <summary>
        /// Numbers start at 0, strings at empty, pei_create at Utility.Now, and pei_scale and
        /// IsActive at true; pei_subpkg alone starts as the text "N".
        /// </summary>
        protected override void HookSetDefaultValues(EquipmentItemOptionEntity entity)
        {
            entity.adv_deliv = default(decimal);
            entity.equdesc = "";
            entity.IsActive = true;
            entity.master_id = 0;
            entity.pei_crat = default(decimal);
            entity.pei_create = Synergy.WebData.Business.Utility.Now;
            entity.pei_cuser = "";
            entity.pei_fk = 0;
            entity.pei_lcos = default(decimal);
            entity.pei_qy = default(decimal);
            entity.pei_scale = true;
            entity.pei_setup = default(decimal);
            entity.pei_subpkg = "N";
            entity.pei_takedo = default(decimal);
            entity.pei_turnar = default(decimal);
            entity.pei_ucos = default(decimal);
            entity.pei_unit = "";
            entity.peicode = "";
            entity.peq_tsel = default(decimal);
            entity.pequid = 0;
            entity.sequence = 0;
            entity.tsel_delta = default(decimal);
        }

        protected override void HookConstructor()
        {

        }

        public EquipmentItemOptionEntity GetByPk(Int32 equipmentItemOptionPk)
        {
            // Fetches one entity by optpei_pk through a select procedure.
            return base.GetEntity("dbo.usp_optpeitemsSelectByPK", CreateParameter("optpei_pk", equipmentItemOptionPk));
        }

        public mmBindingList<EquipmentItemOptionEntity> GetByEquipmentItem(Int32 equipmentItemPk)
        {
            // Returns the options whose pei_fk matches the given key, as a bindable list.
            return base.GetEntityList("dbo.usp_optpeitemsSelectByEquipmentItemPK", CreateParameter("@pei_fk", equipmentItemPk));
        }

        public EquipmentItemOptionOrderView GetByOrderViewPk(Int32 equipmentItemOptionPk)
        {
            string tableName = "OrderView";
            // Results go into a separately named OrderView table, so the table behind Entity is
            // left untouched.
            this.FillDataSet((this.DataSet), "dbo.usp_optpeitemsSelectOrderViewByPK", tableName, System.Data.CommandType.StoredProcedure, CreateParameter("@optpei_pk", equipmentItemOptionPk));
            EquipmentItemOptionOrderView voEquipmentItemOption = null;
            if ((this.DataSet != null)) {
                if ((this.DataSet.Tables.Contains(tableName))) {
                    DataTable dt = this.DataSet.Tables[tableName];
                    // Only the first row is mapped. With no rows the method returns null, and with
                    // two rows the second is ignored.
                    if ((dt.Rows.Count > 0)) {
                        voEquipmentItemOption = PopulateEquipmentItemOptionOrderView(dt.Rows[0]);
                    }
                    // The temporary table is removed after mapping, and a DataSet left empty is
                    // set to null, so later calls do not see leftover OrderView rows.
                    if ((this.DataSet.Tables.CanRemove(dt))) {
                        this.DataSet.Tables.Remove(dt);
                    }
                    if ((this.DataSet.Tables.Count == 0)) {
                        this.DataSet = null;
                    }
                }
            }
            return voEquipmentItemOption;
        }

        public void DeleteByEquipmentItem(Int32 equipmentItemPk)
        {
            // Passes the item key as @PackageItemPk to a delete procedure; nothing is loaded or
            // returned.
            this.ExecNonQuery("dbo.usp_optpeitemsDeleteByPackageItem", CreateParameter("@PackageItemPk", equipmentItemPk));
        }

        /// <summary>
        /// Nullable columns fall back to defaults, so a DBNull master_id becomes 0 and a DBNull
        /// pei_scale becomes false. optpei_pk and pequid are read as plain Int32, and
        /// Field&lt;Int32&gt; throws on DBNull, so those two must be present. String columns stay
        /// null.
        /// </summary>
        private static EquipmentItemOptionOrderView PopulateEquipmentItemOptionOrderView(DataRow row)
        {
            return new EquipmentItemOptionOrderView
            {
                equdesc = row.Field<string>("equdesc"),
                master_id = row.Field<Int32?>("master_id").GetValueOrDefault(),
                optpei_pk = row.Field<Int32>("optpei_pk"),
                pei_qy = row.Field<decimal?>("pei_qy").GetValueOrDefault(),
                pei_scale = row.Field<bool?>("pei_scale").GetValueOrDefault(),
                pei_unit = row.Field<string>("pei_unit"),
                peq_tsel = row.Field<decimal?>("peq_tsel").GetValueOrDefault(),
                pequid = row.Field<Int32>("pequid"),
                print_prop = row.Field<bool?>("print_prop").GetValueOrDefault(),
                tsel_delta = row.Field<decimal?>("tsel_delta").GetValueOrDefault()
            };
        }
    }
}
