/*
 * Loads, creates and updates ingredient records in the ingred table and its ingcost rows, and
 * reprices the items that use them. It is built on the framework's generic business-object base.
 * Reads go through stored procedures or text SQL into named tables of the inherited DataSet, and
 * those rows are mapped to entities or view objects. Most readers remove their table once it is
 * mapped, though some leave it in place. Cost changes are written first, and only then does
 * ReCostRecipes run, which calls usp_Recost and then usp_optpfitemsUpdateCosts. The Entity
 * property and the base DataRow are kept in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class Ingredient : ABusinessObjectGeneric<IngredientEntity>
	{
		private IngredientEntity _entity;

		/// <summary>
		/// Binds the entity to the base DataRow. The entity object is created once and reused.
		/// </summary>
		public override IngredientEntity Entity
		{
			get
			{
				// The getter rebinds the cached entity to the current DataRow on every read, so it
				// always shows whichever row the base object is positioned on.
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}

				_entity.SetDataRow(DataRow);
				return _entity;
			}
			// The setter copies the entity's row into DataRow, and a null entity clears DataRow,
			// so later reads of Entity use the new row.
			set
			{
				_entity = value;
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
					return;
				}

				DataRow = null;
			}
		}

		public virtual IngredientRules Rules
		{
			get { return (IngredientRules)this.BusinessRuleObj; }
			set { this.BusinessRuleObj = value; }
		}

		public virtual IngredientDataAccess DataAccessObject
		{
			get { return (IngredientDataAccess)this.GetDataAccessObject(); }
		}

		/// <summary>
		/// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so the two
		/// assignments after it replace any values the hook gives those properties.
		/// </summary>
		public Ingredient()
		{
			TableName = "Ingred";
			PhysicalDbcObjectName = "dbo.ingred";

			PrimaryKey = "ingid";

			HookConstructor();

			EntityCentric = true;
			RemoteDataAccessClass = "IngredientDataAccess";
		}

		/// <summary>
		/// In WCF mode the data access object is built by the factory from the class name. In any
		/// other mode the name is ignored and a local IngredientDataAccess is returned.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}

			return new IngredientDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new IngredientRules(this);
		}

		/// <summary>
		/// Fills a new entity with defaults. Text fields start empty and cost, vendor and quantity
		/// fields start at zero. Both low and high dates are stamped with the current time.
		/// </summary>
		protected override void HookSetDefaultValues(IngredientEntity entity)
		{
			// The local constant 1 seeds both ing_crat and items_pack.
			const int by = 1;

			entity.avg_per_cw = 0;
			entity.catch_wght = false;
			entity.commtd = 0;
			entity.ExcludeFromRecosting = false;
			entity.hi_date = Utility.Now;
			entity.igp_code = "";
			entity.ing_adjt = 0; 
			entity.ing_ccos = 0; 
			entity.ing_code2 = ""; 
			entity.ing_crat = by;
			entity.ing_create = Utility.Now; 
			entity.ing_cuser = "";
			entity.ing_hcos = 0; 
			entity.ing_inve = 0;
			entity.ing_lcos = 0;
			entity.ing_note = ""; 
			entity.ing_par = 0; 
			entity.ing_pos = "";
			entity.ing_scale = true;
			entity.ing_ucos = 0;
			entity.ingdesc = ""; 
			entity.IsActive = true;
			entity.items_pack = by; 
			// iunit is text. UpdateIngredientCost later parses it as the divisor for unit cost, so
			// the default "1" makes the unit cost equal the pack cost, e.g. 24.00 gives 24.00.
			entity.iunit = "1";
			entity.lo_date = Utility.Now; 
			entity.loc_code = "";
			entity.master = "";
			entity.mfg = "";
			entity.munit = "EACH";
			entity.new_cost = false;
			entity.NutritionalEDI = "";
			entity.on_order = 0;
			entity.pack_size = "EACH";
			entity.pcs_per_cw = 0;
			entity.PhotoFK = 0;
			entity.punit = "EACH";
			entity.uprod_code = "";
			entity.ven_code = 0;
			entity.ven_code1 = 0;
			entity.ven_code2 = 0;
			entity.ven_code3 = 0;
			entity.ven_code4 = 0;
			entity.ven_code5 = 0;
			entity.ven_last = 0;
			entity.ven_pref1 = "";
			entity.ven_pref2 = "";
			entity.ven_pref3 = "";
			entity.ven_pref4 = "";
			entity.ven_pref5 = "";
			entity.ven_pric1 = 0;
			entity.ven_pric2 = 0;
			entity.ven_pric3 = 0;
			entity.ven_pric4 = 0;
			entity.ven_pric5 = 0;
			entity.ven_stk1 = "";
			entity.ven_stk2 = "";
			entity.ven_stk3 = "";
			entity.ven_stk4 = "";
			entity.ven_stk5 = "";
		}

		protected override void HookConstructor()
		{
		}

		public IngredientEntity GetByPk(int ingredientPk)
		{
			return GetEntity("dbo.usp_ingredSelectByPK", CreateParameter("@ingid", ingredientPk));
		}

		public mmBindingList<IngredientEntity> GetByUserCostCenter(string userId)
		{
			return GetEntityList("dbo.usp_ingredSelectByUserCostCenter", CreateParameter("@UserId", userId));
		}

		/// <summary>
		/// Fills the "Display" table of the shared DataSet for the signed-in user and returns that
		/// DataSet itself, not a copy made here. The table is not removed afterwards.
		/// </summary>
		public DataSet GetForDisplayByCostcenter(bool showPhotographs = true)
		{
			base.FillDataSet(
				DataSet,
				"dbo.usp_ingredSelectForDisplayByUserCostCenter",
				"Display",
				CommandType.StoredProcedure,
				CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
				CreateParameter("@ShowPhotographs", showPhotographs));

			return DataSet;
		}

		/// <summary>
		/// Returns an empty list when no DataSet or no "Display" table comes back. Otherwise there
		/// is one view per row, with DisplayColor read.
		/// </summary>
		public IEnumerable<IngredientDisplayView> GetDisplayViewByCostcenter(bool showPhotographs = true)
		{
			var result = new List<IngredientDisplayView>();

			var dataSet = this.GetForDisplayByCostcenter(showPhotographs);
			if (dataSet != null && dataSet.Tables.Contains("Display"))
			{
				result.AddRange(dataSet.Tables["Display"].Rows.Cast<DataRow>().Select(row => GetDisplayView(row, true)));
			}

			return result;
		}

		/// <summary>
		/// Runs the inventory-update procedure for one ingredient and one user. Nothing is
		/// returned.
		/// </summary>
		public void UpdateInventoryLevelsForUser(int ingredientPk, string userLanId)
		{
			this.ExecNonQuery(
				"dbo.usp_ingredUpdateInventoryForUser",
				CreateParameter("@IngredientPk", ingredientPk),
				CreateParameter("@UserLanId", userLanId));
		}

		/// <summary>
		/// Uses its own "Display2" table and maps only the first row. It returns null when the
		/// table is missing or empty, and the table stays in the shared DataSet.
		/// </summary>
		public IngredientDisplayView GetDisplayViewByCostcenter(int ingredientPk, bool showPhotographs = true)
		{
			FillDataSet(
				this.DataSet,
				"dbo.usp_ingredSelectForDisplayByUserCostCenterIngredient",
				"Display2",
				CommandType.StoredProcedure,
				CreateParameter("IngredientPk", ingredientPk),
				CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
				CreateParameter("@ShowPhotographs", showPhotographs));

			if (this.DataSet.Tables.Contains("Display2") && this.DataSet.Tables["Display2"].Rows.Count > 0)
			{
				return GetDisplayView(DataSet.Tables["Display2"].Rows[0], true);
			}

			return null;
		}

		public void Rename(int ingredientPk, string oldName, string newName)
		{
			ExecNonQuery(
				"dbo.upd_NameChange",
				CreateParameter("@Table", "INGREDIENT"),
				CreateParameter("@ItemId", ingredientPk),
				CreateParameter("@NewName", newName),
				CreateParameter("@OldName", oldName));
		}

		/// <summary>
		/// Asks usp_DeleteChecks whether the ingredient may be deleted. The first row supplies both
		/// the flag and the reason text.
		/// </summary>
		public bool CanDelete(int ingredientPk, out string message)
		{
			FillDataSet(
				this.DataSet,
				"dbo.usp_DeleteChecks",
				"DeleteItems",
				CommandType.StoredProcedure,
				this.CreateParameter("@Table", "INGREDIENT"),
				this.CreateParameter("@ItemID", ingredientPk));

			bool result;
			var table = this.DataSet.Tables["DeleteItems"];
			// With no table or no rows, deletion is treated as allowed and the message is empty.
			if (table != null && table.Rows.Count > 0)
			{
				message = table.Rows[0].Field<string>("ReturnMessage");
				result = table.Rows[0].Field<bool>("IsOKToDelete");

				// The DeleteItems table is dropped after reading, when the collection allows it.
				if (DataSet.Tables.CanRemove(table))
				{
					DataSet.Tables.Remove(table);
				}
			}
			else
			{
				message = string.Empty;
				result = true;
			}
			return result;
		}

		public IngredientEntity GetByDescription(string description)
		{
			return GetEntity("dbo.usp_ingredientSelectByDescription", CreateParameter("@Description", description));
		}

		/// <summary>
		/// The answer comes from HasValues on the entity GetByDescription returns, not from a null
		/// check.
		/// </summary>
		public bool ItemDescriptionExists(string description)
		{
			IngredientEntity item = GetByDescription(description);
			if(item.HasValues)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Fills a new DataSet rather than the shared one, so the combo-box query leaves existing
		/// tables alone. A null user ID is sent as an empty string.
		/// </summary>
		public List<Pair<int, string>> GetForComboBox()
		{
			var dataSet = CreateDataSet();
			
			FillDataSet(
				dataSet,
				"dbo.usp_ingredSelectActiveForComboBoxByCostCenter",
				"ComboBox",
				CommandType.StoredProcedure,
				CreateParameter("@UserId", mmAppBase.UserMgr.UserID ?? string.Empty));

			var result = new List<Pair<int, string>>();

			foreach (DataRow row in dataSet.Tables["ComboBox"].Rows)
			{
				// Each pair holds ingid and the trimmed ingdesc. The query's "ComboBox" table must
				// exist, or the loop cannot start.
				result.Add(new Pair<int, string>
				{
					First = row.Field<int>("ingid"), 
					Second = row.Field<string>("ingdesc").Trim()
				});
			}

			return result;
		}

		/// <summary>
		/// Copies an ingredient and returns the scalar from the procedure as an int. A null scalar
		/// becomes 0 through Convert.ToInt32.
		/// </summary>
		public int CopyIngredientItem(int ingredientPk, string userLanId = null)
		{
			if (userLanId == null)
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}

			return Convert.ToInt32(mmType.GetNullableDbValue(ExecSprocScalar(
				"usp_IngredInsertFromCopiedIngred",
				CreateParameter("@FromIngid", ingredientPk),
				CreateParameter("@UserID", userLanId))));
		}

		/// <summary>
		/// The user is resolved once here and passed on. usp_Recost itself receives no user, only
		/// the space-separated list of tables to reprice, the ingredient key as text and mode "A".
		/// </summary>
		public void ReCostRecipes(int ingredientPk, string userLanId = null)
		{
			if (userLanId == null)
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}

			ExecSproc("dbo.usp_Recost",
			 	CreateParameter("@Tables", "Ingredients Recipes Pritems Menus Pfitems Smenus Spfitems"),
			 	CreateParameter("@TableIDs", ingredientPk.ToString()),
			 	CreateParameter("@Mode", "A"));

			// Always runs after the recost, for the same ingredient and user.
			UpdateOptpfitemsCosts(ingredientPk, userLanId);
		}

		public void UpdateOptpfitemsCosts(int ingredientPk, string userLanId = null)
		{
			if (userLanId == null)
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}

			ExecSproc("dbo.usp_optpfitemsUpdateCosts",
				CreateParameter("@IngredientPk", ingredientPk),
				CreateParameter("@Euser", userLanId));
		}

		/// <summary>
		/// Maps every row of the "Usage" table, then drops the table so the next usage query starts
		/// from a fresh table.
		/// </summary>
		public IList<IngredientUsageView> GetUsageViews()
		{
			FillDataSet(
				this.DataSet,
				"dbo.usp_ingredientsSelectUsageInRecipes",
				"Usage",
				CommandType.StoredProcedure);

			var result = new List<IngredientUsageView>();

			if (this.DataSet.Tables.Contains("Usage"))
			{
				var dataTable = this.DataSet.Tables["Usage"];
				foreach (DataRow row in dataTable.Rows)
				{
					result.Add(this.GetUsageView(row));
				}

				if (this.DataSet.Tables.CanRemove(dataTable))
				{
					this.DataSet.Tables.Remove(dataTable);
				}
			}

			return result;
		}

		/// <summary>
		/// Same mapping and cleanup as the overload above, limited to the given date range.
		/// </summary>
		public IList<IngredientUsageView> GetUsageViews(DateTime fromDate, DateTime toDate)
		{
			FillDataSet(
				this.DataSet,
				"dbo.usp_ingredientsSelectUsageInRecipesByDateRange",
				"Usage",
				CommandType.StoredProcedure,
				CreateParameter("@FromDate", fromDate),
				CreateParameter("@ToDate", toDate));


			var result = new List<IngredientUsageView>();

			if (this.DataSet.Tables.Contains("Usage"))
			{
				var dataTable = this.DataSet.Tables["Usage"];
				foreach (DataRow row in dataTable.Rows)
				{
					result.Add(this.GetUsageView(row));
				}

				if (this.DataSet.Tables.CanRemove(dataTable))
				{
					this.DataSet.Tables.Remove(dataTable);
				}
			}

			return result;
		}

		/// <summary>
		/// The keep-sell-price flag is sent as 1 or 0.
		/// </summary>
		public void ReplaceIngredientInRecipes(int oldIngredientPk, int newIngredientPk, bool keepRecipeSellPrice)
		{
			ExecSproc("dbo.usp_Recipes_ReplaceIngredients",
				CreateParameter("@FromIngID", oldIngredientPk),
				CreateParameter("@ToIngID", newIngredientPk),
				CreateParameter("@KeepRecTSel", Convert.ToInt32(keepRecipeSellPrice)));
		}

		/// <summary>
		/// After dropping "Display", the whole DataSet is set to null if no tables remain. Callers
		/// that then read DataSet directly must allow for that.
		/// </summary>
		public List<InventoryDisplayView> GetInventoryDisplayViews()
		{
			FillDataSet(
				this.DataSet,
				"dbo.usp_ingredientsSelectInventoryDisplayView",
				"Display",
				CommandType.StoredProcedure);

			var result = new List<InventoryDisplayView>();

			if (this.DataSet.Tables.Contains("Display"))
			{
				var dataTable = this.DataSet.Tables["Display"];
				foreach (DataRow row in dataTable.Rows)
				{
					result.Add(InventoryDisplayView.GetInventoryDisplayView(row));
				}

				if (this.DataSet.Tables.CanRemove(dataTable))
				{
					this.DataSet.Tables.Remove(dataTable);
				}

				if (this.DataSet.Tables.Count == 0)
				{
					this.DataSet = null;
				}
			}

			return result;
		}

		/// <summary>
		/// percentIncrease is a fraction of the current cost. For example, a cost of 20.00 with
		/// 0.10 gives 22.00 before RoundPerPerson. A missing or null cost is read as 0, so it stays
		/// 0 before rounding.
		/// </summary>
		public void UpdateIngredientPrice(int ingredientPk, decimal percentIncrease, bool reCost, string userLanId = null)
		{
			if (userLanId == null)
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}

			var ingCost = EventRevenuePerPersonPricingProcess.RoundPerPerson(this.GetIngSelPrcByPk(ingredientPk) * (1m + percentIncrease));

			// Writes ing_ccos directly with text SQL. It skips SaveEntity and its rules, and
			// leaves ing_ucos and the low/high cost fields unchanged.
			var sql = "UPDATE ingred SET ing_ccos = @Cost, ing_euser = @LanId, ing_edit = @Edited WHERE ingid = @IngredientPk";
			this.ExecNonQuery(
				sql,
				CommandType.Text,
				this.DatabaseKey,
				this.CreateParameter("@Cost", ingCost),
				this.CreateParameter("@LanId", userLanId),
				this.CreateParameter("@Edited", Utility.Now),
				this.CreateParameter("@IngredientPk", ingredientPk));

			if (reCost)
			{
				this.ReCostRecipes(ingredientPk, userLanId);
			}
		}

		/// <summary>
		/// Returns null on success, or an error string describing why nothing was saved.
		/// </summary>
		public string UpdateIngredientCost(int ingredientPk, decimal cost, bool reCost, string userLanId = null)
		{
			if (userLanId == null)
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}

			var ingredient = this.GetByPk(ingredientPk);
			if (ingredient != null && ingredient.HasValues)
			{
				decimal itemPerUnit;
				// iunit is stored as text, so an unparsable or zero value stops the update and is
				// reported instead of saved.
				if (decimal.TryParse(ingredient.iunit.Trim(), out itemPerUnit) && itemPerUnit != 0)
				{
					ingredient.ing_ccos = cost;
					// Unit cost is the pack cost divided by the items per unit from iunit, e.g.
					// cost 24.00 with iunit "12" gives 2.00. An iunit of "0" is reported above, so
					// the division cannot throw.
					ingredient.ing_ucos = Math.Round(cost / itemPerUnit, 2);

					// Keeps a running low cost and its date. A null low takes the first cost. For
					// example, with a low of 5.00, a new cost of 4.00 becomes the low and lo_date
					// becomes today.
					if (ingredient.ing_lcos == null || cost < ingredient.ing_lcos)
					{
						ingredient.ing_lcos = cost;
						ingredient.lo_date = Utility.Today;
					}

					// Keeps the high cost the same way. With a high of 9.00, a new cost of 4.00
					// leaves the high and hi_date unchanged.
					if (ingredient.ing_hcos == null || cost > ingredient.ing_hcos)
					{
						ingredient.ing_hcos = cost;
						ingredient.hi_date = Utility.Today;
					}

					var result = this.SaveEntity(ingredient);

					// A failed save returns the base SaveErrorMessage, and recosting is skipped.
					if (result != mmSaveDataResult.RulesPassed)
					{
						return "Error saving ingredient " + ingredient.ingdesc + ": " + SaveErrorMessage;
					}

					if (reCost)
					{
						this.ReCostRecipes(ingredientPk, userLanId);
					}

					return null;
				}

				return "Error parsing iunit: " + ingredient.iunit + " for ingredient " + ingredient.ingdesc + ".";
			}

			// Names the ingredient by description when an entity object came back without values,
			// and by key when none came back at all.
			return "Unable to find " + (ingredient != null ? ingredient.ingdesc : ingredientPk.ToString()) + ".";
		}

		/// <summary>
		/// Reads ing_inve from the ingcost row with the given ics_pk. A null value or a missing row
		/// gives 0.
		/// </summary>
		public decimal GetIngredientInventory(int ingcostPk)
		{
			return (decimal?)mmType.GetNullableDbValue(
				this.ExecScalar(
					"SELECT ing_inve FROM ingcost WHERE ics_pk = @IngredientCostPk",
					this.CreateParameter("@IngredientCostPk", ingcostPk))) ?? 0;
		}

		/// <summary>
		/// Stamps the editing user and time along with the whole-number inventory value.
		/// </summary>
		public void UpdateIngredientInventory(int ingcostPk, int inventory, string userLanId = null)
		{
			if (userLanId == null)
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}

			string sql = "UPDATE ingcost SET ing_inve = @Inventory, ing_euser = @LanId, ing_edit = @Edited WHERE ics_pk = @IngredientCostPk";
			this.ExecNonQuery(
				sql,
				CommandType.Text,
				this.DatabaseKey,
				this.CreateParameter("@Inventory", inventory),
				this.CreateParameter("@LanId", userLanId),
				this.CreateParameter("@Edited", Utility.Now),
				this.CreateParameter("@IngredientCostPk", ingcostPk));
		}

		/// <summary>
		/// Returns the stored ing_ccos, or 0 when it is null or the row is missing.
		/// UpdateIngredientPrice bases its new price on this value.
		/// </summary>
		public decimal GetIngSelPrcByPk(int ingredientPk)
		{
			return (decimal?)mmType.GetNullableDbValue(this.ExecScalar("SELECT ing_ccos FROM ingred WHERE ingid = @IngredientPk", this.CreateParameter("@IngredientPk", ingredientPk))) ?? 0m;
		}

		/// <summary>
		/// Runs one query per key, in list order. Keys with no row add a null entry.
		/// </summary>
		public List<IngredientPricingView> GetIngredientPricingViewList(List<int> pkList)
		{
			var result = new List<IngredientPricingView>();
			foreach (var pk in pkList)
			{
				result.Add(GetIngredientPricingView(pk));
			}

			return result;
		}

		/// <summary>
		/// Uses a "Pricing" table in the shared DataSet and drops it after reading the first row.
		/// The result is null when no row matches.
		/// </summary>
		public IngredientPricingView GetIngredientPricingView(int ingredientPk)
		{
			string tableName = "Pricing";
			string sql = "SELECT ingid, ingdesc, ing_ccos, iunit, munit, punit FROM ingred WHERE ingid = @IngredientPk";
			FillDataSet(this.DataSet, sql, tableName, CommandType.Text, this.CreateParameter("@IngredientPk", ingredientPk));

			IngredientPricingView result = null;

			if (this.DataSet.Tables.Contains(tableName))
			{
				var dataTable = this.DataSet.Tables[tableName];
				if (dataTable.Rows.Count > 0)
				{
					result = PopulateIngredientPricingView(dataTable.Rows[0]);
				}

				if (this.DataSet.Tables.CanRemove(dataTable))
				{
					this.DataSet.Tables.Remove(dataTable);
				}
			}

			return result;
		}

		/// <summary>
		/// When reCost is set, each view's pk must appear in originalPrices. Recosting runs only
		/// for views whose UnitCost differs from the paired original.
		/// </summary>
		public void SaveIngredientPricingView(IList<IngredientPricingView> priceList, List<Tuple<int, decimal>> originalPrices, bool reCost, string userLanId = null)
		{
			foreach (var view in priceList)
			{
				SaveIngredientPricingView(view, userLanId);
				if (reCost && view.UnitCost != originalPrices.FirstOrDefault(p => p.Item1 == view.IngredientPk).Item2)
				{
					ReCostRecipes(view.IngredientPk, userLanId);
				}
			}
		}

		public void SaveIngredientPricingView(IngredientPricingView view, string userLanId)
		{
			// An empty or missing user is replaced by the signed-in user's LAN ID for this save
			// only.
			if (userLanId.IsEmpty())
			{
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}

			var sql = "UPDATE ingred SET ing_ccos = @UnitCost, iunit = @ItemPerUnit, munit = @MeasureUnit, punit = @ProcurementUnit, ing_euser = @LanId, ing_edit = @Edited WHERE ingid = @Pk";
			// ItemPerUnit is written with the invariant culture, so a value like 1.5 is stored
			// with a period.
			this.ExecNonQuery(
				sql,
				CommandType.Text,
				this.DatabaseKey,
				this.CreateParameter("@UnitCost", view.UnitCost),
				this.CreateParameter("@ItemPerUnit", view.ItemPerUnit.ToString(System.Globalization.CultureInfo.InvariantCulture)),
				this.CreateParameter("@MeasureUnit", view.MeasureUnit),
				this.CreateParameter("@ProcurementUnit", view.ProcurementUnit),
				this.CreateParameter("@LanId", userLanId),
				this.CreateParameter("@Edited", Utility.Now),
				this.CreateParameter("Pk", view.IngredientPk));
		}

		/// <summary>
		/// Looks up purchase history by ingredient description, not by key. It returns an empty
		/// list when the "IngHistory" table is absent.
		/// </summary>
		public IEnumerable<PurchaseHistoryView> GetPurchaseHistory(string ingDesc)
		{
			FillDataSet(this.DataSet, "dbo.usp_PodetlAndPurchaseSelectByIngdesc", "IngHistory", CommandType.StoredProcedure, CreateParameter("@ingdesc", ingDesc));

			if (this.DataSet != null && this.DataSet.Tables.Contains("IngHistory"))
			{
				return PurchaseHistoryView.ConvertDataTable(this.DataSet.Tables["IngHistory"]);
			}

			return new List<PurchaseHistoryView>();
		}

		/// <summary>
		/// When hasDisplayColor is false, the DisplayColor column is never read and the property
		/// stays null. Both callers pass true.
		/// </summary>
		private IngredientDisplayView GetDisplayView(DataRow row, bool hasDisplayColor = false)
		{
			return new IngredientDisplayView 
			{
				costcenter = row.Field<string>("costcenter"),
				DisplayColor = hasDisplayColor ? row.Field<string>("DisplayColor") : null,
				igp_code = row.Field<string>("igp_code"),
				ing_create = row.Field<DateTime?>("ing_create"),
				ing_cuser = row.Field<string>("ing_cuser"),
				ing_edit = row.Field<DateTime?>("ing_edit"),
				ing_euser = row.Field<string>("ing_euser"),
				ingdesc = row.Field<string>("ingdesc"),
				ingid = row.Field<int>("ingid"),
				ingr_group = row.Field<string>("ingr_group"),
				IsActive = row.Field<bool>("IsActive"),
				locate = row.Field<string>("locate"),
				master = row.Field<string>("master"),
				Photograph = row.Field<byte[]>("Photograph"),
				Vendor = row.Field<string>("Vendor")
			};
		}

		/// <summary>
		/// eveid may be null. ing_create, ing_edit, recid, ingid and IsActive are read as
		/// non-nullable, so their columns must hold values.
		/// </summary>
		private IngredientUsageView GetUsageView(DataRow row)
		{
			return new IngredientUsageView
			{
				eve_stat = row.Field<string>("eve_stat"),
				eveid = row.Field<int?>("eveid"),
				ingCreate = row.Field<DateTime>("ing_create"),
				ingCuser = row.Field<string>("ing_cuser"),
				ingdesc = row.Field<string>("ingdesc"),
				ingEdit = row.Field<DateTime>("ing_edit"),
				ingEuser = row.Field<string>("ing_euser"),
				ingid = row.Field<int>("ingid"),
				ingrGroup = row.Field<string>("ingr_group"),
				IsActive = row.Field<bool>("IsActive"),
				master = row.Field<string>("master"),
				priSubpkg = row.Field<string>("pri_subpkg"),
				recdesc = row.Field<string>("recdesc"),
				recid = row.Field<int>("recid"),
				reciGroup = row.Field<string>("reci_group"),
				secrdesc = row.Field<string>("secrdesc"),
				status = row.Field<string>("status")
			};
		}

		private static IngredientPricingView PopulateIngredientPricingView(DataRow row)
		{
			decimal itemPerUnit;
			// An iunit that does not parse leaves ItemPerUnit at 0 instead of throwing, and a null
			// ing_ccos becomes a UnitCost of 0.
			decimal.TryParse(row.Field<string>("iunit"), out itemPerUnit);
			return new IngredientPricingView
			{
				Description = row.Field<string>("ingdesc").TrimOrDefault(),
				IngredientPk = row.Field<int>("ingid"),
				ItemPerUnit = itemPerUnit,
				MeasureUnit = row.Field<string>("munit"),
				ProcurementUnit = row.Field<string>("punit"),
				UnitCost = row.Field<decimal?>("ing_ccos") ?? 0m
			};
		}
	}
}
