/*
 * Reads, computes and deletes MenuEquip equipment rows for a menu, built on the MiraLix
 * business-object base. The Entity property keeps the entity and DataRow bound together. Single
 * lookups use stored procedures, and the package queries run inline SQL into the shared DataSet.
 * GetEquipment drives the main path: it loads the active equipment rows and the largest-guest row
 * of each package group, and passes both to one of two compute methods chosen by an app setting.
 * It then turns -1 quantities into the guest count. The package list comes back sorted by guest
 * count, largest first, and both compute methods rely on that order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using log4net;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for MenuEquip rows, paired with the MenuEquipmentDataAccess and
	/// MenuEquipmentRules objects it creates below.
	/// </summary>
	public class MenuEquipment : ABusinessObjectGeneric<MenuEquipmentEntity>
	{
		/// <summary>
		/// Cached entity, created on the first read of Entity and reused after that.
		/// </summary>
		private MenuEquipmentEntity _entity;

		public override MenuEquipmentEntity Entity
		{
			get
			{
				// The entity is built once, but every read rebinds it to the DataRow the base
				// class holds at that moment.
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
				// A null entity also clears DataRow; otherwise the row is taken from the entity,
				// so both refer to the same record.
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}

		public virtual MenuEquipmentRules Rules
		{
			// The cast holds because CreateBusinessRuleObject supplies a MenuEquipmentRules
			// instance.
			get => (MenuEquipmentRules) this.BusinessRuleObj;
			set => this.BusinessRuleObj = value;
		}

		public virtual MenuEquipmentDataAccess DataAccessObject => (MenuEquipmentDataAccess) GetDataAccessObject();

		public MenuEquipment()
		{
			// Table, physical object and key names tell the base class which table and key column
			// this object works on; RemoteDataAccessClass names the same class that the non-WCF
			// branch of CreateDataAccessObject builds directly.
			this.TableName = "MenuEquip";
			this.PhysicalDbcObjectName = "dbo.MenuEquip";
			this.PrimaryKey = "MenuEquipPk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "MenuEquipmentDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the data-access object from the given class name;
			// otherwise a local MenuEquipmentDataAccess is created.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new MenuEquipmentDataAccess();
		}

        protected override mmBusinessRule CreateBusinessRuleObject() => new MenuEquipmentRules(this);

        protected override void HookSetDefaultValues(MenuEquipmentEntity entity)
		{
			// A null entity is ignored; a new row gets empty strings, zero ids and counts, active
			// set, and the creation time from Utility.Now.
			if (entity != null)
			{
				entity.EquDesc = "";
				entity.Equid = 0;
				entity.EquQty = 0m;
				entity.IsActive = true;
				entity.Menid = 0;
				entity.NumGuests = 0m;
				entity.PkgGroup = "";
				entity.MenuEquCreate = Utility.Now;
				entity.MenuEquCuser = "";
			}
		}

		protected override void HookConstructor()
		{
		}

		public MenuEquipmentEntity GetByPk(int menuEquipmentPk)
		{
			return GetEntity("dbo.usp_MenuEquipSelectByPK", 
                             CreateParameter("@MenuEquipPk", menuEquipmentPk));
		}

		public mmBindingList<MenuEquipmentEntity> GetByMenu(int menuPk)
		{
			return GetEntityList("dbo.usp_MenuEquipSelectByMenu", CreateParameter("@Menid", menuPk));
		}

		public mmBindingList<MenuEquipmentEntity> GetByPackageForMenu(int menuPk, string packageGroup)
		{
			return GetEntityList("dbo.usp_MenuEquipSelectByMenuAndPackageGroup", 
                                 CreateParameter("@Menid", menuPk),
                                 CreateParameter("@PackageGroup", packageGroup));
		}

		public Dictionary<int, int> GetEquipment(int menuPk, int numberOfGuests)
		{
			var EquipmentList = new Dictionary<int, int>();
			var views = GetMenuEquipmentViewsForMenu(menuPk);
			List<MenuPackage> packageList = GetPackagesForMenu(menuPk, false);
			// Only a value equal to Yes, ignoring case, picks the single-package computation; any
			// other value uses the recursive one.
			if (Utility.GetAppSetting("UseAlternativeComputeMenuEquipmentNeeds").Equals("Yes", System.StringComparison.CurrentCultureIgnoreCase))
            {
				AlternateComputeEquipmentNeeds(EquipmentList, packageList, views, numberOfGuests);
            }
			else
            {
				ComputeEquipmentNeeds(EquipmentList, packageList, views, numberOfGuests);
			}

			// Keys are copied first because writing into the dictionary while enumerating its Keys
			// would invalidate the enumerator. A -1 quantity becomes the guest count, e.g. -1 with
			// 40 guests becomes 40.
			foreach (int key in new List<int>(EquipmentList.Keys))
			{
				if (EquipmentList[key] == -1)
				{
					EquipmentList[key] = numberOfGuests;
				}
			}
			return EquipmentList;
		}

        ///<summary>
        /// Gets unique package groups and the number of guests for each
        /// group (which is the count of the maximum number of allowable guests).
        /// No equipment for the package is retrieved unless
        /// getAssociatedEquipment is true.
        ///</summary>
        ///<returns>A list of packagegroup-count pairs.</returns>
        public List<MenuPackage> GetPackagesForMenu(int menuPk, bool getAssociatedEquipment = true)
        {
            // For each package group, ROW_NUMBER keeps the active row with the highest numguests
            // for the menu, and the outer ORDER BY returns the groups largest first. E.g. rows
            // (A,20), (A,50) and (B,10) give A:50, then B:10.
            var cmd = @"SELECT * FROM (
                            SELECT pkggroup, numguests, ROW_NUMBER() OVER (PARTITION BY pkggroup ORDER BY numguests DESC) AS RowNumber
                            FROM MenuEquip
                            WHERE IsActive = 1 AND Menid = @MenuPk) AS a
                        WHERE a.RowNumber = 1
                        ORDER BY numguests DESC";
            // Results go into the shared DataSet under Items, which is removed again below so it
            // does not stay there for the next query.
            FillDataSet(DataSet, cmd, "Items", CommandType.Text, CreateParameter("@MenuPk", menuPk));

            var result = new List<MenuPackage>();

            if (DataSet.Tables.Contains("Items"))
			{
				var table = DataSet.Tables["Items"];
				foreach (var item in table.Rows)
				{
					// A null numguests becomes 0 through Convert.ToInt32, and such a package fits
					// any non-negative guest count.
					var package = new MenuPackage
					{
						NumberGuests = System.Convert.ToInt32(((DataRow)item).Field<decimal?>("numguests")),
						PackageGroup = ((DataRow)item).Field<string>("pkggroup"),
						MenuPk = menuPk
					};

                    // Only when requested does each group run a second query for its active
                    // equipment rows, ordered by description; GetEquipment passes false and skips
                    // it.
                    if (getAssociatedEquipment)
                    {
                        cmd = @"SELECT pkggroup, equdesc, equid, numguests, equqty, Menuequ_euser, Menuequ_edit, menuequ_cuser,
                            menuequ_create, IsActive, MenuEquipPk
                            FROM MenuEquip
                            WHERE (IsActive = 1 AND Menid = @MenuPk AND pkggroup = @packageGroup)
                            ORDER BY equdesc";

                        FillDataSet(DataSet, cmd, "Equip", CommandType.Text, CreateParameter("@MenuPk", menuPk), CreateParameter("@packageGroup", package.PackageGroup));

                        package.Equipment = new System.Collections.ObjectModel.ObservableCollection<MenuEquipmentView>();

                        if (DataSet.Tables.Contains("Equip"))
                        {
                            var table2 = DataSet.Tables["Equip"];

                            foreach (var row in table2.Rows)
                            {
                                package.Equipment.Add(PopulateMenuEquipmentView(row as DataRow));
                            }

                            // Equip is removed after each group, before the next group's query
                            // fills it again.
                            if (DataSet.Tables.CanRemove(table2))
                            {
                                DataSet.Tables.Remove(table2);
                            }
                        }
                    }

					result.Add(package);
				}

				if (DataSet.Tables.CanRemove(table))
				{
					DataSet.Tables.Remove(table);
				}
			}

			return result;
		}

		public void DeleteByMenu(int menuPk)
		{
			ExecSproc("dbo.usp_MenuEquipDeleteByMenu", CreateParameter("@Menid", menuPk));
		}

		/// <summary>
		/// This version of ComputeEquipmentNeeds takes the highest packaging
		/// guest number that will fit inside the number of guests entirely and
		/// adds the equipment of that package group. Only one packaging count
		/// is added per call.
		/// </summary>
		/// <param name="list">The list.</param>
		/// <param name="guestCounts">The guest counts.</param>
		/// <param name="views">The views.</param>
		/// <param name="numberOfGuests">The number of guests.</param>
		private void AlternateComputeEquipmentNeeds(Dictionary<int, int> list,
													List<MenuPackage> guestCounts,
													IEnumerable<MenuEquipmentMinimumView> views,
													int numberOfGuests)
        {
			// Takes the first package whose guest count fits, which is the largest fitting one
			// given the descending order: with packages 50, 20 and 10 and 35 guests it picks 20.
			// Its equipment is added once, with quantities summed per equipment id and no
			// remainder handling.
			try
			{
				var package = guestCounts.First(g => g.NumberGuests <= numberOfGuests);

				foreach (var view in views.Where(v => v.PackageGroup == package.PackageGroup))
                {
					if (list.ContainsKey(view.EquipmentPk))
                    {
						list[view.EquipmentPk] += view.Quantity;
                    }
                    else
                    {
						list.Add(view.EquipmentPk, view.Quantity);
                    }
				}
			}
			catch (System.InvalidOperationException)
            {
				// First throws InvalidOperationException when no package fits, e.g. 5 guests with
				// packages 50, 20 and 10; the list is then left as it was.
				return;
            }
		}

		/// <summary>
		/// The original version of ComputeEquipmentNeeds
		/// </summary>
		/// <param name="list"></param>
		/// <param name="guestCounts"></param>
		/// <param name="views"></param>
		/// <param name="numberOfGuests"></param>
		private void ComputeEquipmentNeeds(Dictionary<int, int> list,
											List<MenuPackage> guestCounts,
											IEnumerable<MenuEquipmentMinimumView> views,
											int numberOfGuests)
        {
			// Starts at the full guest count so that, if no package fits, the recursion test below
			// fails and the calculation stops.
			var numberOfGuestsUsed = numberOfGuests;
			// The views are turned into an array once, and recursive calls reuse that array
			// instead of enumerating again.
			var viewArray = views as MenuEquipmentMinimumView[] ?? views.ToArray();

			try
			{
				// Greedy step: takes the largest package that does not exceed the remaining guests
				// and adds its equipment, then recurses on what is left.
				var package = guestCounts.First(g => g.NumberGuests <= numberOfGuests);
				numberOfGuestsUsed = package.NumberGuests;
                foreach (var view in viewArray.Where(v => v.PackageGroup == package.PackageGroup))
                {
                    if (list.ContainsKey(view.EquipmentPk))
                    {
                        // When a -1 entry meets another -1 it stays -1 instead of becoming -2, so
                        // GetEquipment can still replace it; every other pair is added.
                        if (list[view.EquipmentPk] != -1 || view.Quantity != -1)
                        {
                            list[view.EquipmentPk] += view.Quantity;
                        }
                    }
                    else
                    {
                        list.Add(view.EquipmentPk, view.Quantity);
                    }
                }
            }
			catch (System.InvalidOperationException)
            {
			}

			// Recurses while guests remain uncovered. With packages 50, 20 and 10 and 75 guests,
			// 50 leaves 25 and 20 leaves 5; no package fits 5, so used stays 5 and the recursion
			// stops. The used > 0 test keeps a 0-guest package from recursing forever.
			if (numberOfGuests > numberOfGuestsUsed && numberOfGuestsUsed > 0)
            {
				ComputeEquipmentNeeds(list, guestCounts, viewArray, numberOfGuests - numberOfGuestsUsed);
			}
		}

        ///<summary>
        /// Gets equipment related information for packages associated with
        /// the specified menu. Note that this is a flattened diagram (list)
        /// of packages and equipment.
        ///</summary>
        private IEnumerable<MenuEquipmentMinimumView> GetMenuEquipmentViewsForMenu(int menuPk)
        {
            // Returns a flat list of active rows for the menu across all package groups; the inner
            // join keeps only rows whose menu exists in Menus, and the compute methods filter by
            // group themselves.
            var cmd = @"SELECT MenuEquip.Menid, equid, pkggroup, equqty
                    FROM MenuEquip
                    INNER JOIN Menus
                        ON MenuEquip.Menid = Menus.menid
                    WHERE MenuEquip.Menid = @MenuPk AND MenuEquip.IsActive = 1";
            FillDataSet(DataSet, cmd, "View", CommandType.Text, CreateParameter("@MenuPk", menuPk));

            var result = new List<MenuEquipmentMinimumView>();

            if (DataSet.Tables.Contains("View"))
            {
                var table = DataSet.Tables["View"];
                foreach (var row in table.Rows)
                {
                    result.Add(PopulateMenuEquipmentMinimumView(row as DataRow));
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
            }

            return result;
        }

        /// <summary>
        /// A null equid or equqty becomes 0, and Convert.ToInt32 rounds halves to even, so a
        /// quantity of 2.5 gives 2.
        /// </summary>
        private MenuEquipmentMinimumView PopulateMenuEquipmentMinimumView(DataRow row)
        {
            return new MenuEquipmentMinimumView
            {
                EquipmentPk = row.Field<int?>("equid").GetValueOrDefault(),
                PackageGroup = row.Field<string>("pkggroup"),
                Quantity = System.Convert.ToInt32(row.Field<decimal?>("equqty").GetValueOrDefault())
            };
        }

        /// <summary>
        /// Field&lt;T&gt; with a non-nullable type throws on DBNull, so Menuequ_create, IsActive
        /// and MenuEquipPk must be set; a null numguests or equqty becomes 0.
        /// </summary>
        private MenuEquipmentView PopulateMenuEquipmentView(DataRow row)
        {
            return new MenuEquipmentView
            {
                Created = row.Field<System.DateTime>("Menuequ_create"),
                CreatedBy = row.Field<string>("Menuequ_cuser"),
                Edited = row.Field<System.DateTime?>("Menuequ_edit"),
                EditedBy = row.Field<string>("Menuequ_euser"),
                EquipmentDescription = row.Field<string>("equdesc"),
                EquipmentPk = row.Field<int?>("equid").GetValueOrDefault(),
                EquipmentQuantity = System.Convert.ToInt32(row.Field<decimal?>("equqty")),
                IsActive = row.Field<bool>("IsActive"),
                NumberGuests = System.Convert.ToInt32(row.Field<decimal?>("numguests")),
                PackageGroup = row.Field<string>("pkggroup"),
                MenuEquipmentPk = row.Field<int>("MenuEquipPk")
            };
        }
	}
}
