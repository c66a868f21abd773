namespace Synergy.WebData.Business
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;
    using MiraLix.MM.Main.Data;


    /// <summary>The beverage.</summary>
    public class Beverage : ABusinessObjectGeneric<BeverageEntity>
    {
        /// <summary>Gets or sets the entity.</summary>
        private BeverageEntity _entity;

        public override BeverageEntity Entity
        {
            get
            {
                // The entity wrapper is created once and reused; every read points it at the
                // current DataRow, so callers always see the row this object holds now.
                if (this._entity == null)
                {
                    this._entity = this.CreateEntityObject();
                }

                this._entity.SetDataRow(this.DataRow);
                return this._entity;
            }

            set
            {
                this._entity = value;
                if (this._entity != null)
                {
                    // Setting the entity moves this object onto that entity's row, and setting
                    // null clears the current row.
                    this.DataRow = this._entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }

        /// <summary>Gets or sets the rules.</summary>
        public virtual BeverageRules Rules
        {
            get
            {
                return (BeverageRules)this.BusinessRuleObj;
            }

            set
            {
                this.BusinessRuleObj = value;
            }
        }

        /// <summary>Gets the data access object.</summary>
        public virtual BeverageDataAccess DataAccessObject
        {
            get
            {
                return (BeverageDataAccess)this.GetDataAccessObject();
            }
        }

        // Hook for initialization of Beverage business object goes here.
        public Beverage()
        {
            this.TableName = "Beverage";
            this.PhysicalDbcObjectName = "dbo.beverage";
            this.PrimaryKey = "bevid";
            // The table, file name and key are set before the hook, and the remaining settings
            // after it, so the hook sees the names but may not change entity-centric mode or the
            // remote class.
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "BeverageDataAccess";
        }

        /// <summary>Creates a new Data Access Object for the Data Access Object class indicated by mmBusinessObject.DataAccessObjectClassName.</summary>
        /// <param name="dataAccessClassName">The data access class name.</param>
        /// <returns>The new data access object</returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // we need to jump through a few hoops with this business object, as the data access could be either
            // the Data access object of base type mmDataAccess or the Entity object enhanced access of type mmGenericDataAccessObject
            // of a business object derived from mmBusinessObject
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                // no need for this here, but this bo uses this code to cover for the case where this BO could be contacted as an Ex object
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            return new BeverageDataAccess();
        }

        /// <summary>Properly connect to the Business Rule Object Class if it exists.</summary>
        /// <returns>The business rule object.</returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new BeverageRules(this);
        }

        /// <summary>Set the default values for entities.</summary>
        /// <param name="entity">The entity.</param>
        protected override void HookSetDefaultValues(BeverageEntity entity)
        {
            // New items start with one item per pack, "EACH" units, an order range of 1 to 9999,
            // active and printable, with empty text and zero amounts elsewhere.
            entity.altdesc = "";
            entity.alttext = "";
            entity.bev_adjt = 0;
            entity.bev_ccos = 0;
            // The conversion rate starts at 1, not 0.
            entity.bev_crat = 1;
            entity.bev_create = Utility.Now;
            entity.bev_cuser = "";
            entity.bev_date = Utility.Now;
            entity.bev_dripor = 0;
            entity.bev_drisel = 0;
            entity.bev_hand = 0;
            entity.bev_hcos = 0;
            entity.bev_inve = 0;
            entity.bev_lcos = 0;
            entity.bev_note = "";
            entity.bev_par = 0;
            entity.bev_pict = "";
            entity.bev_pos = "";
            entity.bev_qty = 0;
            entity.bev_scale = false;
            entity.bev_selprc = 0;
            entity.bev_size = "";
            entity.bev_ucos = 0;
            entity.bev_web = false;
            entity.bevbgpde = "";
            entity.bevdesc = "";
            entity.bgp_code = "";
            entity.commtd = 0;
            entity.descriptn = "";
            entity.hi_date = Utility.Now;
            entity.IsActive = true;
            entity.items_pack = 1;
            // The inventory unit is stored as text; it is the divisor that UpdateBeverageCost
            // parses when it works out the unit cost.
            entity.iunit = "1";
            entity.lo_date = Utility.Now;
            entity.loc_code = "";
            entity.location = "";
            entity.master = "";
            entity.MaxOrder = 9999;
            entity.MinOrder = 1;
            entity.munit = "EACH";
            entity.new_cost = false;
            entity.on_order = 0;
            entity.pack_size = "EACH";
            entity.print_prop = true;
            entity.punit = "EACH";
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
            entity.vintage = 0;
            entity.web_bpict = "";
            entity.web_code = "";
            entity.web_group = "";
        }

        /// <summary>Hook for constructor.</summary>
        protected override void HookConstructor()
        {
        }

        /// <summary>Gets the explode type.</summary>
        public static BeverageExplodeType ExplodeType
        {
            get
            {
                // The setup value is matched as exact text, so any padding, empty value or other
                // code gives Unknown.
                switch (Setup.Values.bev_expl)
                {
                    case "1":
                        return BeverageExplodeType.Prompt;
                    case "2":
                        return BeverageExplodeType.Always;
                    case "3":
                        return BeverageExplodeType.Never;
                    default:
                        return BeverageExplodeType.Unknown;
                }
            }
        }

        #region Custom Functions...

        /// <summary>Gets the by the PK.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <returns>The beverage entity.</returns>
        public BeverageEntity GetByPk(int beveragePk)
        {
            return this.GetEntity("dbo.usp_beverageSelectByPK", this.CreateParameter("@bevid", beveragePk));
        }

        /// <summary>Gets the by user cost center.</summary>
        /// <param name="userId">The user id.</param>
        /// <returns>The entity list.</returns>
        public mmBindingList<BeverageEntity> GetByUserCostCenter(string userId)
        {
            return this.GetEntityList("dbo.usp_beverageSelectByCostcenter", this.CreateParameter("@UserId", userId));
        }

        /// <summary>Gets the by description.</summary>
        /// <param name="description">The description.</param>
        /// <returns>The entity.</returns>
        public BeverageEntity GetByDescription(string description)
        {
            return this.GetEntity("dbo.usp_beverageSelectByDescription", this.CreateParameter("@Description", description));
        }

        /// <summary>Updates the inventory levels for the user cost center.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <param name="userLanId">The user LAN id.</param>
        public void UpdateInventoryLevelsForUser(int beveragePk, string userLanId)
        {
            this.ExecNonQuery("dbo.usp_beverageUpdateInventoryForUser", this.CreateParameter("@BeveragePk", beveragePk), this.CreateParameter("@UserLanId", userLanId));
        }

        /// <summary>Tests for existence of an beverage by name.</summary>
        /// <param name="description">The description.</param>
        /// <returns>True when the value exists.</returns>
        public bool ItemDescriptionExists(string description)
        {
            // This depends on GetByDescription returning an entity object even when no row
            // matches, with HasValues telling the two cases apart.
            return this.GetByDescription(description).HasValues;
        }

        /// <summary>The rename.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <param name="newName">The new name.</param>
        public void Rename(int beveragePk, string newName)
        {
            // The old name is passed empty, so the rename procedure receives only the item key and
            // the new name.
            this.ExecNonQuery("dbo.upd_NameChange", this.CreateParameter("@Table", "BEVERAGE"), this.CreateParameter("@ItemId", beveragePk), this.CreateParameter("@NewName", newName), this.CreateParameter("@OldName", string.Empty));
        }

        /// <summary>Determines if a beverage can be deleted.</summary>
        /// <param name="beveragePk">The beverage Primary Key.</param>
        /// <param name="message">The message.</param>
        /// <returns>True when the beverage can be deleted, false otherwise.</returns>
        public bool CanDelete(int beveragePk, out string message)
        {
            // The delete checks are loaded into the shared DataSet under "DeleteItems", and only
            // the first row is read.
            this.FillDataSet(
                this.DataSet,
                "dbo.usp_DeleteChecks",
                "DeleteItems",
                CommandType.StoredProcedure,
                this.CreateParameter("@Table", "BEVERAGE"),
                this.CreateParameter("@ItemID", beveragePk));

            bool result;
            DataTable deleteItems = this.DataSet.Tables["DeleteItems"];
            // When the procedure returns no table or no rows, the item is treated as deletable
            // with an empty message.
            if (deleteItems != null && deleteItems.Rows.Count > 0)
            {
                message = deleteItems.Rows[0].Field<string>("ReturnMessage");
                result = deleteItems.Rows[0].Field<bool>("IsOKToDelete");

                // remove myself from the dataset
                if (this.DataSet.Tables.CanRemove(deleteItems))
                {
                    this.DataSet.Tables.Remove(deleteItems);
                }
            }
            else
            {
                message = string.Empty;
                result = true;
            }

            return result;
        }

        /// <summary>Gets for combo box.</summary>
        /// <returns>The <see cref="List{Pair}"/>.</returns>
        public List<Pair<int, string>> GetForComboBox()
        {
            DataSet dataSet = this.CreateDataSet();
            // A user with no ID is sent as an empty string rather than null.
            this.FillDataSet(dataSet, "dbo.usp_beverageSelectActiveForComboBoxByCostCenter", "ComboBox", CommandType.StoredProcedure, this.CreateParameter("@UserId", mmAppBase.UserMgr.UserID ?? string.Empty));
            var result = new List<Pair<int, string>>();
            foreach (DataRow dataRow in dataSet.Tables["ComboBox"].Rows)
            {
                result.Add(new Pair<int, string>
                {
                    First = dataRow.Field<int>("bevid"),
                    Second = dataRow.Field<string>("bevdesc").Trim()
                });
            }

            return result;
        }

        /// <summary>Updates the beverage cost.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <param name="price">The cost price.</param>
        /// <param name="userLanId">The user being updated by.</param>
        /// <returns>Any return error messages.</returns>
        public string UpdateBeverageCost(int beveragePk, decimal price, string userLanId = null)
        {
            if (userLanId == null)
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }

            // The entity is read fresh from the database by key, so the cost fields are changed on
            // the stored row rather than on whatever row this object currently holds.
            BeverageEntity item = this.GetByPk(beveragePk);
            decimal inventoryUnit;
            // A blank, non-numeric or zero iunit falls back to the default unit of 1;
            // iunit is trimmed first because the column can carry padding.
            if (!decimal.TryParse(item.iunit.Trim(), out inventoryUnit) || inventoryUnit == 0)
            {
                inventoryUnit = 1;
            }
            item.bev_ccos = price;
            // The unit cost is the case cost divided by the number parsed from iunit, rounded to
            // two places; a case cost of 24.00 with iunit "12" gives 2.00, and 10.00 with iunit
            // "3" gives 3.33.
            item.bev_ucos = Math.Round(item.bev_ccos.GetValueOrDefault() / inventoryUnit, 2);
            // The low cost and its date change only when there is no low cost yet or the new case
            // cost is strictly lower, so an equal price keeps the earlier date.
            if (!item.bev_lcos.HasValue || item.bev_ccos < item.bev_lcos)
            {
                item.bev_lcos = item.bev_ccos;
                item.lo_date = Utility.Today;
            }

            // The high cost follows the same rule in the other direction, so one price can set
            // both the low and the high on the first update.
            if (!item.bev_hcos.HasValue || item.bev_ccos > item.bev_hcos)
            {
                item.bev_hcos = item.bev_ccos;
                item.hi_date = Utility.Today;
            }

            item.bev_euser = userLanId;
            item.bev_edit = Utility.Now;
            // Any result other than Saved is reported as text instead of thrown, and a null return
            // means the save went through.
            if (this.SaveEntity(item) != mmSaveDataResult.RulesPassed)
            {
                return "Error saving beverage " + item.bevdesc + ": " + this.SaveErrorMessage;
            }

            return null;
        }

        /// <summary>Gets the beverage cost.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <returns>The value.</returns>
        public decimal GetBeverageCost(int beveragePk)
        {
            // A missing row or a null cost both come back as 0, so a zero result does not prove
            // the beverage exists.
            return ((decimal?)mmType.GetNullableDbValue(this.ExecScalar("SELECT [bev_ccos] FROM [dbo].[beverage] WHERE [bevid] = @BeveragePk", this.CreateParameter("@BeveragePk", beveragePk)))) ?? 0;
        }

        /// <summary>Gets a value from the bevcost table by primary beverage id, cost center and location.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <param name="costCenter">The cost center.</param>
        /// <param name="location">The location.</param>
        /// <returns>The decimal value.</returns>
        public decimal GetByBeverageCostCenterLocation(int beveragePk, string costCenter, string location)
        {
            // The inventory value is looked up for one beverage, cost center and location; no
            // matching row reads as 0.
            return ((decimal?)mmType.GetNullableDbValue(this.ExecScalar("SELECT [bev_inve] FROM [dbo].[bevcost] WHERE [bevid] = @BeveragePk AND [costcenter] = @CostCenter AND [locate] = @Location", this.CreateParameter("@BeveragePk", beveragePk), this.CreateParameter("@CostCenter", costCenter), this.CreateParameter("@Location", location)))) ?? 0;
        }

        /// <summary>Gets the for display by pk.</summary>
        /// <param name="beveragePk">The beverage Pk.</param>
        /// <param name="getPhotographs">The get photographs.</param>
        /// <returns>The <see cref="BeverageDisplayView"/>.</returns>
        public BeverageDisplayView GetForDisplayByPk(int beveragePk, bool getPhotographs = true)
        {
            this.FillDataSet(
                this.DataSet,
                "dbo.usp_beverageSelectForDisplayByPk",
                "Display",
                CommandType.StoredProcedure,
                this.CreateParameter("@BeveragePk", beveragePk),
                this.CreateParameter("@GetPhotos", getPhotographs));
            // Only the first returned row is turned into a view; when there are no rows the result
            // is null, not an empty view. The "Display" table stays in the shared DataSet here.
            return this.DataSet.Tables.Contains("Display") && this.DataSet.Tables["Display"].Rows.Count > 0 ? this.GetBeverageDisplayView(this.DataSet.Tables["Display"].Rows[0]) : null;
        }

        /// <summary>Gets for display by cost center.</summary>
        /// <param name="showPhotographs">The show photographs.</param>
        /// <returns>The <see cref="BeverageDisplayView"/>.</returns>
        public IList<BeverageDisplayView> GetForDisplayByCostCenter(bool showPhotographs = true)
        {
            this.FillDataSet(
                this.DataSet,
                "dbo.usp_beverageSelectForDisplayByCostCenter",
                "Display",
                CommandType.StoredProcedure,
                this.CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
                this.CreateParameter("@GetPhotos", showPhotographs));
            var results = new List<BeverageDisplayView>();

            if (this.DataSet.Tables.Contains("Display"))
            {
                // Every returned row becomes a view before the table is removed, because the views
                // are read from the rows.
                results.AddRange(from row in this.DataSet.Tables["Display"].Rows.Cast<DataRow>() select this.GetBeverageDisplayView(row));

                // remove myself from the dataset
                if (this.DataSet.Tables.CanRemove(this.DataSet.Tables["Display"]))
                {
                    this.DataSet.Tables.Remove("Display");
                }

                // The DataSet is dropped only once it holds no other tables, so tables loaded by
                // other calls are left in place.
                if (this.DataSet.Tables.Count == 0)
                {
                    // remove the reference to the dataset so it GC's,
                    // due to async loaded objects still holding the reference.
                    this.DataSet = null;
                }
            }

            return results;
        }

        /// <summary>Copy Beverage item to new Beverage item setting cost to 0 and all costcenter inventory to 0.</summary>
        /// <param name="beveragePk">The primary key of the beverage to copy. </param>
        /// <returns>The new beverage primary key.</returns>
        public int CopyBeverageItem(int beveragePk)
        {
            // The new key comes back as a scalar from the copy procedure; a null result converts
            // to 0 rather than throwing.
            return Convert.ToInt32(
                mmType.GetNullableDbValue(
                    this.ExecSprocScalar(
                        "usp_beverageInsertFromCopiedBeverage",
                        this.CreateParameter("@FromBevid", beveragePk),
                        this.CreateParameter("@UserID", mmAppBase.UserMgr.GetUserLanId()))));
        }

        /// <summary>
        /// Gets the listing of the Beverages for the date range and the Beverage view data
        /// </summary>
        /// <param name="fromEventDate">The date the event is scheduled for</param>
        /// <param name="toEventDate">The end date to query</param>
        /// <returns>The list of BeverageView objects</returns>
        public IList<BeverageUsageView> GetBeverageUsageViewsByEventDateRange(DateTime fromEventDate, DateTime toEventDate)
        {
            this.FillDataSet(
                this.DataSet,
                "dbo.usp_beverageSelectForUsageView",
                "Usage",
                this.CreateParameter("@FromDate", fromEventDate),
                this.CreateParameter("@ToDate", toEventDate));
            var results = new List<BeverageUsageView>();
            // The DataSet is checked for null because other methods on this object can set it to
            // null after emptying it.
            if (this.DataSet != null && this.DataSet.Tables.Contains("Usage"))
            {
                DataTable dataTable = this.DataSet.Tables["Usage"];
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    results.Add(this.GetUsageView(dataRow));
                }

                if (this.DataSet.Tables.CanRemove(dataTable))
                {
                    this.DataSet.Tables.Remove(dataTable);
                }
            }

            return results;
        }

        /// <summary>Gets the usage by date and pk.</summary>
        /// <param name="beveragePk">The beverage pk.</param>
        /// <param name="deliveryDate">The delivery date.</param>
        /// <param name="pickupDate">The pickup date.</param>
        /// <returns>The <see cref="IList"/>.</returns>
        public IList<BeverageUsageView> GetUsageByDateAndPk(int beveragePk, DateTime deliveryDate, DateTime pickupDate)
        {
            this.FillDataSet(
                this.DataSet,
                "dbo.usp_beverageSelectForUsageViewByPk",
                "Usage",
                this.CreateParameter("@BeveragePk", beveragePk),
                this.CreateParameter("@DeliveryDate", deliveryDate),
                this.CreateParameter("@PickupDate", pickupDate));
            var results = new List<BeverageUsageView>();
            // This uses the same "Usage" table name as the date-range query, and removing it
            // afterwards keeps the two calls from mixing rows.
            if (this.DataSet != null && this.DataSet.Tables.Contains("Usage"))
            {
                DataTable dataTable = this.DataSet.Tables["Usage"];
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    results.Add(this.GetUsageView(dataRow));
                }

                if (this.DataSet.Tables.CanRemove(dataTable))
                {
                    this.DataSet.Tables.Remove(dataTable);
                }
            }

            return results;
        }

        /// <summary>The get inventory display views.</summary>
        /// <returns>The <see cref="List{InventoryDisplayView}"/>.</returns>
        public List<InventoryDisplayView> GetInventoryDisplayViews()
        {
            this.FillDataSet(this.DataSet, "dbo.usp_beverageSelectInventoryDisplayView", "Display", CommandType.StoredProcedure);
            var results = new List<InventoryDisplayView>();
            if (this.DataSet.Tables.Contains("Display"))
            {
                DataTable dataTable = this.DataSet.Tables["Display"];
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    results.Add(InventoryDisplayView.GetInventoryDisplayView(dataRow));
                }

                // remove myself from the dataset
                if (this.DataSet.Tables.CanRemove(dataTable))
                {
                    this.DataSet.Tables.Remove(dataTable);
                }

                if (this.DataSet.Tables.Count == 0)
                {
                    // remove the reference to the dataset so it GC's,
                    // due to async loaded objects still holding the reference.
                    this.DataSet = null;
                }
            }

            return results;
        }

        /// <summary>Initial unfulfilled Beverage inventory insertion data.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <returns>The <see cref="SpbitemsInsertData"/>.</returns>
        public SpbitemsInsertData GetSpbitemsData(int beveragePk)
        {
            const string Sql = @"SELECT b.bevdesc, b.munit, b.bev_ucos, b.bev_scale, b.bev_selprc, b.location, b.ven_code, c.costcenter FROM dbo.beverage b LEFT OUTER JOIN dbo.bevcost c ON c.bevid = b.bevid WHERE b.bevid = @BeveragePk";
            this.FillDataSet(this.DataSet, Sql, "SpbitemsData", CommandType.Text, this.CreateParameter("@BeveragePk", beveragePk));
            var result = new SpbitemsInsertData();
            // When nothing is found the caller still gets a new, unfilled data object rather than
            // null.
            if (this.DataSet.Tables.Contains("SpbitemsData"))
            {
                DataTable dataTable = this.DataSet.Tables["SpbitemsData"];
                // The join to bevcost can return one row per cost center; only the first row is
                // used, so the cost center chosen is whichever the database returns first.
                if (dataTable.Rows.Count > 0)
                {
                    DataRow dataRow = dataTable.Rows[0];
                    // A beverage with no bevcost row gets a null cost center from the outer join,
                    // which becomes an empty string here.
                    result.CostCenter = dataRow.Field<string>("costcenter") ?? string.Empty;
                    result.Description = dataRow.Field<string>("bevdesc");
                    result.Location = dataRow.Field<string>("location");
                    result.Munit = dataRow.Field<string>("munit");
                    // These reads use non-nullable types, so a null in scale, price, unit cost or
                    // vendor code throws rather than defaulting.
                    result.Scale = dataRow.Field<bool>("bev_scale");
                    result.SellPrice = dataRow.Field<decimal>("bev_selprc");
                    result.Ucost = dataRow.Field<decimal>("bev_ucos");
                    result.VendorCode = dataRow.Field<int>("ven_code");
                }

                // remove myself from the dataset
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

        /// <summary>Get Beverage Description by BevPk.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public string GetDescriptnByPk(int beveragePk)
        {
            // A missing beverage or a null description both return null.
            return mmType.GetNullableDbValue(this.ExecScalar("SELECT descriptn FROM beverage WHERE bevid = @BeveragePk", this.CreateParameter("@BeveragePk", beveragePk))) as string;
        }

        /// <summary>Gets the selling price of a beverage.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <returns>The value.</returns>
        public decimal GetBevSelPrcByPk(int beveragePk)
        {
            return ((decimal?)mmType.GetNullableDbValue(this.ExecScalar("SELECT bev_selprc FROM beverage WHERE bevid = @BeveragePk", this.CreateParameter("@BeveragePk", beveragePk)))) ?? 0;
        }

        /// <summary>Gets the unit cost of a beverage.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <returns>The value.</returns>
        public decimal GetBevUcosByPk(int beveragePk)
        {
            return ((decimal?)mmType.GetNullableDbValue(this.ExecScalar("SELECT bev_ucos FROM beverage WHERE bevid = @BeveragePk", this.CreateParameter("@BeveragePk", beveragePk)))) ?? 0;
        }
        
        /// <summary>Whether or not the beverage item's quantity is "frozen" in the specified event status.</summary>
        /// <param name="eventStatus">The event status to be checked when determining if the field is frozen.</param>
        /// <param name="eventDate">The event date, which may be used to determine if a supervisor can bypass a freeze.</param>
        /// <param name="isSupervisor">True if the current user is a supervisor/manager.</param>
        /// <param name="newQuantity">The new/current menu item quantity.</param>
        /// <param name="originalQuantity">The original menu item quantity.</param>
        /// <returns>True if the field is frozen, false if not.</returns>
        public static bool BeverageItemQuantityIsFrozen(string eventStatus, DateTime? eventDate, bool isSupervisor, decimal newQuantity, decimal originalQuantity)
        {
            var nochngqty = Setup.Values.nochngqty;
            // A quantity can be frozen only when the setup flag is set and true and the event
            // status is exactly "C"; a null status throws here.
            if (nochngqty != null && nochngqty.Value && eventStatus.Equals("C"))
            {
                // A missing event date counts as today, so an undated event is treated as already
                // reached. Supervisors are never frozen.
                if ((eventDate ?? Utility.Today).Date <= Utility.Today && !isSupervisor)
                {
                    // Once frozen, only a decrease is blocked; an equal or larger quantity is
                    // still allowed.
                    return newQuantity < originalQuantity;
                }
            }

            return false;
        }

        /// <summary>The get group.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public string GetGroup(int beveragePk)
        {
            // The inner join means a beverage whose group code has no group row returns null, the
            // same as a missing beverage.
            return mmType.GetNullableDbValue(this.ExecScalar("SELECT g.bev_group FROM bevgrps g INNER JOIN beverage b ON g.bgp_code = b.bgp_code WHERE b.bevid = @BeveragePk", this.CreateParameter("@BeveragePk", beveragePk))) as string;
        }

        /// <summary>Sets the rental tax code.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <param name="taxCode">The tax code.</param>
        public void SetTaxCode(int beveragePk, string taxCode)
        {
            this.ExecNonQuery(
                "dbo.usp_beverageSetRentalTaxCode",
                this.CreateParameter("@BeveragePk", beveragePk),
                this.CreateParameter("@TaxCode", taxCode));
        }

        /// <summary>Remove the rental tax code from the beverage record.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <param name="taxCode">The tax code.</param>
        public void DeleteTaxCode(int beveragePk, string taxCode)
        {
            const string Sql = "DELETE FROM BevTaxCode WHERE BeverageFk = @BeveragePk AND TaxCode= @TaxCode";
            this.ExecNonQuery(
                Sql,
                CommandType.Text,
                this.DatabaseKey,
                this.CreateParameter("@BeveragePk", beveragePk),
                this.CreateParameter("@TaxCode", taxCode));
        }

        /// <summary>The get tax code views.</summary>
        /// <returns>The <see cref="List{BeverageTaxCodeView}"/>.</returns>
        public List<BeverageTaxCodeView> GetTaxCodeViews()
        {
            this.FillDataSet(this.DataSet, "dbo.usp_beverageSelectTaxCodeViews", "TaxCodes", CommandType.StoredProcedure);
            var result = new List<BeverageTaxCodeView>();
            if (this.DataSet != null && this.DataSet.Tables.Contains("TaxCodes"))
            {
                DataTable dataTable = this.DataSet.Tables["TaxCodes"];
                result.AddRange(from row in dataTable.Rows.Cast<DataRow>() select PopulateBeverageTaxCodeView(row));
                // The tax code table is removed once its rows have become views.
                RemoveDataTable(dataTable);
            }

            return result;
        }

        /// <summary>Update the beverage selling price.</summary>
        /// <param name="beveragePk">The beverage PK.</param>
        /// <param name="percentIncrease">The percent increase.</param>
        /// <param name="userLanId">The user lan id.</param>
        public void UpdateBeveragePrice(int beveragePk, decimal percentIncrease, string userLanId = null)
        {
            // the load methods that fill the DataSet on the Business Object cause the database connection to create an internal savepoint
            // and if the data access does not have a pending or continuing transaction, the connection will rollback the savepoint because
            // the connection never knows when the end of the transaction is going to happen
            // use a raw SQL command to avoid this behavior
            if (userLanId == null)
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }

            // The new price is the current selling price times one plus the fraction given; a
            // price of 10.00 with 0.05 gives 10.50 before per-person rounding. The fraction is not
            // a whole percentage, so 5 would mean a sixfold price.
            decimal newPrice = EventRevenuePerPersonPricingProcess.RoundPerPerson(this.GetBevSelPrcByPk(beveragePk) * (decimal.One + percentIncrease));
            const string Sql = "UPDATE beverage SET bev_selprc = @Price, bev_euser = @UserLanId, bev_edit = @EditDate WHERE bevid = @BeveragePk";
            // The update is sent as a raw command rather than through an entity save, for the
            // savepoint reason given above, and it touches only the price and the edit user and
            // time.
            this.ExecNonQuery(
                Sql,
                CommandType.Text,
                this.DatabaseKey,
                this.CreateParameter("@Price", newPrice),
                this.CreateParameter("@UserLanId", userLanId),
                this.CreateParameter("@EditDate", Utility.Now),
                this.CreateParameter("@BeveragePk", beveragePk));
        }

        /// <summary>Returns the Beverage - Purchase Order - Receiving history for an item from the provided Bev Description.</summary>
        /// <param name="bevDesc">Description of the beverage in beverage table.</param>
        /// <returns>IEnumerable of PurchaseHistoryView of all purchase history loaded.</returns>
        public IEnumerable<PurchaseHistoryView> GetPurchaseHistory(string bevDesc)
        {
            this.FillDataSet(this.DataSet, "dbo.usp_PodetlAndPurchaseSelectByBevdesc", "BevHistory", CommandType.StoredProcedure, this.CreateParameter("@bevdesc", bevDesc));
            // Unlike the other loaders, the history table is left in the shared DataSet after
            // conversion.
            return this.DataSet != null && this.DataSet.Tables.Contains("BevHistory") ? PurchaseHistoryView.ConvertDataTable(this.DataSet.Tables["BevHistory"]) : new List<PurchaseHistoryView>();
        }

        /// <summary>The get beverage display view.</summary>
        /// <param name="row">The row.</param>
        /// <returns>The <see cref="BeverageDisplayView"/>.</returns>
        private BeverageDisplayView GetBeverageDisplayView(DataRow row)
        {
            return new BeverageDisplayView
            {
                bev_create = row.Field<DateTime?>("bev_create"),
                bev_cuser = row.Field<string>("bev_cuser"),
                bev_edit = row.Field<DateTime?>("bev_edit"),
                bev_euser = row.Field<string>("bev_euser"),
                bev_group = row.Field<string>("bev_group"),
                bev_selprc = row.Field<decimal?>("bev_selprc"),
                bev_web = row.Field<bool?>("bev_web"),
                bevdesc = row.Field<string>("bevdesc"),
                bevid = row.Field<int>("bevid"),
                bgp_code = row.Field<string>("bgp_code"),
                costcenter = row.Field<string>("costcenter"),
                DisplayColor = row.Field<string>("DisplayColor"),
                IsActive = row.Field<bool>("IsActive"),
                locate = row.Field<string>("locate"),
                master = row.Field<string>("master"),
                Photograph = row.Field<byte[]>("Photograph")
            };
        }

        /// <summary>The get usage view.</summary>
        /// <param name="row">The row.</param>
        /// <returns>The <see cref="BeverageUsageView"/>.</returns>
        private BeverageUsageView GetUsageView(DataRow row)
        {
            return new BeverageUsageView
            {
                bevdesc = row.Field<string>("bevdesc"),
                bevid = row.Field<int?>("bevid"),
                bevGroup = row.Field<string>("bev_group"),
                costcenter = row.Field<string>("costcenter"),
                delDate2 = row.Field<DateTime?>("del_date2"),
                eve_stat = row.Field<string>("eve_stat"),
                eveDate = row.Field<DateTime?>("eve_Date"),
                eveid = row.Field<int?>("eveid"),
                pbedesc = row.Field<string>("pbedesc"),
                revCode = row.Field<string>("rev_code"),
                status = row.Field<string>("status")
            };
        }

        /// <summary>The populate beverage tax code view.</summary>
        /// <param name="row">The row.</param>
        /// <returns>The <see cref="BeverageTaxCodeView"/>.</returns>
        private static BeverageTaxCodeView PopulateBeverageTaxCodeView(DataRow row)
        {
            return new BeverageTaxCodeView
            {
                Description = row.Field<string>("bevdesc").TrimOrDefault(),
                BeveragePk = row.Field<int>("bevid"),
                Group = row.Field<string>("bev_group").TrimOrDefault(),
                GroupCode = row.Field<string>("bgp_code").TrimOrDefault(),
                IsActive = row.Field<bool>("IsActive"),
                TaxCode = row.Field<string>("TaxCode"),
                RevenueCode = row.Field<string>("rev_code"),
                RevenueName = row.Field<string>("rev_name")
            };
        }

        #endregion Custom Functions...
    }
}
