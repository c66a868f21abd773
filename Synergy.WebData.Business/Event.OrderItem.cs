/*
 * Loads an event's order items per department (recipe, beverage, equipment, staff, miscellaneous)
 * from stored procedures, by two routes: a DataSet route and a data reader route. Each loader
 * first maps the columns every department shares through a common builder, then attaches a
 * department-specific property bag, then picks a display colour from app settings by fixed
 * precedence rules. The DataSet loaders share state through this.DataSet and the table name
 * OrderItems: each one fills, reads and then removes that table, so they must run one after
 * another, not interleaved. The reader loaders each open and dispose their own reader, and
 * GetOrderItemsByDataReader concatenates their results in a fixed department order.
 */
namespace Synergy.WebData.Business
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;

    using MiraLix.MM.Main;


    #endregion

    public partial class Event
    {
        /// <summary>
        /// Builds equipment items from the DataSet and colours them for inactive, sub-rental or
        /// overbooked, price-changed or foreign-cost-centre state. It returns an empty list when no
        /// table is loaded.
        /// </summary>
        private List<OrderItem> GetEquipmentOrderItemsByDataSet(int eventId)
        {
            // The list is created before the fill, so every normal return, including one after a
            // failed fill, hands back a non-null list that callers can iterate without a null
            // check; the other three DataSet loaders follow the same pattern.
            var eventOrderItems = new List<OrderItem>();

            // Fill the DataSet for this table.
            this.FillDataSet(this.DataSet, "dbo.usp_GetEquipmentOrderItemsByEventId", "OrderItems", CommandType.StoredProcedure, this.CreateParameter("@EventId", eventId));

            // FillDataSet may leave DataSet null or without the table, for example when the query
            // fails; in that case an empty list is returned.
            if (this.DataSet != null && this.DataSet.Tables.Contains("OrderItems"))
            {
                // The colour settings are read once per call, before the row loop, so every row in
                // one load is coloured with the same values, and nothing is read when the table is
                // absent.
                var itemPriceChangeColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");
                var itemForeignCCColor = Utility.GetAppSetting("ItemForeignCostCenterColor", "Green");
                var subRentalEquipmentItemColor = Utility.GetAppSetting("SubRentalEquipmentItemColor", "Red");
                // The event cost centre is read once per call, not per row, and is trimmed so the
                // comparison below does not depend on stored padding.
                var eventCostCenter = this.GetEventCostCenter(eventId).TrimOrDefault();
                var itemInactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

                // All four DataSet loaders use the same table name OrderItems in the shared
                // DataSet; the cleanup at the end of each loader is what keeps this table from
                // still being found by the Contains check of the next loader.
                DataTable equipmentOrderTable = this.DataSet.Tables["OrderItems"];

                foreach (DataRow row in equipmentOrderTable.Rows)
                {
                    // The common builder runs first and sets IsActive, PriceChange and the other
                    // shared fields that the colour rules below read; attaching the property bag
                    // afterwards does not change them.
                    var commonItem = this.GetCommonOrderItemByDataSet(row, DepartmentType.Equipment);

                    // Null numeric and flag columns fall back to 0 or false, but ThumbnailFk stays
                    // nullable, so a missing thumbnail is null rather than 0. The nullable type
                    // arguments matter: Field<T> with a non-nullable T throws InvalidCastException
                    // on DBNull. SpfitemsPk is filled from the RecEquipFk column and
                    // OverbookedQuantity from pei_overbk, so renaming either column means changing
                    // this mapping and the reader loader's mapping together.
                    var specialPoperties = new EquipmentPropertyBag
                                               {
                                                   Assembly = row.Field<string>("Assembly"),
                                                   RentalFactor = row.Field<decimal?>("RentalFactor") ?? 0,
                                                   IsSubrental = row.Field<bool?>("IsSubrental") ?? false,
                                                   OptionalItemPk = row.Field<int?>("OptionalItemPk") ?? 0,
                                                   OverbookedQuantity = row.Field<decimal?>("pei_overbk") ?? 0,
                                                   PropGroup = row.Field<string>("PropGroup"),
                                                   PropSection = row.Field<string>("PropSection"),
                                                   SubRentalQuantity = row.Field<int?>("SubRentalQuantity") ?? 0,
                                                   Scale = row.Field<bool?>("Scale") ?? false,
                                                   SpfitemsPk = row.Field<int?>("RecEquipFk") ?? 0,
                                                   ThumbnailFk = row.Field<int?>("ThumbnailFk"),
                                                   CostCenter = row.Field<string>("CostCenter"),
                                                   Portion = null,
                                                   Unit = row.Field<string>("Unit"),
                                                   MenuPage = row.Field<string>("MenuPage")
                                               };

                    commonItem.PropertyBag = specialPoperties;

                    // The order of these branches sets precedence. Inactive wins over sub-rental
                    // or overbooking, which wins over price change, which wins over a foreign cost
                    // centre. An item matching none keeps the colour the common item was built
                    // with.
                    if (commonItem.IsActive == false)
                    {
                        // A row whose IsActive column is null also lands here, because the common
                        // builder maps a null IsActive to false.
                        commonItem.DisplayColor = itemInactiveColor;
                    }
                    else if (specialPoperties.IsSubrental || specialPoperties.OverbookedQuantity < 0)
                    {
                        // Only a negative OverbookedQuantity counts here. With IsSubrental false,
                        // a value of -2 picks this colour, while 0 or 3 falls through to the
                        // price-change test.
                        commonItem.DisplayColor = subRentalEquipmentItemColor;
                    }
                    else if (commonItem.PriceChange)
                    {
                        commonItem.DisplayColor = itemPriceChangeColor;
                    }
                    else if (!specialPoperties.CostCenter.TrimOrDefault().Equals(eventCostCenter, StringComparison.OrdinalIgnoreCase))
                    {
                        // Both sides are trimmed and compared ignoring case. A row cost centre of
                        // "ab " against an event cost centre of "AB" matches and keeps its colour,
                        // while "CD" against "AB" gets the foreign colour.
                        commonItem.DisplayColor = itemForeignCCColor;
                    }

                    // Items are added in table row order, so the list keeps the order in which the
                    // stored procedure returned the rows.
                    eventOrderItems.Add(commonItem);
                }

                // Cleanup
                if (this.DataSet.Tables.CanRemove(equipmentOrderTable))
                {
                    // DataTableCollection.CanRemove returns false when the table takes part in a
                    // relation or constraint in the DataSet. The table then stays in place, and
                    // the next loader's Contains check would find it.
                    this.DataSet.Tables.Remove(equipmentOrderTable);
                }

                // Once no tables remain, the DataSet is dropped entirely; the null check above
                // covers this on the next call.
                if (this.DataSet.Tables.Count == 0)
                {
                    this.DataSet = null;
                }
            }

            // An empty list comes back both when the table was missing and when it had no rows;
            // the result alone does not tell these two cases apart.
            return eventOrderItems;
        }

        /// <summary>
        /// Builds miscellaneous items. Only the inactive colour applies, and only to rows that have
        /// an item key.
        /// </summary>
        private List<OrderItem> GetMiscellaneousOrderItemsByDataSet(int eventId)
        {
            var eventOrderItems = new List<OrderItem>();

            // Fill the DataSet for this table.
            this.FillDataSet(this.DataSet, "dbo.usp_GetMiscellaneousOrderItemsByEventId", "OrderItems", CommandType.StoredProcedure, this.CreateParameter("@EventId", eventId));

            if (this.DataSet != null && this.DataSet.Tables.Contains("OrderItems"))
            {
                var itemInactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

                DataTable miscellaneousOrderTable = this.DataSet.Tables["OrderItems"];

                // Unlike the equipment loader, no price-change or cost-centre colour applies here.
                // The common builder's initializer does not set DisplayColor, so an active row
                // keeps the OrderItem default.
                foreach (DataRow row in miscellaneousOrderTable.Rows)
                {
                    var commonItem = this.GetCommonOrderItemByDataSet(row, DepartmentType.Miscellaneous);

                    // Scale falls back to false when its column is null. Portion is set to null
                    // outright rather than read from the row.
                    var specialPoperties = new MiscellaneousPropertyBag
                                               {
                                                   Portion = null,
                                                   PropGroup = row.Field<string>("PropGroup"),
                                                   PropSection = row.Field<string>("PropSection"),
                                                   Scale = row.Field<bool?>("Scale") ?? false,
                                                   Unit = row.Field<string>("Unit")
                                               };

                    commonItem.PropertyBag = specialPoperties;

                    // Rows with ItemPk 0 are never coloured as inactive; only rows tied to an item
                    // can be shown as inactive.
                    if (commonItem.ItemPk != 0 && commonItem.IsActive == false)
                    {
                        // For example, a row with ItemPk 57 and a null IsActive column gets the
                        // inactive colour, because null maps to false. A row whose ItemPk column
                        // is null maps to 0 and is never coloured.
                        commonItem.DisplayColor = itemInactiveColor;
                    }

                    eventOrderItems.Add(commonItem);
                }

                // Cleanup
                if (this.DataSet.Tables.CanRemove(miscellaneousOrderTable))
                {
                    this.DataSet.Tables.Remove(miscellaneousOrderTable);
                }

                if (this.DataSet.Tables.Count == 0)
                {
                    this.DataSet = null;
                }
            }

            return eventOrderItems;
        }

        /// <summary>
        /// Builds recipe items with their package, portion and equipment details. The colour is
        /// inactive first, then price change.
        /// </summary>
        private List<OrderItem> GetRecipeOrderItemsByDataSet(int eventId)
        {
            var eventOrderItems = new List<OrderItem>();

            // Fill the DataSet for this table.
            this.FillDataSet(this.DataSet, "dbo.usp_GetRecipeOrderItemsByEventId", "OrderItems", CommandType.StoredProcedure, this.CreateParameter("@EventId", eventId));

            if (this.DataSet != null && this.DataSet.Tables.Contains("OrderItems"))
            {
                var itemPriceChangeColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");
                var itemInactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

                DataTable recipeOrderTable = this.DataSet.Tables["OrderItems"];

                foreach (DataRow row in recipeOrderTable.Rows)
                {
                    var commonItem = this.GetCommonOrderItemByDataSet(row, DepartmentType.Recipe);

                    // PackageItemPk is read with Field<int>, a non-nullable type, so a DBNull in
                    // that column throws InvalidCastException and ends the whole load; every
                    // recipe row must carry that value. Group comes from the Group2 column,
                    // separate from the Group column that the common builder stores as GroupName.
                    var specialPoperties = new RecipePropertyBag
                                               {
                                                   EquipmentDescription = row.Field<string>("EquipmentDescription"),
                                                   EquipmentQuantity = row.Field<decimal?>("EquipmentQuantity") ?? 0,
                                                   Group = row.Field<int?>("Group2"),
                                                   MenuPage = row.Field<string>("MenuPage"),
                                                   OptionalItemPk = row.Field<int?>("OptionalItemPk") ?? 0,
                                                   PackageItemPk = row.Field<int>("PackageItemPk"),
                                                   PastryDescription = row.Field<string>("PastryDescription"),
                                                   Portion = row.Field<decimal?>("Portion"),
                                                   RecipeAlt = row.Field<decimal?>("RecipeAlt"),
                                                   Scale = row.Field<bool?>("Scale") ?? false,
                                                   Unit = row.Field<string>("Unit")
                                               };

                    commonItem.PropertyBag = specialPoperties;

                    // Inactive beats price change: an inactive item is always shown in the
                    // inactive colour, an active price-changed item in the price-change colour,
                    // and any other item gets null.
                    commonItem.DisplayColor = commonItem.IsActive ? commonItem.PriceChange ? itemPriceChangeColor : null : itemInactiveColor;

                    // By this point every recipe row has had DisplayColor overwritten, with null
                    // for an active row without a price change. The equipment and staff loaders
                    // differ: they assign only when a rule matches.
                    eventOrderItems.Add(commonItem);
                }

                // Cleanup
                if (this.DataSet.Tables.CanRemove(recipeOrderTable))
                {
                    this.DataSet.Tables.Remove(recipeOrderTable);
                }

                if (this.DataSet.Tables.Count == 0)
                {
                    this.DataSet = null;
                }
            }

            return eventOrderItems;
        }

        /// <summary>
        /// Builds staff items. Schedule times are reduced to time of day, and setup and teardown go
        /// through TimeToHoursConverter.
        /// </summary>
        private List<OrderItem> GetStaffOrderItemsByDataSet(int eventId)
        {
            var eventOrderItems = new List<OrderItem>();

            // Fill the DataSet for this table.
            this.FillDataSet(this.DataSet, "dbo.usp_GetStaffOrderItemsByEventId", "OrderItems", CommandType.StoredProcedure, this.CreateParameter("@EventId", eventId));

            if (this.DataSet != null && this.DataSet.Tables.Contains("OrderItems"))
            {
                var itemInactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

                DataTable staffOrderTable = this.DataSet.Tables["OrderItems"];

                foreach (DataRow row in staffOrderTable.Rows)
                {
                    var commonItem = this.GetCommonOrderItemByDataSet(row, DepartmentType.Staff);

                    // DateTime.TryParse uses the current culture, so "14:30" and "2:30 PM" both
                    // give a Start of 14:30. A time-only string gets today's date, and a value
                    // that carries a date keeps only its time, because only TimeOfDay is used.
                    DateTime schedStartTime;
                    // TryParse's result is ignored. A null or unparsable value leaves
                    // DateTime.MinValue, so Start becomes midnight (00:00).
                    DateTime.TryParse(row.Field<string>("SchedStart"), out schedStartTime);

                    DateTime schedEndTime;
                    // The same fallback applies here: an unparsable end becomes 00:00, so an item
                    // can show an end earlier than its start.
                    DateTime.TryParse(row.Field<string>("SchedEnd"), out schedEndTime);

                    // Start and End are times of day only, so a shift from 22:00 to 02:00 shows an
                    // End smaller than its Start, and nothing here adjusts for that. TotalHours is
                    // taken as stored and stays null when its column is null; it is not computed
                    // from Start and End.
                    var specialPoperties = new StaffPropertyBag
                                               {
                                                   DressCode = row.Field<string>("DressCode"),
                                                   Dressed = row.Field<string>("Dressed"),
                                                   End = schedEndTime.TimeOfDay,
                                                   Meals = row.Field<string>("Meals"),
                                                   Portion = null,
                                                   Setup = TimeToHoursConverter(row.Field<string>("Setup")),
                                                   Start = schedStartTime.TimeOfDay,
                                                   Teardown = TimeToHoursConverter(row.Field<string>("Teardown")),
                                                   TotalHours = row.Field<decimal?>("TotalHours"),
                                                   Unit = row.Field<string>("Unit")
                                               };

                    commonItem.PropertyBag = specialPoperties;

                    // Staff items get the inactive colour and nothing else; a price change is not
                    // coloured for this department.
                    if (commonItem.IsActive == false)
                    {
                        commonItem.DisplayColor = itemInactiveColor;
                    }

                    eventOrderItems.Add(commonItem);
                }

                // Cleanup
                if (this.DataSet.Tables.CanRemove(staffOrderTable))
                {
                    this.DataSet.Tables.Remove(staffOrderTable);
                }

                if (this.DataSet.Tables.Count == 0)
                {
                    this.DataSet = null;
                }
            }

            return eventOrderItems;
        }

        /// <summary>
        /// Maps the columns shared by all departments. Every new item starts with IsDirty false, so
        /// loading alone never marks it as changed.
        /// </summary>
        private OrderItem GetCommonOrderItemByDataSet(DataRow row, DepartmentType department)
        {
            // SubPackage "Y" alone marks a package item, and so does any non-empty PackageCode;
            // the two checks are independent, so a row with only a PackageCode still counts as a
            // package item.
            var isPackageItem = (string)mmType.GetNullableDbValue(row.Field<string>("SubPackage")) == "Y" || ((string)mmType.GetNullableDbValue(row.Field<string>("PackageCode"))).IsNotEmpty();

            // packageCode stays 0 unless PackageCode is present and numeric. "12" gives 12 and
            // "P-12" gives 0, and a row with SubPackage "Y" but no PackageCode also ends with 0.
            // The == test on SubPackage is case-sensitive on the value returned, so "y" is not
            // treated as "Y".
            var packageCode = 0;

            // This is the same PackageCode test used in isPackageItem, so whenever the parse runs
            // the item is a package item, and the parsed number becomes its PackageItemPk.
            if (((string)mmType.GetNullableDbValue(row.Field<string>("PackageCode"))).IsNotEmpty())
            {
                // A non-numeric PackageCode leaves packageCode at 0 because TryParse fails
                // quietly, so such an item gets PackageItemPk 0 instead of null.
                Int32.TryParse((string)mmType.GetNullableDbValue(row.Field<string>("PackageCode")), out packageCode);
            }

            // Null numeric and flag columns fall back to 0 or false, except PrintItem, which falls
            // back to true, so an item prints unless the row says otherwise.
            var commonOrderItem = new OrderItem
                                     {
                                         Department = department,
                                         SpItemsPk = row.Field<int?>("SpItemsPk") ?? 0,
                                         ItemPk = row.Field<int?>("ItemPk") ?? 0,
                                         GroupName = row.Field<string>("Group"),
                                         Quantity = row.Field<decimal?>("Quantity") ?? 0,
                                         Description = row.Field<string>("Description"),
                                         Notes = row.Field<string>("Notes"),
                                         Price = row.Field<decimal?>("Price") ?? 0,
                                         PriceChange = row.Field<bool?>("PriceChange") ?? false,
                                         TotalPrice = row.Field<decimal?>("TotalPrice") ?? 0,
                                         Location = row.Field<string>("Location"),
                                         ContractNotes = row.Field<string>("ContractNotes"),
                                         ProductionNotes = row.Field<string>("ProductionNotes"),
                                         Sequence = row.Field<decimal?>("Sequence") ?? 0,
                                         IsPackageItem = isPackageItem,
                                         PackageItemIsExploded = new bool?((string)mmType.GetNullableDbValue(row.Field<string>("SubPackage")) != "Y"),
                                         PackageItemPk = isPackageItem ? packageCode : (int?)null,
                                         PackageName = row.Field<string>("PackageName"),
                                         PackageNumber = row.Field<int?>("PackageNumber") ?? 0,
                                         PackageQuantity = Convert.ToInt32(row.Field<decimal?>("PackageQuantity") ?? 0),
                                         PhotoFk = row.Field<int?>("PhotoFk") ?? 0,
                                         RevenueName = row.Field<string>("rev_name"),
                                         IsTaxable = row.Field<bool?>("IsTaxable") ?? false,
                                         PrintItem = row.Field<bool?>("PrintItem") ?? true,
                                         PrintPhoto = row.Field<bool?>("PrintPhoto") ?? false,
                                         IsDirty = false,
                                         IsActive = row.Field<bool?>("IsActive") ?? false
                                     };

            // PackageItemIsExploded is true whenever SubPackage is anything but "Y", null
            // included. A row with only a PackageCode is therefore a package item that counts as
            // exploded, while SubPackage "Y" gives a package item that is not. PackageQuantity
            // goes through Convert.ToInt32, which rounds halves to even: 2.5 becomes 2, 3.5
            // becomes 4 and 2.6 becomes 3. A value outside the int range throws OverflowException.
            // A null IsActive becomes false, which the department loaders then colour as inactive.
            return commonOrderItem;
        }

        /// <summary>
        /// Departments are appended in a fixed order: recipe, beverage, equipment, staff,
        /// miscellaneous. Callers receive the items grouped in that order, and each group keeps the
        /// row order of its stored procedure.
        /// </summary>
        private List<IOrderItem> GetOrderItemsByDataReader(int eventId, bool getBeverage, bool getEquipment, bool getMiscellaneous, bool getRecipe, bool getStaff)
        {
            // With every flag false the list comes back empty and no stored procedure runs. Each
            // flag that is set runs one procedure through its own reader, which is disposed before
            // the next department's reader opens.
            var eventOrderItems = new List<IOrderItem>();

            if (getRecipe)
            {
                eventOrderItems.AddRange(this.GetRecipeOrderItemsByDataReader(eventId));
            }

            if (getBeverage)
            {
                eventOrderItems.AddRange(this.GetBeverageOrderItemsByDataReader(eventId));
            }

            if (getEquipment)
            {
                eventOrderItems.AddRange(this.GetEquipmentOrderItemsByDataReader(eventId));
            }

            if (getStaff)
            {
                eventOrderItems.AddRange(this.GetStaffOrderItemsByDataReader(eventId));
            }

            if (getMiscellaneous)
            {
                eventOrderItems.AddRange(this.GetMiscellaneousOrderItemsByDataReader(eventId));
            }

            return eventOrderItems;
        }

        /// <summary>
        /// Beverage rows carry only MenuPage, Scale and Unit beyond the common fields. Scale falls
        /// back to false when the value is null, and Portion is set to null.
        /// </summary>
        private List<OrderItem> GetBeverageOrderItemsByDataReader(int eventId)
        {
            // Unlike the miscellaneous and staff reader loaders, these settings are read before
            // the procedure runs, so they are read even when the reader turns out to be null.
            var itemPriceChangeColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");
            var itemInactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

            var eventOrderItems = new List<OrderItem>();

            // The as cast yields null when the reader returned is not a SqlDataReader, and the
            // loop is then skipped, so an empty list comes back instead of an error.
            using (var dr = this.ExecSprocReader("dbo.usp_GetBeverageOrderItemsByEventId", this.CreateParameter("@EventId", eventId)) as System.Data.SqlClient.SqlDataReader)
            {
                if (dr != null)
                {
                    // Each Read moves to the next row. The common builder and the property bag
                    // both read columns of the current row, so both must finish before the next
                    // Read.
                    while (dr.Read())
                    {
                        var commonItem = this.GetCommonOrderItemByDataReader(dr, DepartmentType.Beverage);

                        var specialPoperties = new BeveragePropertyBag
                                                   {
                                                       MenuPage = (string)mmType.GetNullableDbValue(dr["MenuPage"]),
                                                       Portion = null,
                                                       Scale = (bool?)mmType.GetNullableDbValue(dr["Scale"]) ?? false,
                                                       Unit = (string)mmType.GetNullableDbValue(dr["Unit"])
                                                   };

                        commonItem.PropertyBag = specialPoperties;

                        // Same precedence as the recipe path: inactive first, then price change,
                        // otherwise null.
                        commonItem.DisplayColor = commonItem.IsActive ? commonItem.PriceChange ? itemPriceChangeColor : null : itemInactiveColor;

                        eventOrderItems.Add(commonItem);
                    }
                }
            }

            // The using block disposes the reader before this return, and also when mapping a row
            // throws.
            return eventOrderItems;
        }

        /// <summary>
        /// Streams the same stored procedure as the DataSet equipment loader and applies the same
        /// colour precedence. The only difference is that it reads each row from an open reader
        /// instead of a filled table.
        /// </summary>
        private List<OrderItem> GetEquipmentOrderItemsByDataReader(int eventId)
        {
            var itemPriceChangeColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");
            var itemForeignCCColor = Utility.GetAppSetting("ItemForeignCostCenterColor", "Green");
            var subRentalEquipmentItemColor = Utility.GetAppSetting("SubRentalEquipmentItemColor", "Red");
            // Looked up before the reader is opened, so this query does not run while the
            // equipment reader is still open.
            var eventCostCenter = this.GetEventCostCenter(eventId).TrimOrDefault();
            var itemInactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

            var eventOrderItems = new List<OrderItem>();

            // A reader that is not a SqlDataReader becomes null here and produces an empty list.
            using (var dr = this.ExecSprocReader("dbo.usp_GetEquipmentOrderItemsByEventId", this.CreateParameter("@EventId", eventId)) as System.Data.SqlClient.SqlDataReader)
            {
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        var commonItem = this.GetCommonOrderItemByDataReader(dr, DepartmentType.Equipment);

                        var specialPoperties = new EquipmentPropertyBag
                                                   {
                                                       Assembly = (string)mmType.GetNullableDbValue(dr["Assembly"]),
                                                       RentalFactor = (decimal?)mmType.GetNullableDbValue(dr["RentalFactor"]) ?? 0,
                                                       IsSubrental = (bool?)mmType.GetNullableDbValue(dr["IsSubrental"]) ?? false,
                                                       MenuPage = (string)mmType.GetNullableDbValue(dr["MenuPage"]),
                                                       OptionalItemPk = (int?)mmType.GetNullableDbValue(dr["OptionalItemPk"]) ?? 0,
                                                       OverbookedQuantity = (decimal?)mmType.GetNullableDbValue(dr["pei_overbk"]) ?? 0,
                                                       PropGroup = (string)mmType.GetNullableDbValue(dr["PropGroup"]),
                                                       PropSection = (string)mmType.GetNullableDbValue(dr["PropSection"]),
                                                       SubRentalQuantity = (int?)mmType.GetNullableDbValue(dr["SubRentalQuantity"]) ?? 0,
                                                       Scale = (bool?)mmType.GetNullableDbValue(dr["Scale"]) ?? false,
                                                       SpfitemsPk = (int?)mmType.GetNullableDbValue(dr["RecEquipFk"]) ?? 0,
                                                       ThumbnailFk = (int?)mmType.GetNullableDbValue(dr["ThumbnailFk"]),
                                                       CostCenter = (string)mmType.GetNullableDbValue(dr["CostCenter"]),
                                                       Portion = null,
                                                       Unit = (string)mmType.GetNullableDbValue(dr["Unit"])
                                                   };

                        commonItem.PropertyBag = specialPoperties;

                        // Same precedence as the DataSet equipment loader; keep both in step.
                        if (commonItem.IsActive == false)
                        {
                            commonItem.DisplayColor = itemInactiveColor;
                        }
                        else if (specialPoperties.IsSubrental || specialPoperties.OverbookedQuantity < 0)
                        {
                            // With IsActive true, IsSubrental false and pei_overbk at -1, this
                            // branch wins even when PriceChange is also true, so the price-change
                            // colour never shows for such a row.
                            commonItem.DisplayColor = subRentalEquipmentItemColor;
                        }
                        else if (commonItem.PriceChange)
                        {
                            commonItem.DisplayColor = itemPriceChangeColor;
                        }
                        else if (!specialPoperties.CostCenter.TrimOrDefault().Equals(eventCostCenter, StringComparison.OrdinalIgnoreCase))
                        {
                            commonItem.DisplayColor = itemForeignCCColor;
                        }

                        eventOrderItems.Add(commonItem);
                    }
                }
            }
            // Returns an empty list when the reader is null or yields no rows; the two cases look
            // the same to the caller.
            return eventOrderItems;
        }

        private List<OrderItem> GetMiscellaneousOrderItemsByDataReader(int eventId)
        {
            var eventOrderItems = new List<OrderItem>();

            using (var dr = this.ExecSprocReader("dbo.usp_GetMiscellaneousOrderItemsByEventId", this.CreateParameter("@EventId", eventId)) as System.Data.SqlClient.SqlDataReader)
            {
                if (dr != null)
                {
                    // The setting is read only once a reader exists, once per call and not per
                    // row.
                    var itemInactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

                    while (dr.Read())
                    {
                        var commonItem = this.GetCommonOrderItemByDataReader(dr, DepartmentType.Miscellaneous);

                        // Scale falls back to false when the value is null. The string fields keep
                        // whatever the column holds, null included.
                        var specialPoperties = new MiscellaneousPropertyBag
                                                   {
                                                       MenuPage = (string)mmType.GetNullableDbValue(dr["MenuPage"]),
                                                       Portion = null,
                                                       PropGroup = (string)mmType.GetNullableDbValue(dr["PropGroup"]),
                                                       PropSection = (string)mmType.GetNullableDbValue(dr["PropSection"]),
                                                       Scale = (bool?)mmType.GetNullableDbValue(dr["Scale"]) ?? false,
                                                       Unit = (string)mmType.GetNullableDbValue(dr["Unit"])
                                                   };

                        commonItem.PropertyBag = specialPoperties;

                        // Same rule as the DataSet path: an inactive flag is ignored when ItemPk
                        // is 0.
                        if (commonItem.ItemPk != 0 && commonItem.IsActive == false)
                        {
                            // Rows that carry an item key but have a null IsActive also get this
                            // colour, because the common mapping turns a null IsActive into false.
                            commonItem.DisplayColor = itemInactiveColor;
                        }

                        eventOrderItems.Add(commonItem);
                    }
                }
            }

            return eventOrderItems;
        }

        private List<OrderItem> GetRecipeOrderItemsByDataReader(int eventId)
        {
            var itemPriceChangeColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");
            var itemInactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

            var eventOrderItems = new List<OrderItem>();

            using (var dr = this.ExecSprocReader("dbo.usp_GetRecipeOrderItemsByEventId", this.CreateParameter("@EventId", eventId)) as System.Data.SqlClient.SqlDataReader)
            {
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        var commonItem = this.GetCommonOrderItemByDataReader(dr, DepartmentType.Recipe);

                        // OptionalItemPk and EquipmentQuantity fall back to 0, but Group, Portion
                        // and RecipeAlt stay null when their value is null, so code that uses this
                        // bag must handle null for those three.
                        var specialPoperties = new RecipePropertyBag
                                                   {
                                                       EquipmentDescription = (string)mmType.GetNullableDbValue(dr["EquipmentDescription"]),
                                                       EquipmentQuantity = (decimal?)mmType.GetNullableDbValue(dr["EquipmentQuantity"]) ?? 0,
                                                       Group = (int?)mmType.GetNullableDbValue(dr["Group2"]),
                                                       MenuPage = (string)mmType.GetNullableDbValue(dr["MenuPage"]),
                                                       OptionalItemPk = (int?)mmType.GetNullableDbValue(dr["OptionalItemPk"]) ?? 0,
                                                       PackageItemPk = (int)mmType.GetNonNullableDbValue(dr["PackageItemPk"], "System.Decimal"),
                                                       PastryDescription = (string)mmType.GetNullableDbValue(dr["PastryDescription"]),
                                                       Portion = (decimal?)mmType.GetNullableDbValue(dr["Portion"]),
                                                       RecipeAlt = (decimal?)mmType.GetNullableDbValue(dr["RecipeAlt"]),
                                                       Scale = (bool?)mmType.GetNullableDbValue(dr["Scale"]) ?? false,
                                                       Unit = (string)mmType.GetNullableDbValue(dr["Unit"])
                                                   };

                        commonItem.PropertyBag = specialPoperties;

                        // Inactive first, then price change, otherwise null; keep this in step
                        // with the DataSet recipe loader.
                        commonItem.DisplayColor = commonItem.IsActive ? commonItem.PriceChange ? itemPriceChangeColor : null : itemInactiveColor;

                        eventOrderItems.Add(commonItem);
                    }
                }
            }
            // Returns the recipe rows in the order the procedure produced them.
            // GetOrderItemsByDataReader places them first in its combined list.
            return eventOrderItems;
        }

        private List<OrderItem> GetStaffOrderItemsByDataReader(int eventId)
        {
            var eventOrderItems = new List<OrderItem>();

            using (var dr = this.ExecSprocReader("dbo.usp_GetStaffOrderItemsByEventId", this.CreateParameter("@EventId", eventId)) as System.Data.SqlClient.SqlDataReader)
            {
                if (dr != null)
                {
                    var itemInactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

                    while (dr.Read())
                    {
                        var commonItem = this.GetCommonOrderItemByDataReader(dr, DepartmentType.Staff);

                        DateTime schedStartTime;
                        // A null or unparsable SchedStart yields DateTime.MinValue, so Start is
                        // 00:00.
                        DateTime.TryParse((string)mmType.GetNullableDbValue(dr["SchedStart"]), out schedStartTime);

                        DateTime schedEndTime;
                        // A null or unparsable SchedEnd also yields 00:00.
                        DateTime.TryParse((string)mmType.GetNullableDbValue(dr["SchedEnd"]), out schedEndTime);

                        // Setup and Teardown are passed to TimeToHoursConverter as the value
                        // returned for the column, which can be null. Start and End keep only the
                        // time of day of the parsed values.
                        var specialPoperties = new StaffPropertyBag()
                        {
                            DressCode = (string)mmType.GetNullableDbValue(dr["DressCode"]),
                            Dressed = (string)mmType.GetNullableDbValue(dr["Dressed"]),
                            End = schedEndTime.TimeOfDay,
                            Meals = (string)mmType.GetNullableDbValue(dr["Meals"]),
                            MenuPage = (string)mmType.GetNullableDbValue(dr["MenuPage"]),
                            Portion = null,
                            Setup = this.TimeToHoursConverter((string)mmType.GetNullableDbValue(dr["Setup"])),
                            Start = schedStartTime.TimeOfDay,
                            Teardown = this.TimeToHoursConverter((string)mmType.GetNullableDbValue(dr["Teardown"])),
                            TotalHours = (decimal?)mmType.GetNullableDbValue(dr["TotalHours"]),
                            Unit = (string)mmType.GetNullableDbValue(dr["Unit"])
                        };

                        commonItem.PropertyBag = specialPoperties;

                        // As in the DataSet staff loader, only inactive items are recoloured;
                        // every other row keeps the DisplayColor it had after the common mapping.
                        if (commonItem.IsActive == false)
                        {
                            commonItem.DisplayColor = itemInactiveColor;
                        }

                        eventOrderItems.Add(commonItem);
                    }
                }

            }
            // Returns an empty list when the reader is null or has no rows.
            return eventOrderItems;
        }
    }
}
