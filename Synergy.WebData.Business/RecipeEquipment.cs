/*
 * Reads and deletes recipe equipment rows in the RecEquip table and works out how many of each
 * equipment item a recipe needs for a given guest count. GetEquipment drives the calculation. It
 * loads the recipe's active equipment lines and its packages: one package per package group, at
 * that group's largest guest count, largest first. It then passes both to one of two compute
 * methods, chosen by an app setting. Both room-aware queries pick room-specific lines or lines
 * with no room by the same test on the UseRoomRecipeEquipment setting and the room key. Raw SQL
 * results go into named tables of the shared DataSet, and each reader removes its table once it
 * has turned the rows into views.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class RecipeEquipment : ABusinessObjectGeneric<RecipeEquipmentEntity>
    {
        /// <summary>
        /// Public constructor for Recipes
        /// </summary>
        public RecipeEquipment()
        {
            TableName = "RecEquip";
            PhysicalDbcObjectName = "dbo.RecEquip";
            PrimaryKey = "recequ_pk";
            HookConstructor();

            EntityCentric = true;
            
            RemoteDataAccessClass = "RecipeEquipmentDataAccess";
        }

        #region Properties

        /// <summary>
        /// Strongly-typed Get/Set method for the Entity property
        /// </summary>
        private RecipeEquipmentEntity _entity;
        public override RecipeEquipmentEntity Entity
        {
            get
        {
                // The entity object is created once and reused. Each read rebinds it to the
                // current DataRow, so callers see the row the business object is positioned on.
                if (_entity == null) _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                // Assigning null also clears DataRow. The next read of Entity then creates a new
                // entity bound to a null row.
                DataRow = _entity == null ? null : _entity.GetDataRow();
            }
        }

        /// <summary>
        /// Strongly-typed Get/Set method for the Rules property
        /// </summary>
        public virtual RecipeEquipmentRules Rules
        {
            // The cast relies on CreateBusinessRuleObject, which returns a RecipeEquipmentRules.
            get { return (RecipeEquipmentRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        /// <summary>
        /// Strongly-typed Get method for the Data Access Object property
        /// </summary>
        public virtual RecipeEquipmentDataAccess DataAccessObject
        {
            get { return (RecipeEquipmentDataAccess)GetDataAccessObject(); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Used to select the unique record for the given primary key.
        /// </summary>
        /// <param name="recipeEquipmentPk">Primary key for the record to retrieve</param>
        /// <returns>Populated Entity object</returns>
        public RecipeEquipmentEntity GetByPk(int recipeEquipmentPk)
        {
            return GetEntity("dbo.usp_RecEquipSelectByPK", CreateParameter("@recequ_pk", recipeEquipmentPk));
        }

        public mmBindingList<RecipeEquipmentEntity> GetByRecipe(int recipePk)
        {
            return GetEntityList("dbo.usp_RecEquipSelectByRecipePk",
                                 CreateParameter("@RecipePk", recipePk));
        }

        public mmBindingList<RecipeEquipmentEntity> GetByPackageForRecipe(int recipePk, string packageGroup)
        {
            return GetEntityList("dbo.usp_RecEquipSelectByRecipePkAndPackageGroup",
                                 CreateParameter("@RecipePk", recipePk),
                                 CreateParameter("@PackageGroup", packageGroup));
        }

        /// <summary>
        /// Returns a map from equipment key to the quantity needed. It is empty when the recipe has
        /// no active lines for the chosen room scope, or when no package fits the guest count.
        /// </summary>
        public Dictionary<int, int> GetEquipment(int recipePk, int numberOfGuests, int? roomPk)
        {
            Dictionary<int, int> list = new Dictionary<int, int>();
            IEnumerable<RecipeEquipmentMinimumView> views = GetRecipeEquipmentViewsForRecipe(recipePk, roomPk);
            // Packages are loaded without their equipment lists (false). The compute methods match
            // equipment lines to a package by package group instead.
            List<Package> guestCounts = GetPackagesForRecipe(recipePk, roomPk, false);

            string useAlternative = Utility.GetAppSetting("UseAlternativeComputeRecipeEquipmentNeeds");

            // Only "Yes", in any letter case, selects the single-package alternative. Any other
            // value uses the repeating standard calculation.
            if (useAlternative.Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
            {
                AlternateComputeEquipmentNeeds(list, guestCounts, views, numberOfGuests);
            }
            else
            {
                ComputeEquipmentNeeds(list, guestCounts, views, numberOfGuests);
            }

            // Iterates over a copy of the keys, because assigning through the indexer while
            // enumerating the dictionary's own Keys would invalidate the enumerator.
            foreach (int key in new List<int>(list.Keys))
            {
                // -1 marks equipment sized by menu serves and becomes one item per guest; for 40
                // guests the entry becomes 40.
                if (list[key] == -1)
                {
                    list[key] = numberOfGuests;
                }
            }

            return list;
        }
        
        public List<Package> GetPackagesForRecipe(int recipePk, int? roomPk, bool getAssociatedEquipment = true)
        {
            string theSqlText;

            bool useRoomRecipeEquipment = Utility.GetBooleanAppSetting("UseRoomRecipeEquipment");
            if (useRoomRecipeEquipment && roomPk != null && roomPk.Value > 0)
            {
                // ROW_NUMBER per pkggroup keeps one row per package group, the one with the
                // highest numguests. The outer ORDER BY puts the largest packages first, and both
                // compute methods rely on that order when they take the first package that fits.
                theSqlText = "SELECT * FROM (SELECT pkggroup, numguests, ROW_NUMBER() OVER (PARTITION BY pkggroup ORDER BY numguests DESC) AS RowNumber       FROM RecEquip       WHERE IsActive = 1 AND Recid = @RecipePk AND RoomFk = @RoomPk) AS a WHERE a.RowNumber = 1 ORDER BY a.numguests DESC";
                FillDataSet(DataSet, theSqlText, "Items", CommandType.Text, CreateParameter("@RecipePk", recipePk), CreateParameter("@RoomPk", roomPk));
            }
            else
            {
                theSqlText = "SELECT * FROM (SELECT pkggroup, numguests, ROW_NUMBER() OVER (PARTITION BY pkggroup ORDER BY numguests DESC) AS RowNumber       FROM RecEquip       WHERE IsActive = 1 AND Recid = @RecipePk AND RoomFk IS NULL) AS a WHERE a.RowNumber = 1 ORDER BY a.numguests DESC";
                    FillDataSet(DataSet, theSqlText, "Items", CommandType.Text, CreateParameter("@RecipePk", recipePk));
            }

        List<Package> packages = new List<Package>();
            
            //Get the packages for the recipe
            #region Items
            if (DataSet.Tables.Contains("Items"))
            {
                DataTable theSelectedItemsTable = DataSet.Tables["Items"];
                foreach (DataRow row in theSelectedItemsTable.Rows)
                {
                    // A null numguests becomes 0, because Convert.ToInt32 returns 0 for a null
                    // object.
                    Package package = new Package
                    {
                        NumberGuests = Convert.ToInt32(row.Field<decimal?>("numguests")),
                        PackageGroup = row.Field<string>("pkggroup"),
                        RecipePk = recipePk
                    };

                    // With getAssociatedEquipment set, each package runs one more query for its
                    // own group, so n package groups cost n + 1 queries.
                    if (getAssociatedEquipment)
                    {
                        if (useRoomRecipeEquipment && roomPk != null && roomPk.Value > 0)
                        {
                            theSqlText =
                                "SELECT pkggroup, equdesc, equid, numguests, equqty, usemenserv, edit_user, edit_date, recequ_cuser, recequ_create, IsActive, recequ_pk FROM RecEquip WHERE (IsActive = 1 AND Recid = @recipePk AND RoomFk = @roomPk AND pkggroup = @packageGroup) ORDER BY equdesc";
                            FillDataSet(DataSet, theSqlText, "Equip", CommandType.Text,
                                        CreateParameter("@recipePk", recipePk),
                                        CreateParameter("@roomPk", roomPk),
                                        CreateParameter("@packageGroup", package.PackageGroup));
                        }
                        else
                        {
                            theSqlText =
                                "SELECT pkggroup, equdesc, equid, numguests, equqty, usemenserv, edit_user, edit_date, recequ_cuser, recequ_create, IsActive, recequ_pk FROM RecEquip WHERE (IsActive = 1 AND Recid = @recipePk AND RoomFk IS NULL AND pkggroup = @packageGroup) ORDER BY equdesc";
                            FillDataSet(DataSet, theSqlText, "Equip", CommandType.Text,
                                        CreateParameter("@recipePk", recipePk),
                                        CreateParameter("@packageGroup", package.PackageGroup));
                        }

                        package.Equipment = new ObservableCollection<RecipeEquipmentView>();

                        // RecipeEquipment

                        if (DataSet.Tables.Contains("Equip"))
                        {
                            DataTable recipeEquipmentTable = DataSet.Tables["Equip"];
                            foreach (DataRow childRow in recipeEquipmentTable.Rows)
                            {
                                package.Equipment.Add(PopulateRecipeEquipmentView(childRow));
                            }
                            // The Equip table is removed after each package, so the next package's
                            // fill starts without it.
                            if (DataSet.Tables.CanRemove(recipeEquipmentTable)) DataSet.Tables.Remove(recipeEquipmentTable);
                        }
                    }

                    packages.Add(package);
                }
                if (DataSet.Tables.CanRemove(theSelectedItemsTable)) DataSet.Tables.Remove(theSelectedItemsTable);
            }
            #endregion
            
            return packages;
        }

        /// <summary>
        /// Deletes all Recipe Equipment records for the given recipe
        /// </summary>
        /// <param name="recipePk">
        /// Primary key of the Recipe for which the Equipment records are to be removed
        /// </param>
        public void DeleteByRecipe(int recipePk)
        {
            ExecSproc("dbo.usp_RecEquipDeleteByRecipe", CreateParameter("@RecipePk", recipePk));
        }
        #endregion

        #region Helper Methods

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            //-- This should have no references to other data access objects.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                // In WCF mode the factory builds the data access object from the class name.
                // Otherwise a local SQL data access object is created directly.
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new RecipeEquipmentDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new RecipeEquipmentRules(this);
        }


        protected override void HookSetDefaultValues(RecipeEquipmentEntity entity)
        {
            // Only set defaults if entity is not null.

            if (entity != null)
            {

                entity.equdesc = "";
                entity.equid = 0;
                entity.equqty = 0;
                entity.IsActive = true;
                entity.numguests = 0;
                entity.pkggroup = "";
                // The creation time comes from Utility.Now. Text fields start empty, numbers zero
                // and usemenserv false, while IsActive starts true so that the IsActive = 1
                // queries pick up new lines.
                entity.recequ_create = Utility.Now;
                entity.recequ_cuser = "";
                entity.Recid = 0;
                entity.usemenserv = false;
            }

        }


        protected override void HookConstructor()
        {

        }

        #endregion

        #region From RecipeEquipmentLogic
        
        private int GetRecipeServes(int recipePk)
        {
            return Convert.ToInt32(Math.Ceiling(((decimal?)mmType.GetNullableDbValue(ExecScalar("SELECT rec_serv FROM recipes WHERE recid = @recipePk", CreateParameter("@recipePk", recipePk)))).GetValueOrDefault()));
        }

        /// <summary>
        /// Adds the lines of just one package: the largest whose NumberGuests does not exceed the
        /// guest count. It does not cover the remaining guests. For example, with packages of 50
        /// and 20 and 75 guests, only the 50-guest lines are counted.
        /// </summary>
        private void AlternateComputeEquipmentNeeds(Dictionary<int, int> list, List<Package> guestCounts, IEnumerable<RecipeEquipmentMinimumView> views, int numberOfGuests)
        {
            try
            {
                // First throws InvalidOperationException when there are no packages or every
                // package is larger than the guest count. The empty catch then leaves list
                // unchanged.
                Package package = guestCounts.Where(g => g.NumberGuests <= numberOfGuests).First();
                foreach (RecipeEquipmentMinimumView view in views.Where(v => v.PackageGroup == package.PackageGroup))
                {
                    if (list.ContainsKey(view.EquipmentPk))
                    {
                        // Once any line for an equipment item uses menu serves, the entry is -1
                        // and stays -1, overriding quantities summed before or after.
                        if (list[view.EquipmentPk] != -1 && !view.UseMenuServes)
                        {
                            list[view.EquipmentPk] += view.Quantity;
                        }
                        else
                        {
                            list[view.EquipmentPk] = -1;
                        }
                    }
                    else
                    {
                        if (view.UseMenuServes)
                        {
                            list.Add(view.EquipmentPk, -1);
                        }
                        else
                        {
                            list.Add(view.EquipmentPk, view.Quantity);
                        }
                    }
                }

            }
            catch (InvalidOperationException)
            {
            }
        }
        
        /// <summary>
        /// Covers the guest count greedily, recursing on whatever the chosen package leaves over.
        /// Example with packages of 50, 20 and 10 and 75 guests: the first pass adds the 50-guest
        /// lines. The recursive call adds the 20-guest lines for the remaining 25, and the call for
        /// 5 finds no package, so those 5 guests add nothing. Equipment that appears in several
        /// passes has its quantities summed.
        /// </summary>
        private void ComputeEquipmentNeeds(Dictionary<int, int> list, List<Package> guestCounts, IEnumerable<RecipeEquipmentMinimumView> views, int numberOfGuests)
        {
            // Starts at the full guest count. When no package fits, the check below then sees no
            // remainder and stops.
            int usedNumberGuests = numberOfGuests;
            try
            {
                Package package = guestCounts.Where(g => g.NumberGuests <= numberOfGuests).First();
                // Because packages are sorted largest first, this is the biggest package that fits
                // the current count.
                usedNumberGuests = package.NumberGuests;

                foreach (RecipeEquipmentMinimumView view in views.Where(v => v.PackageGroup == package.PackageGroup))
                {
                    if (list.ContainsKey(view.EquipmentPk))
                    {
                        if (list[view.EquipmentPk] != -1 && !view.UseMenuServes)
                        {
                            list[view.EquipmentPk] += view.Quantity;
                        }
                        else
                        {
                            list[view.EquipmentPk] = -1;
                        }
                    }
                    else
                    {
                        if (view.UseMenuServes)
                        {
                            list.Add(view.EquipmentPk, -1);
                        }
                        else
                        {
                            list.Add(view.EquipmentPk, view.Quantity);
                        }
                    }
                }

            }
            catch (InvalidOperationException)
            {
            }

            // The usedNumberGuests > 0 test stops the recursion at a zero-guest package, which
            // would otherwise never reduce the remaining count.
            if (numberOfGuests > usedNumberGuests && usedNumberGuests > 0)
            {
                ComputeEquipmentNeeds(list, guestCounts, views, numberOfGuests - usedNumberGuests);
            }
        }

        /// <summary>
        /// Returns the active equipment lines of every package group for the recipe, reduced to
        /// key, group, quantity and the menu-serves flag.
        /// </summary>
        private IEnumerable<RecipeEquipmentMinimumView> GetRecipeEquipmentViewsForRecipe(int recipePk, int? roomPk)
        {
            string theSqlText;

            // As in GetPackagesForRecipe, room lines are selected only for a room key above 0.
            if (Utility.GetBooleanAppSetting("UseRoomRecipeEquipment") && roomPk != null && roomPk.Value > 0)
            {
                // The join to recipes returns no lines at all for a recipe whose norecequip is set
                // and non-zero, so GetEquipment returns an empty map for it.
                theSqlText = "SELECT RecEquip.Recid, equid, pkggroup, equqty, usemenserv FROM RecEquip INNER JOIN recipes ON RecEquip.Recid = recipes.recid WHERE RecEquip.Recid = @RecipePk AND RecEquip.IsActive = 1 AND (recipes.norecequip is null OR recipes.norecequip = 0) AND RecEquip.RoomFk = @RoomPk";
                FillDataSet(DataSet, theSqlText, "View", CommandType.Text, CreateParameter("@RecipePk",recipePk), CreateParameter("@RoomPk",roomPk));            
            }
            else
            {
                theSqlText = "SELECT RecEquip.Recid, equid, pkggroup, equqty, usemenserv FROM RecEquip INNER JOIN recipes ON RecEquip.Recid = recipes.recid WHERE RecEquip.Recid = @RecipePk AND RecEquip.IsActive = 1 AND (recipes.norecequip is null OR recipes.norecequip = 0) AND RecEquip.RoomFk IS NULL";
                FillDataSet(DataSet, theSqlText, "View", CommandType.Text, CreateParameter("@RecipePk", recipePk));
            }

            List<RecipeEquipmentMinimumView> list = new List<RecipeEquipmentMinimumView>();

            if (DataSet.Tables.Contains("View"))
            {
                DataTable theSelectedItemsTable = DataSet.Tables["View"];
                foreach (DataRow row in theSelectedItemsTable.Rows)
                {
                    list.Add(PopulateRecipeEquipmentMinimumView(row));
                }
                // Removing the View table keeps it from staying in the shared DataSet after the
                // lines have been read.
                if (DataSet.Tables.CanRemove(theSelectedItemsTable)) DataSet.Tables.Remove(theSelectedItemsTable);
            }

            return list;
        }

        private RecipeEquipmentMinimumView PopulateRecipeEquipmentMinimumView(DataRow row)
        {
            // Null columns become 0 or false. equqty is rounded to a whole number by
            // Convert.ToInt32, with halves rounding to even.
            return new RecipeEquipmentMinimumView
            {
                EquipmentPk = row.Field<int?>("equid").GetValueOrDefault(),
                PackageGroup = row.Field<string>("pkggroup"),
                Quantity = Convert.ToInt32(row.Field<decimal?>("equqty").GetValueOrDefault()),
                UseMenuServes = row.Field<bool?>("usemenserv").GetValueOrDefault()
            };
        }

        #endregion

        #region Population
        private RecipeEquipmentView PopulateRecipeEquipmentView(DataRow row)
        {
            // recequ_create, IsActive and recequ_pk are read as non-nullable types, so a DBNull in
            // any of them makes Field<T> throw. The other columns accept nulls, with null
            // quantities and guest counts becoming 0.
            return new RecipeEquipmentView
            {
                Created = row.Field<DateTime>("recequ_create"),
                CreatedBy = row.Field<string>("recequ_cuser"),
                Edited = row.Field<DateTime?>("edit_date"),
                EditedBy = row.Field<string>("edit_user"),
                EquipmentDescription = row.Field<string>("equdesc"),
                EquipmentPk = row.Field<int?>("equid").GetValueOrDefault(),
                EquipmentQuantity = Convert.ToInt32(row.Field<decimal?>("equqty")),
                IsActive = row.Field<bool>("IsActive"),
                NumberGuests = Convert.ToInt32(row.Field<decimal?>("numguests")),
                PackageGroup = row.Field<string>("pkggroup"),
                RecipeEquipmentPk = row.Field<int>("recequ_pk"),
                UseRecipeServes = row.Field<bool?>("usemenserv").GetValueOrDefault()
            };
        }

        #endregion
    }
}
