/*
 * Business object for the optpfitems table. It configures the framework's data access, rule and
 * default-value hooks for MenuItemOptionEntity. Some queries go through the framework's typed
 * helpers, GetEntity and GetEntityList. Others fill a named table in this.DataSet, copy its rows
 * into plain view objects, and then drop that table. HookConstructor sets pfi_fk as the parent key
 * field. HookParentRetrieved reloads options by menu item when a MenuItem parent reports a
 * retrieved key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Generic over MenuItemOptionEntity, so Entity, GetEntity and GetEntityList work with typed
    /// entities rather than raw rows.
    /// </summary>
    public class MenuItemOption : ABusinessObjectGeneric<MenuItemOptionEntity>
    {
        #region Constructors


        /// <summary>
        /// Constructor to create a new MenuItemOption business object.
        /// </summary>
        public MenuItemOption()
        {   
			// Specify the database table to be used

			TableName = "Optpfitems";
			PhysicalDbcObjectName = "dbo.optpfitems";
			// opt_pk is the key column for this object. GetByPk sends the same column as its
			// @opt_pk parameter.
			base.PrimaryKey = "opt_pk";

            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are assigned, so
            // at that point only the table and key settings above are in place.
            HookConstructor();

            EntityCentric = true;
			// Names the same class that CreateDataAccessObject builds directly when not in WCF
			// mode.
			RemoteDataAccessClass = "MenuItemOptionDataAccess";
        }


        #endregion Constructors

        #region Private Data

        /// <summary>
        /// Cached entity wrapper, so the Entity getter does not create a new object on each read.
        /// </summary>
        private MenuItemOptionEntity _entity;

        #endregion Private Data

        #region Public Properties

		/// <summary>
		/// The DataRow stored entity data.
		/// </summary>
		public override MenuItemOptionEntity Entity
		{
			get
			{
				// The entity is created once and then reused for every read.
				if (_entity == null)
					_entity = CreateEntityObject();
				// Re-pointed at the current DataRow on every read. A caller that keeps a reference
				// to the entity may later see whichever row is current, not the row it first read.
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				// Assigning null clears both the cache and DataRow. The next get then creates a
				// fresh entity and binds it to a null row.
				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}

        /// <summary>
        /// Cast the generic MiraLix.MM.Main.Business.mmBusinessRule object passed in to
        /// the MenuItemOption' kind of business rule object created just for this
        /// Menu Item Option business object.
        /// </summary>
        public virtual MenuItemOptionRules Rules
        {
            get
            {
                // The cast throws InvalidCastException if BusinessRuleObj holds a rule object of
                // another type. CreateBusinessRuleObject supplies a MenuItemOptionRules.
                return (MenuItemOptionRules)BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }

		/// <summary>
		/// Cast the generic mmDataAccessBase object to a BusinessDataAccess object.
		/// </summary>
		public virtual MenuItemOptionDataAccess DataAccessObject
		{
			get
			{
				// In WCF mode the object comes from the factory, so this cast holds only if the
				// factory returns a MenuItemOptionDataAccess.
				return (MenuItemOptionDataAccess)GetDataAccessObject();
			}
		}


        #endregion Public Properties

        #region Object Creation and Rule Overrides

        #region Business Class Factory Method Overrides

        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from dataAccessClassName. Otherwise a
            // local MenuItemOptionDataAccess is created and the name is not used.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new MenuItemOptionDataAccess();
        }

        #endregion Business Class Factory Method Overrides

        #region Rules and Defaults Setup

        /// <summary>
        /// Create the MenuItemOption' kind of business rule
        /// object to be used for the generic object.
        /// </summary>
        /// <returns></returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new MenuItemOptionRules(this);
        }

        /// <summary>
        /// When a new entity instance is created, this method is called
        /// if default rule hooking has been configured. Set default values
        /// for entity properties here.
        /// </summary>
        /// <param name="entity"></param>
        protected override void HookSetDefaultValues(MenuItemOptionEntity entity)
        {
            // Every field set here starts at zero, empty text or a fixed flag: pfi_scale is true,
            // pfi_subpkg is "N", and pfi_create is Utility.Now.
            entity.adv_deliv = 0M;
            entity.master_id = 0;
            entity.menid = 0;
            entity.page_break = "";
            entity.pfi_crat = 0M;
            entity.pfi_create = Utility.Now;
            entity.pfi_cuser = "";
            entity.pfi_fk = 0;
            entity.pfi_lcos = 0M;
            entity.pfi_port = 0M;
            entity.pfi_qy = 0M;
            entity.pfi_rserv = 0M;
            entity.pfi_runit = "";
            entity.pfi_ryield = 0M;
            entity.pfi_scale = true;
            entity.pfi_serv = 0M;
            entity.pfi_subpkg = "N";
            entity.pfi_ucos = 0M;
            entity.pfi_unit = "";
            entity.pficode = "";
            entity.rec_tsel = 0M;
            entity.recdesc = "";
            entity.sequence = 0M;
            entity.tsel_delta = 0M;
        }

        /// <summary>
        /// Use this method for any additional instance creation configuration.
        /// </summary>
        protected override void HookConstructor()
        {
            // Make sure that child menu item option objects match up automatically.

            ForeignParentKeyField = "pfi_fk";
        }

        #endregion Rules and Defaults Setup

        #endregion Object Creation and Rule Overrides

        #region Data Access

		/// <summary>
		/// Retrieve a MenuItemOption entity given its pk.
		/// </summary>
		/// <param name="menuItemOptionPk"></param>
		/// <returns></returns>
        public MenuItemOptionEntity GetByPk(Int32 menuItemOptionPk)
        {
			// Returns the single entity whose opt_pk matches the argument.
			return GetEntity(
                "dbo.usp_optpfitemsSelectByPK",
                this.CreateParameter("@opt_pk", menuItemOptionPk)
                );
        }

        /// <summary>
        /// Retrieve active web menu item options.
        /// </summary>
        /// <returns></returns>
        public mmBindingList<MenuItemOptionEntity> GetActiveWeb()
        {
            // Return the data as a list of entities.

            return this.GetEntityList("dbo.usp_optpfitemsSelectActiveWeb");
        }

        /// <summary>
		/// Retrieve Menu Item Option entities given a menu item pk.
		/// </summary>
        /// <param name="menuItemPk"></param>
        /// <returns></returns>
		public mmBindingList<MenuItemOptionEntity> GetByMenuItem(Int32 menuItemPk)
		{
			// HookParentRetrieved also calls this method, so it runs whenever a MenuItem parent
			// reports a retrieved key.
			return GetEntityList("dbo.usp_optpfitemsSelectByMenuItemPk",
				this.CreateParameter("@MenuItemPk", menuItemPk)
				);
		}

        /// <summary>
        /// Delete menu item option entities for a single menu item package.
        /// </summary>
        /// <param name="menuItemPk"></param>
        public void DeleteByMenuItem( Int32 menuItemPk)
        {
            // The menu item key is sent to the procedure under the name @PackageItemPk.
            ExecNonQuery("dbo.usp_optpfitemsDeleteByPackageItem",
                CreateParameter("@PackageItemPk", menuItemPk));
        }

        #endregion Data Access

        #region Hooks

        /// <summary>
        /// Put additional code for handling data events that are received
        /// from another business object.  These objects are specified in
        /// the business object constructor.
        /// </summary>
        /// <param name="bizObj"></param>
        /// <param name="e"></param>
        protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            // Only a MenuItem parent with a non-null key triggers a reload. The key is unboxed as
            // Int32, so a key boxed as any other numeric type throws InvalidCastException.
            if (bizObj is MenuItem && e.PrimaryKeyValue != null)
            {
                this.GetByMenuItem((Int32)e.PrimaryKeyValue);
            }
        }

        #endregion Hooks

        /// <summary>
        /// Returns null when the procedure produces no SpfitemsData table or no rows. Otherwise it
        /// builds the result from the first row only and ignores any further rows.
        /// </summary>
        public SpfitemsInsertData GetSpfitemsInsertData(Int32 menuOptionPk)
        {
            FillDataSet(this.DataSet, "usp_optpfitemsGetSpfitemsData", "SpfitemsData", CommandType.StoredProcedure,
                CreateParameter("@MenuOptionPk", menuOptionPk));

            SpfitemsInsertData spfitemsInsertData = null;

            if (this.DataSet.Tables.Contains("SpfitemsData"))
            {
                var table = this.DataSet.Tables["SpfitemsData"];

                if (table.Rows.Count > 0)
                {
                    spfitemsInsertData = SpfitemsInsertData.PopulateSpfitemsInsertData(table.Rows[0]);
                }

                // CanRemove is false while the table takes part in relations or constraints; in
                // that case the table is left in the DataSet.
                if (this.DataSet.Tables.CanRemove(table))
                    this.DataSet.Tables.Remove(table);

                // When this empties the DataSet, it is set to null. GetByRecipe checks for that
                // null, and the other methods here pass this.DataSet to FillDataSet as it is.
                if (this.DataSet.Tables.Count == 0)
                    this.DataSet = null;
            }

            return spfitemsInsertData;
        }

        /// <summary>
        /// Each returned row becomes one MenuItemOptionApiView. An empty result yields an empty
        /// list, never null.
        /// </summary>
        public List<MenuItemOptionApiView> GetApiViewByMenuItem(Int32 menuItemPk)
        {
            FillDataSet(this.DataSet, "usp_optpfitemsGetApiViewByMenuItem", "ApiViewByMenuItem", CommandType.StoredProcedure,
                CreateParameter("@MenuItemPk", menuItemPk));

            var returnList = new List<MenuItemOptionApiView>();

            if (this.DataSet.Tables.Contains("ApiViewByMenuItem"))
            {
                var table = this.DataSet.Tables["ApiViewByMenuItem"];

                // Cast<DataRow> is needed because DataRowCollection is not generic. AddRange
                // enumerates every row before RemoveDataTable drops the table, so the views are
                // already built.
                returnList.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateMenuItemOptionApiView(row)));

                RemoveDataTable(table);
            }

            return returnList;
        }

        public List<MenuItemOptionApiView> GetAllApiViews()
        {
            // Same fill, copy and drop steps as GetApiViewByMenuItem, with no parameter and under
            // the table name AllApiViews.
            FillDataSet(this.DataSet, "usp_optpfitemsGetAllApiViews", "AllApiViews", CommandType.StoredProcedure);

            var returnList = new List<MenuItemOptionApiView>();

            if (this.DataSet.Tables.Contains("AllApiViews"))
            {
                var table = this.DataSet.Tables["AllApiViews"];

                returnList.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateMenuItemOptionApiView(row)));

                RemoveDataTable(table);
            }

            return returnList;
        }

        public List<MenuItemOptionApiView> GetActiveWebApiView()
        {
            // Same pattern again, reading the ActiveApiViews table.
            FillDataSet(this.DataSet, "usp_optpfitemsGetActiveApiViews", "ActiveApiViews", CommandType.StoredProcedure);

            var returnList = new List<MenuItemOptionApiView>();

            if (this.DataSet.Tables.Contains("ActiveApiViews"))
            {
                var table = this.DataSet.Tables["ActiveApiViews"];

                returnList.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateMenuItemOptionApiView(row)));

                RemoveDataTable(table);
            }

            return returnList;
        }

        public List<MenuItemOptionDisplayView> GetByRecipe(Int32 recipePk)
        {
            FillDataSet(this.DataSet, "dbo.usp_optpfitemsGetDisplayViewByRecipe", "Views", CommandType.StoredProcedure,
                CreateParameter("@RecipePk", recipePk));

            var returnList = new List<MenuItemOptionDisplayView>();

            // Guards against the DataSet having been set to null by GetSpfitemsInsertData.
            if (this.DataSet != null && this.DataSet.Tables.Contains("Views"))
            {
                var table = this.DataSet.Tables["Views"];

                foreach (DataRow row in table.Rows)
                {
                    // Keeps only the first row for each master_Id, counting a null master_Id as 0.
                    // For example, rows with master_Id 5, 5, null, 7 yield views for 5, 0 and 7,
                    // and a later null row would be skipped because 0 is already present.
                    if (returnList.All(v => v.master_Id != row.Field<Int32?>("master_Id").GetValueOrDefault()))
                    {
                        returnList.Add(PopulateMenuItemOptionDisplayView(row));
                    }
                }

                RemoveDataTable(table);
            }

            return returnList;
        }

        /// <summary>
        /// opt_pk is read as a non-nullable Int32, so a null opt_pk throws. Every other field keeps
        /// null when the column is null.
        /// </summary>
        private static MenuItemOptionApiView PopulateMenuItemOptionApiView(DataRow row)
        {
            var returnView = new MenuItemOptionApiView
            {
                MenId = row.Field<Int32?>("menid"),
                MasterId = row.Field<Int32?>("master_id"),
                OptPk = row.Field<Int32>("opt_pk"),
                PfiFk = row.Field<Int32?>("pfi_fk"),
                RecDesc = row.Field<string>("recdesc"),
                RecTsel = row.Field<Decimal?>("rec_tsel"),
                RecNote = row.Field<string>("rec_note"),
                SecRecDesc = row.Field<string>("secrdesc"),
                TselDelta = row.Field<Decimal?>("tsel_delta")
            };

            return returnView;
        }

        private MenuItemOptionDisplayView PopulateMenuItemOptionDisplayView(DataRow row)
        {
            // Unlike the API view, GetValueOrDefault turns null numbers into 0 and a null
            // pfi_scale into false. Only pfi_runit and recdesc can come back null.
            var returnView = new MenuItemOptionDisplayView()
            {
                master_Id = row.Field<Int32?>("master_Id").GetValueOrDefault(),
                menid = row.Field<Int32?>("menid").GetValueOrDefault(),
                pfi_lcos = row.Field<Decimal?>("pfi_lcos").GetValueOrDefault(),
                pfi_runit = row.Field<string>("pfi_runit"),
                pfi_scale = row.Field<Boolean?>("pfi_scale").GetValueOrDefault(),
                pfi_serv = row.Field<Decimal?>("pfi_serv").GetValueOrDefault(),
                pfi_ucos = row.Field<Decimal?>("pfi_ucos").GetValueOrDefault(),
                recdesc = row.Field<string>("recdesc"),
                tsel_delta = row.Field<Decimal?>("tsel_delta").GetValueOrDefault()
            };


            return returnView;
        }

        public void DeleteByMenuAndRecipe(Int32 menuPk, Int32 recipePk)
        {
            // Plain parameterised SQL rather than a stored procedure. It deletes every option row
            // that matches both the menu and the recipe.
            string sql = "DELETE FROM optpfitems WHERE menid = @MenuPk AND master_id = @RecipePk";

            ExecNonQuery(sql, CommandType.Text, this.DatabaseKey,
                CreateParameter("@MenuPk", menuPk),
                CreateParameter("@RecipePk", recipePk));
        }

        public decimal GetNextSequence(Int32 menuPackagePk)
        {
            // Adds 10 to the current highest sequence for the package, treating a missing maximum
            // as 0. For example, a highest sequence of 30 gives 40, and an empty package gives 10.
            return ((decimal?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_optpfitemsGetMaxSequence",
                CreateParameter("@MenuItemPk", menuPackagePk)))).GetValueOrDefault() + 10;
        }
    }
}
