/*
 * Business object for Spfprod rows that loads, defaults and reads chef production records through
 * a generic base class typed on ChefProductionEntity. The constructor gives the base class the
 * table, physical object and key names it uses. The overridden factory methods supply a
 * ChefProductionRules object and a ChefProductionDataAccess object. In WCF mode that data access
 * object comes from the application factory by class name. Single records and entity lists come
 * from GetEntity and GetEntityList wrappers over stored procedures. The two view methods fill a
 * temporary table in the shared DataSet, map each DataRow to a view object, then take the
 * temporary table out again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class ChefProduction : ABusinessObjectGeneric<ChefProductionEntity>
    {
        #region Constructors

        public ChefProduction()
        {
            TableName = "Spfprod";
            PhysicalDbcObjectName = "dbo.spfprod";
            PrimaryKey = "sfp_pk";
            // HookConstructor runs after the table, physical name and key are assigned, so code
            // placed in the hook can rely on them.
            HookConstructor();
            this.EntityCentric = true;
            RemoteDataAccessClass = "ChefProductionDataAccess";
        }

        #endregion

        #region Overridden methods

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the data access object by class name,
            // which is why RemoteDataAccessClass must match the class name exactly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                // Outside WCF mode dataAccessClassName is ignored and the concrete class is built
                // directly.
                return new ChefProductionDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Rules casts BusinessRuleObj back to ChefProductionRules, so the object created here
            // must keep that type.
            return new ChefProductionRules(this);
        }

        #endregion

        #region Data manipulation methods

        #region Properties

        /// <summary>
        /// One entity instance is created lazily and reused for every read of Entity.
        /// </summary>
        private ChefProductionEntity _entity;

        public override ChefProductionEntity Entity
        {
            get
            {
                if (_entity == null)
                    _entity = CreateEntityObject();
                // The same instance is rebound to the current DataRow on each read, so a caller
                // holding an earlier reference sees it follow the current row.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                // Setting null also clears DataRow; a non-null entity hands its own row to the
                // business object.
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else DataRow = null;
            }
        }

        public virtual ChefProductionRules Rules
        {
            // The cast throws InvalidCastException if BusinessRuleObj holds a rule object of
            // another type.
            get { return (ChefProductionRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual ChefProductionDataAccess DataAccessObject
        {
            // The cast throws if the data access object in use is not a ChefProductionDataAccess.
            get { return (ChefProductionDataAccess)GetDataAccessObject(); }
        }

        #endregion Properties

        /// <summary>
        /// New entities get empty strings and zeros instead of nulls; sfp_pk, sfp_prddat and
        /// TimeRecordFk are not set here.
        /// </summary>
        protected override void HookSetDefaultValues(ChefProductionEntity entity)
        {
            if (entity != null)
            {
                entity.eveid = 0;
                entity.orderent = "";
                entity.prod_qty = 0;
                entity.recid = 0;
                entity.sfp_chef = "";
                entity.sfp_daytxt = "";
                entity.sfp_prodday = "";
                entity.spf_prdnot = "";
                entity.spfsfi_pk = 0;
            }
        }

        protected override void HookConstructor()
        {
        }


        //Select a single record by primary key
        //Wrapper for s.p. usp_spfprodSelectByPK
        public ChefProductionEntity GetByPk(int chefProductionPk)
        {
            // Calls the same procedure that ChefProductionDataAccess.CreateSelectByPkCommand
            // wraps.
            return GetEntity("dbo.usp_spfprodSelectByPK",
						this.CreateParameter("@sfp_pk", chefProductionPk));
        }

        public List<ChefProductionView> GetProductionViews(DateTime fromDate, DateTime toDate)
        {
            // The DisplayView table is filled into the business object's own DataSet, which may
            // already hold the Spfprod entity table.
            this.FillDataSet(this.DataSet,
                "dbo.usp_RecipeRequirementsWithChefsProduction",
                "DisplayView", CommandType.StoredProcedure,
                    this.CreateParameter("@FromDate", fromDate),
                    this.CreateParameter("@ToDate", toDate));

            var returnList = new List<ChefProductionView>();
            // If the procedure returned no table, the method returns an empty list and leaves the
            // DataSet as it was.
            if (this.DataSet.Tables.Contains("DisplayView"))
            {
                var prodTable = this.DataSet.Tables["DisplayView"];
                foreach (DataRow row in prodTable.Rows)
                {
                    returnList.Add(PopulateChefProductionView(row));
                }

                // The view table is dropped once its rows are copied into view objects, so the
                // next call does not find stale rows.
                if (this.DataSet.Tables.CanRemove(prodTable))
                    this.DataSet.Tables.Remove(prodTable);
                // If no Spfprod table remains after the removal, the whole DataSet is set to null.
                if (!this.DataSet.Tables.Contains(this.TableName))
                    this.DataSet = null;
            }
            return returnList;
        }

        public bool ProductionBegun(int eventId)
        {
            // The scalar result is read as a nullable bool, and a null result counts as production
            // not started.
            return ((bool?)mmType.GetNullableDbValue(
                ExecSprocScalar("dbo.usp_spfprodProductionStarted", CreateParameter("@EventId", eventId))) ?? false);
        }

        public List<FoodProductionView> GetFoodProductionViews(string areaChef, DateTime fromDate, DateTime toDate)
        {
            // Both bounds are cut to whole days. The upper bound is half a second before the next
            // midnight, so a toDate of day D at 14:00 becomes D at 23:59:59.5.
            FillDataSet(DataSet, "dbo.usp_spfprodGetFoodProductionViewsByProductionDateRange", "FoodProd", CommandType.StoredProcedure,
                CreateParameter("@AreaChef", areaChef),
                CreateParameter("@FromDate", fromDate.Date),
                CreateParameter("@ToDate", toDate.Date.AddDays(1).AddMilliseconds(-500)));

            var foodProd = new List<FoodProductionView>();
            if (DataSet.Tables.Contains("FoodProd"))
            {
                var foodProdTable = DataSet.Tables["FoodProd"];
                // Rows are mapped in the order the procedure returned them.
                foodProd.AddRange(foodProdTable.Rows.Cast<DataRow>().Select(row => PopulateFoodProductionView(row)));
                // The FoodProd table is taken out again after mapping, as GetProductionViews does
                // with its own table.
                RemoveDataTable(foodProdTable);
            }
            return foodProd;
        }

        public mmBindingList<ChefProductionEntity> SelectByEventAndRecipe(
            int eventId, int recipePk)
        {
            // Returns the matching rows as a binding list of entities rather than view objects.
            return GetEntityList("dbo.usp_spfprodSelectByEventAndRecipe",
						this.CreateParameter("@EventId", eventId),
						this.CreateParameter("@RecipePk", recipePk));
        }

        private ChefProductionView PopulateChefProductionView(DataRow row)
        {
            // Nullable numeric columns fall back to 0. spf_pk and sfi_pk are read as non-nullable
            // int, so a database null in either throws.
            return new ChefProductionView
            {
                ChefProductionPk = row.Field<int>("spf_pk"),
                equdesc = row.Field<string>("equdesc"),
                EquipQty = row.Field<decimal?>("equ_qty") ?? 0m,
                eve_stat = row.Field<string>("eve_stat"),
                EventId = row.Field<int?>("eveid") ?? 0,
                OrderEnt = row.Field<string>("OrderEnt"),
                prod_notes = row.Field<string>("prod_notes"),
                prod_qty = row.Field<decimal?>("prod_qty") ?? 0m,
                Quantity = row.Field<decimal?>("convtyldqty") ?? 0m,
                Recipe = row.Field<string>("Recipe"),
                RecipeId = row.Field<int?>("recid") ?? 0,
                sfp_chef = row.Field<string>("sfp_chef"),
                sfp_daytxt = row.Field<string>("sfp_daytxt"),
                sfp_prddat = row.Field<DateTime?>("sfp_prddat"),
                spf_prdnot = row.Field<string>("spf_prdnot"),
                SpfItemsFk = row.Field<int>("sfi_pk"),
                Units = row.Field<string>("convyldunit"),
                RecipeGroup = row.Field<string>("reci_group"),
                EventDate = row.Field<DateTime?>("eve_date"),
                AltRecipeName = row.Field<string>("altdesc"),
                EventType = row.Field<string>("evt_text"),
                EventName = row.Field<string>("eve_text"),
                RecipeType = row.Field<string>("type_rec"),
                SetupTime = row.Field<string>("setuptime"),
                PrepArea = row.Field<string>("rec_area"),
            };
        }

        private static FoodProductionView PopulateFoodProductionView(DataRow row)
        {
            // DisplayColor follows progress: a row with an EndTime is LightGray, one with only a
            // StartTime is Yellow, and one with neither takes the system window colour name.
            // ChefProductionPk, EventId and ProdDate are non-nullable reads that throw on null.
            // Text columns are trimmed except ChefNote and Unit.
            var view = new FoodProductionView
            {
                ChefNote = row.Field<string>("ChefNote"),
                ChefProductionPk = row.Field<int>("ChefProductionPk"),
                DisplayColor = row.Field<DateTime?>("EndTime") != null ? "LightGray"
                    : row.Field<DateTime?>("StartTime") != null ? "Yellow"
                    : SystemColors.Window.Name,
                EndTime = row.Field<DateTime?>("EndTime"),
                EventId = row.Field<int>("EventId"),
                EventName = row.Field<string>("EventName").TrimOrDefault(),
                EventType = row.Field<string>("EventType").TrimOrDefault(),
                FoodLeaveDate = row.Field<DateTime?>("FoodLeave"),
                Group = row.Field<string>("Group").TrimOrDefault(),
                ProductionDate = row.Field<DateTime>("ProdDate"),
                ProductionNote = row.Field<string>("ProdNote").TrimOrDefault(),
                Quantity = row.Field<decimal?>("Quantity") ?? 0m,
                Recipe = row.Field<string>("Recipe").TrimOrDefault(),
                RecipePk = row.Field<int?>("RecipePk") ?? 0,
                StartTime = row.Field<DateTime?>("StartTime"),
                TimeRecordFk = row.Field<int?>("TimeRecordFk"),
                Unit = row.Field<string>("Unit")
            };
            return view;
        }

        #endregion
    }
}
