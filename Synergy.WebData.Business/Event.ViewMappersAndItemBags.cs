/*
 * Turns database rows into the event views used for booking, invoices, routes, dispatching,
 * salesperson, pickup, fulfillment and staffing screens, and builds the department-specific
 * property bags on an event's order items. The static Populate methods each read one DataRow field
 * by field, and none of them touches shared state. GetOrderItemPropertyBags works on order items
 * that already exist: it loads each item's department entity by SpItemsPk and sets its PropertyBag
 * and DisplayColor. GetOrderItemsByDataSet combines the department lists chosen by its flags. The
 * beverage loader fills the shared DataSet from a stored procedure, maps each row, then removes
 * its table so DataSet does not keep stale results.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Net.Mail;
    using MiraLix.MM.Main.Business;

    /// <summary>
    /// All methods that deal with IEvent entity objects.
    /// </summary>
    public partial class Event : ABusinessObjectGeneric<EventEntity>
    {
        /// <summary>
        /// Maps one booking row into a display view, trimming every string column with
        /// TrimOrDefault. Field&lt;T&gt; throws if any named column is missing, and
        /// Field&lt;int&gt; on "eveid" throws if that column holds DBNull, so the query must always
        /// return a non-null event id.
        /// </summary>
        private static EventDisplayView PopulateEventDisplayViewForBooking(DataRow row)
        {
            return new EventDisplayView
            {
                BookDate = row.Field<DateTime?>("book_date"),
                Callback = row.Field<DateTime?>("call_back"),
                CallDate = row.Field<DateTime?>("caldate"),
                Costcenter = row.Field<string>("costcenter").TrimOrDefault(),
                CustomerName = row.Field<string>("cus_name").TrimOrDefault(),
                CustomerRep = row.Field<string>("cus_rep").TrimOrDefault(),
                CustomerType = row.Field<string>("ctp_text").TrimOrDefault(),
                EventCode = row.Field<string>("evt_text").TrimOrDefault(),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventStatus = row.Field<string>("status").TrimOrDefault(),
                Location = row.Field<string>("location").TrimOrDefault(),
                MailType = row.Field<string>("mailtype").TrimOrDefault(),
                ReceiveCostcenter = row.Field<string>("recv_cstcn").TrimOrDefault(),
                ReferredBy = row.Field<string>("refrby").TrimOrDefault(),
                Salesperson = row.Field<string>("cussper").TrimOrDefault(),
                StatusText = row.Field<string>("eve_stat").TrimOrDefault()
            };
        }

        /// <summary>
        /// Maps one invoice line with no trimming. Quantity and UnitPrice stay strings as stored,
        /// and only SellPrice may be null. Needed and eveid are read as non-nullable ints, so a
        /// DBNull in either column throws.
        /// </summary>
        private static EventPOSInvoiceView PopulateNewEventPOSInvoiceView(DataRow row)
        {
            return new EventPOSInvoiceView
            {
                Description = row.Field<string>("ITEMDESC"),
                EventId = row.Field<int>("eveid"),
                Needed = row.Field<int>("Needed"),
                ProductionNotes = row.Field<string>("prod_notes"),
                Quantity = row.Field<string>("QUANTITY"),
                SellPrice = row.Field<decimal?>("SELLPRICE"),
                Unit = row.Field<string>("UNIT"),
                UnitPrice = row.Field<string>("UPRICE")
            };
        }

        /// <summary>
        /// Builds a route view from result sets whose columns differ. Columns read unconditionally
        /// (cus_city, cus_name, cus_st, cus_zip, adres1, room_descr, eveid, location, range,
        /// rangeStart, rangeEnd, region, total_cost) must always exist. Each optional column is
        /// checked with Columns.Contains and gets its own default when absent.
        /// </summary>
        private static EventRouteView PopulateNewEventRouteView(DataRow row)
        {
            EventRouteView newEVR = new EventRouteView
            {
                cus_city = row.Field<string>("cus_city").TrimOrDefault(),
                cus_name = row.Field<string>("cus_name").TrimOrDefault(),
                cus_st = row.Field<string>("cus_st"),
                cus_zip = row.Field<string>("cus_zip")
            };

            // When cusid is absent the value is 0, but when the column exists with DBNull the
            // Field<int> call throws.
            newEVR.cusid = row.Table.Columns.Contains("cusid") ? row.Field<int>("cusid") : 0;
            newEVR.adres1 = row.Field<string>("adres1").TrimOrDefault();
            newEVR.DeliveryLocation = row.Field<string>("room_descr");
            newEVR.department = row.Table.Columns.Contains("department") ? row.Field<string>("department") : null;
            newEVR.eveid = row.Field<int>("eveid");
            // A null location becomes an empty string, so callers never see null here.
            newEVR.location = row.Field<string>("location") ?? string.Empty;
            // The ternary binds below ??, so onsite has three outcomes: null when the column is
            // absent, an empty string when the column holds DBNull, and otherwise the stored text.
            newEVR.onsite = row.Table.Columns.Contains("onsite") ? row.Field<string>("onsite") ?? string.Empty : null;
            // A missing column and a null eqt_pk both give 0.
            newEVR.pk = row.Table.Columns.Contains("eqt_pk") ? row.Field<int?>("eqt_pk").GetValueOrDefault() : 0;
            newEVR.range = row.Field<string>("range");
            newEVR.rangeEnd = row.Field<DateTime?>("rangeEnd");
            newEVR.rangeStart = row.Field<DateTime?>("rangeStart");
            newEVR.region = row.Field<string>("region");
            newEVR.routesFk = row.Table.Columns.Contains("routesFk") ? row.Field<int?>("routesFk").GetValueOrDefault() : 0;
            // Unlike the other views, this keeps SecurityListRequired as a nullable value, so a
            // null in the column stays null instead of becoming false.
            newEVR.SecurityListRequired = row.Table.Columns.Contains("SecurityListRequired") ? row.Field<bool?>("SecurityListRequired") : null;
            newEVR.specialInstructions = row.Table.Columns.Contains("special_in") ? row.Field<string>("special_in") : null;
            // A missing eqt_stopNumber column gives 0, but a present column holding DBNull gives
            // null. Code that reads stopNumber has to treat 0 and null as different cases.
            newEVR.stopNumber = row.Table.Columns.Contains("eqt_stopNumber") ? row.Field<int?>("eqt_stopNumber") : 0;

            // total_cost is read as a non-nullable decimal, so a DBNull in this column throws.
            newEVR.total_cost = row.Field<decimal>("total_cost");
            newEVR.TotalWeight = row.Table.Columns.Contains("TotalWeight") ? row.Field<decimal?>("TotalWeight").GetValueOrDefault() : 0.00M;
            // When there is no "type" column the value comes from "eqt_type", so every result set
            // needs one of the two columns.
            newEVR.type = row.Table.Columns.Contains("type") ? row.Field<string>("type") : row.Field<string>("eqt_type");
            newEVR.SetupInfo = row.Table.Columns.Contains("setup_info") ? row.Field<string>("setup_info") : null;
            newEVR.Setup = row.Table.Columns.Contains("setuptime") ? row.Field<string>("setuptime") : null;
            newEVR.FoodDeliveryOnSite = row.Table.Columns.Contains("fooddeliv") ? row.Field<string>("fooddeliv") : null;
            newEVR.eve_date = row.Table.Columns.Contains("eve_date") ? row.Field<DateTime?>("eve_date") : null;
            newEVR.eve_text = row.Table.Columns.Contains("eve_text") ? row.Field<string>("eve_text").TrimOrDefault() : null;
            newEVR.evt_text = row.Table.Columns.Contains("evt_text") ? row.Field<string>("evt_text").TrimOrDefault() : null;
            newEVR.timestart = row.Table.Columns.Contains("timestart") ? row.Field<string>("timestart") : null;
            newEVR.timeend = row.Table.Columns.Contains("timeend") ? row.Field<string>("timeend") : null;

            return newEVR;
        }

        /// <summary>
        /// Maps a dispatching row. Balance is taken from event_cost, and a null there becomes 0. A
        /// null cus_cutoff or SecurityListRequired becomes false, while WeightOutbound and the
        /// dates stay nullable.
        /// </summary>
        private static EventDispatchingView PopulateNewEventDispatchingView(DataRow row)
        {
            return new EventDispatchingView
            {
                Balance = row.Field<decimal?>("event_cost").GetValueOrDefault(),
                BillingEmail = row.Field<string>("bil_email"),
                CustomerContact = row.Field<string>("cus_rep"),
                CustomerCutoff = row.Field<bool?>("cus_cutoff").GetValueOrDefault(),
                CustomerName = row.Field<string>("cus_name"),
                CustomerPostalCode = row.Field<string>("cus_zip"),
                CustomerSalesperson = row.Field<string>("cussper"),
                CustomerState = row.Field<string>("cus_st"),
                CustomerTerms = row.Field<string>("cus_terms"),
                DeliveryDate = row.Field<DateTime?>("del_date"),
                EventCode = row.Field<string>("evt_code"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text"),
                EventType = row.Field<string>("evt_text"),
                Location = row.Field<string>("location"),
                PickupDate = row.Field<DateTime?>("pickdate"),
                Region = row.Field<string>("region"),
                SecurityListRequired = row.Field<bool?>("SecurityListRequired").GetValueOrDefault(),
                ShipVia = row.Field<string>("Ship_Via"),
                WeightOutbound = row.Field<decimal?>("WeightOutbound")
            };
        }

        /// <summary>
        /// Maps a salesperson row with no trimming and no defaults. event_cost is read as a
        /// non-nullable decimal, so unlike the dispatching view a DBNull balance throws here.
        /// edi_num stays nullable.
        /// </summary>
        private static EventSalespersonView PopulateEventSalespersonView(DataRow row)
        {
            return new EventSalespersonView
            {
                bil_email = row.Field<string>("bil_email"),
                billtocon = row.Field<string>("billtocon"),
                costcenter = row.Field<string>("costcenter"),
                cus_name = row.Field<string>("cus_name"),
                cus_rep = row.Field<string>("cus_rep"),
                cus_terms = row.Field<string>("cus_terms"),
                cussper = row.Field<string>("cussper"),
                edi_num = row.Field<int?>("edi_num"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_text = row.Field<string>("eve_text"),
                eveid = row.Field<int>("eveid"),
                event_cost = row.Field<decimal>("event_cost"),
                EventType = row.Field<string>("EventType"),
                locationXt = row.Field<string>("locationXt"),
                sal_email = row.Field<string>("sal_email"),
            };
        }

        /// <summary>
        /// Maps a pickup-scheduling row. Balance and CustomerCutoff are non-nullable reads, so
        /// DBNull in event_cost or cus_cutoff throws. The "Error" column drives two fields: when
        /// IsEmpty reports it as empty, DisplayColor is null and the response shows
        /// ResultDescription. Otherwise DisplayColor is "Red" and the response shows the error text
        /// itself.
        /// </summary>
        private static EventPickupView PopulateEventPickupView(DataRow row)
        {
            return new EventPickupView
            {
                Balance = row.Field<decimal>("event_cost"),
                BillingEmail = row.Field<string>("bil_email"),
                PickupContact = row.Field<string>("incharge"),
                CustomerCutoff = row.Field<bool>("cus_cutoff"),
                CustomerName = row.Field<string>("cus_name"),
                CustomerSalesperson = row.Field<string>("cussper"),
                CustomerTerms = row.Field<string>("cus_terms"),
                DeliveryDate = row.Field<DateTime?>("del_date"),
                DisplayColor = row.Field<string>("Error").IsEmpty() ? null : "Red",
                EventCode = row.Field<string>("evt_code"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text"),
                EventType = row.Field<string>("evt_text"),
                PickupCity = row.Field<string>("cus_city"),
                PickupDate = row.Field<DateTime?>("pickdate"),
                PickupLocation = row.Field<string>("location"),
                PickupPostalCode = row.Field<string>("cus_zip"),
                PickupResponseCode = row.Field<string>("ResultCode"),
                PickupRequestNumber = row.Field<string>("PickupRequestNumber"),
                PickupSchedulingResponse = row.Field<string>("Error").IsEmpty() ? row.Field<string>("ResultDescription") : row.Field<string>("Error"),
                PickupState = row.Field<string>("cus_st"),
                Region = row.Field<string>("region"),
                SecurityListRequired = row.Field<bool?>("SecurityListRequired").GetValueOrDefault(),
                Shipper = row.Field<string>("Shipper"),
                ShipVia = row.Field<string>("Ship_Via"),
            };
        }

        /// <summary>
        /// Maps a fulfillment row with the customer address used as the delivery address. Status
        /// comes from eve_stat, and a null SecurityListRequired becomes false.
        /// </summary>
        private static EventFulfillmentView PopulateEventFulfillmentView(DataRow row)
        {
            return new EventFulfillmentView
            {
                CustomerName = row.Field<string>("cus_name"),
                CustomerContact = row.Field<string>("cus_rep"),
                CustomerSalesperson = row.Field<string>("cussper"),
                DeliveryCity = row.Field<string>("cus_city"),
                DeliveryDate = row.Field<DateTime?>("del_date"),
                DeliveryLocation = row.Field<string>("location"),
                DeliveryPostalCode = row.Field<string>("cus_zip"),
                DeliveryState = row.Field<string>("cus_st"),
                EventCode = row.Field<string>("evt_code"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text"),
                EventType = row.Field<string>("evt_text"),
                Region = row.Field<string>("region"),
                SecurityListRequired = row.Field<bool?>("SecurityListRequired").GetValueOrDefault(),
                Status = row.Field<string>("eve_stat"),
            };
        }

        /// <summary>
        /// Maps one staff assignment row. EventStaffPk and eveid are non-nullable ints, so DBNull
        /// in either column throws, and new_staff stays a nullable bool.
        /// </summary>
        private static EventStaffView PopulateNewEventStaffView(DataRow row)
        {
            return new EventStaffView
            {
                cus_name = row.Field<string>("cus_name"),
                DisplayColor = row.Field<string>("DisplayColor"),
                dress_code = row.Field<string>("dress_code"),
                endtime = row.Field<string>("endtime"),
                eve_text = row.Field<string>("eve_text"),
                eveid = row.Field<int>("eveid"),
                EventStaffPk = row.Field<int>("EventStaffPk"),
                evs_fax = row.Field<string>("evs_fax"),
                evs_hphn = row.Field<string>("evs_hphn"),
                evs_mphn = row.Field<string>("evs_mphn"),
                evs_ophn = row.Field<string>("evs_ophn"),
                last_actn = row.Field<string>("last_actn"),
                location = row.Field<string>("location"),
                meals = row.Field<string>("meals"),
                new_staff = row.Field<bool?>("new_staff"),
                sktype = row.Field<string>("sktype"),
                sta_lnam = row.Field<string>("sta_lnam"),
                staff_chng = row.Field<string>("staff_chng"),
                starttime = row.Field<string>("starttime"),
                status = row.Field<string>("status"),
            };
        }

        /// <summary>
        /// Maps a staffing summary row. Each ...req and ...asgn column, plus numguests and
        /// staff_rqrd, is read as a nullable decimal, so missing counts stay null and are not
        /// turned into 0.
        /// </summary>
        private static EventStaffingView PopulateNewEventStaffingView(DataRow row)
        {
            return new EventStaffingView
            {
                backasgn = row.Field<decimal?>("backasgn"),
                backreq = row.Field<decimal?>("backreq"),
                cussper = row.Field<string>("cussper"),
                DisplayColor = row.Field<string>("DisplayColor"),
                eve_text = row.Field<string>("eve_text"),
                eveid = row.Field<int>("eveid"),
                evt_text = row.Field<string>("evt_text"),
                frontasgn = row.Field<decimal?>("frontasgn"),
                frontreq = row.Field<decimal?>("frontreq"),
                kitchasgn = row.Field<decimal?>("kitchasgn"),
                kitchreq = row.Field<decimal?>("kitchreq"),
                new_staff = row.Field<bool?>("new_staff"),
                numguests = row.Field<decimal?>("numguests"),
                pst_note = row.Field<string>("pst_note"),
                staff_chng = row.Field<string>("staff_chng"),
                staff_rqrd = row.Field<decimal?>("staff_rqrd"),
                status = row.Field<string>("status"),
                superasgn = row.Field<decimal?>("superasgn"),
                superreq = row.Field<decimal?>("superreq"),
                timestart = row.Field<string>("timestart")
            };
        }

        /// <summary>
        /// Gets order items.
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="items"></param>
        private void GetOrderItemPropertyBags(int eventId, List<OrderItem> items)
        {
            // The event is loaded once before the loop, because the equipment case compares each
            // item's cost center with the event's own cost center.
            Event evt = new Event();
            EventEntity eventEntity = evt.GetByPk(eventId);

            foreach (OrderItem item in items)
            {
                // Items with no SpItemsPk are skipped, so their PropertyBag and DisplayColor stay
                // as they were.
                if (item.SpItemsPk == null)
                    continue;

                // The switch has no default branch, so items from any other department are left
                // unchanged.
                switch (item.Department)
                {
                    case DepartmentType.Beverage:

                        EventBeverageItem eventBeverageItem = new EventBeverageItem();
                        EventBeverageItemEntity beverageEntity = eventBeverageItem.GetByPk((int)item.SpItemsPk);

                        // Inside the switch, continue moves on to the next order item, so an item
                        // whose beverage record is missing keeps its old bag.
                        if (!beverageEntity.HasValues)
                            continue;

                        // The price-change color is only ever added here. When PriceChange is
                        // false, any existing DisplayColor stays in place.
                        if (item.PriceChange)
                            item.DisplayColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");

                        item.PropertyBag = new BeveragePropertyBag { Portion = null, Scale = beverageEntity.pbi_scale ?? false, Unit = beverageEntity.pbi_unit };
                        break;

                    case DepartmentType.Equipment:

                        EventEquipmentItem eventEquipmentItem = new EventEquipmentItem();
                        EventEquipmentItemEntity equipmentEntity = eventEquipmentItem.GetByPk((int)item.SpItemsPk);

                        Equipment equipment = new Equipment();
                        // The master equipment lookup runs before equipmentEntity is checked,
                        // using master_id or 0 when that is null.
                        EquipmentEntity eqEntity = equipment.GetByPk(equipmentEntity.master_id.GetValueOrDefault());

                        // The item, its master equipment and the event must all have values. If
                        // any one is missing, the item keeps its previous bag and color.
                        if (!equipmentEntity.HasValues || !eqEntity.HasValues || !eventEntity.HasValues)
                            continue;
                            
                        // Colors follow a fixed priority. A subrental gets the subrental color
                        // (default Red), which blocks the other two colors. Otherwise a price
                        // change gets the yellow default, and otherwise a cost center that differs
                        // from the event's gets the green default. For example, a subrented item
                        // with a price change shows the Red setting. This line also clears any
                        // earlier color to null first.
                        item.DisplayColor = equipmentEntity.pei_subrent.IsTrue() ? Utility.GetAppSetting("SubRentalEquipmentItemColor", "Red") : null;

                        if (item.DisplayColor == null && equipmentEntity.price_chng)
                            item.DisplayColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");

                        // Cost centers are compared after trimming and without regard to case, so
                        // " KIT" and "kit" count as the same and add no color.
                        if (item.DisplayColor == null && !equipmentEntity.costcenter.TrimOrDefault().Equals(eventEntity.costcenter.TrimOrDefault(), StringComparison.OrdinalIgnoreCase))
                            item.DisplayColor = Utility.GetAppSetting("ItemForeignCostCenterColor", "Green");

                        item.PropertyBag = new EquipmentPropertyBag
                        {
                            Assembly = equipmentEntity.assembly,
                            RentalFactor = equipmentEntity.rentfactor ?? decimal.Zero,
                            IsSubrental = equipmentEntity.pei_subrent ?? false,
                            OptionalItemPk = equipmentEntity.optpei_fk ?? 0,
                            PropGroup = equipmentEntity.propgroup,
                            PropSection = equipmentEntity.propsect,
                            SubRentalQuantity = equipmentEntity.pei_subrnt ?? 0,
                            Scale = equipmentEntity.pei_scale ?? false,
                            ThumbnailFk = eqEntity.PhotoFKSmall,
                            CostCenter = equipmentEntity.costcenter,
                            Portion = null,
                            Unit = equipmentEntity.pei_unit
                        };

                        break;

                    case DepartmentType.Staff:
                        
                        EventStaffItem eventStaffItem = new EventStaffItem();
                        // Staff items read schedule text from the staff record. Setup and teardown
                        // go through TimeToHoursConverter, and the start and end times are parsed
                        // below.
                        EventStaffItemEntity staffEntity = eventStaffItem.GetByPk((int)item.SpItemsPk);

                        if (!staffEntity.HasValues)
                            continue;

                        DateTime start;
                        // The TryParse result is ignored. Unparseable or null text leaves
                        // DateTime.MinValue, so Start becomes 00:00, while "2:30 PM" gives 14:30.
                        DateTime.TryParse(staffEntity.schd_start, out start);

                        DateTime end;
                        DateTime.TryParse(staffEntity.schd_end, out end);

                        item.PropertyBag = new StaffPropertyBag
                        {
                            DressCode = staffEntity.dress_code,
                            Dressed = staffEntity.dressed,
                            End = end.TimeOfDay,
                            Meals = staffEntity.meals,
                            Portion = null,
                            Setup = TimeToHoursConverter(staffEntity.set_up),
                            Start = start.TimeOfDay,
                            Teardown = TimeToHoursConverter(staffEntity.take_down),
                            Unit = staffEntity.psi_unit
                        };

                        break;

                    case DepartmentType.Miscellaneous:

                        EventMiscellaneousItem eventMiscellaneousItem = new EventMiscellaneousItem();
                        EventMiscellaneousItemEntity miscellaneousEntity = eventMiscellaneousItem.GetByPk((int)item.SpItemsPk);

                        // A missing miscellaneous record leaves the bag unchanged, which has the
                        // same effect as continue in the other cases.
                        if (miscellaneousEntity.HasValues) 
                        {
                            item.PropertyBag = new MiscellaneousPropertyBag
                            {
                                Portion = null,
                                PropGroup = miscellaneousEntity.propgroup,
                                PropSection = miscellaneousEntity.propsect,
                                Scale = miscellaneousEntity.pmi_scale ?? false,
                                Unit = miscellaneousEntity.pmi_unit
                            };
                        }
                    	
                        break;

                    case DepartmentType.Recipe:

                        EventFoodItem eventFoodItem = new EventFoodItem();
                        EventFoodItemEntity foodEntity = eventFoodItem.GetByPk((int)item.SpItemsPk);

                        if (!foodEntity.HasValues)
                            continue;

                        int menuItemPk;

                        // When the food item points to a menu option, the menu item pk comes from
                        // that option's pfi_fk. A missing option or a null pfi_fk gives 0.
                        if (foodEntity.opt_fk > 0 && foodEntity.opt_fk != null)
                        {
                            MenuItemOption optionalItem = new MenuItemOption();
                            MenuItemOptionEntity optionEntity = optionalItem.GetByPk((int)foodEntity.opt_fk);

                            menuItemPk = optionEntity.HasValues && optionEntity.pfi_fk != null ? (int)optionEntity.pfi_fk : 0;
                        }
                        else
                        {
                            MenuItem menuItem = new MenuItem();
                            // Without an option, this loads the menu items of the item's package,
                            // using 0 when PackageItemPk is null, and takes the first whose
                            // master_id matches the food record. No match gives 0.
                            MenuItemEntity menuItemEntity = menuItem.GetByMenu(item.PackageItemPk.GetValueOrDefault()).FirstOrDefault(i => i.master_id == foodEntity.master_id);

                            menuItemPk = menuItemEntity == null ? 0 : menuItemEntity.pfi_pk;
                        }

                        if (item.PriceChange)
                            item.DisplayColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");

                        // PackageItemPk in the bag holds the resolved menu item pk from above, not
                        // the order item's own PackageItemPk.
                        item.PropertyBag = new RecipePropertyBag
                        {
                            Scale = foodEntity.pfi_scale ?? false,
                            EquipmentDescription = foodEntity.equdesc,
                            EquipmentQuantity = foodEntity.equ_qty ?? decimal.Zero,
                            MenuPage = foodEntity.page_break,
                            OptionalItemPk = foodEntity.opt_fk ?? 0,
                            PackageItemPk = menuItemPk,
                            PastryDescription = foodEntity.PastryDescription,
                            RecipeAlt = foodEntity.recalt,
                            Group = foodEntity.Group,
                            Portion = foodEntity.pfi_port,
                            Unit = foodEntity.pfi_runit
                        };

                        break;
                }
            }
        }

        /// <summary>
        /// Orders an events items.
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="getBeverage"></param>
        /// <param name="getEquipment"></param>
        /// <param name="getMiscellaneous"></param>
        /// <param name="getRecipe"></param>
        /// <param name="getStaff"></param>
        /// <returns></returns>
        private List<IOrderItem> GetOrderItemsByDataSet(int eventId, bool getBeverage, bool getEquipment, bool getMiscellaneous, bool getRecipe, bool getStaff)
        {
            // Lists are added in a fixed order: recipe, beverage, equipment, staff, then
            // miscellaneous, whatever the order of the flags. If every flag is false the result is
            // an empty list.
            List<IOrderItem> orderItems = new List<IOrderItem>();

            if (getRecipe)
                orderItems.AddRange(GetRecipeOrderItemsByDataSet(eventId));
            if (getBeverage) 
                orderItems.AddRange(GetBeverageOrderItemsByDataSet(eventId));
            if (getEquipment) 
                orderItems.AddRange(GetEquipmentOrderItemsByDataSet(eventId));
            if (getStaff) 
                orderItems.AddRange(GetStaffOrderItemsByDataSet(eventId));
            if (getMiscellaneous) 
                orderItems.AddRange(GetMiscellaneousOrderItemsByDataSet(eventId));
            
            return orderItems;
        }

        /// <summary>
        /// Orders an events beverage items.
        /// </summary>
        /// <param name="eventId"></param>
        /// <returns></returns>
        private List<OrderItem> GetBeverageOrderItemsByDataSet(int eventId)
        {
            List<OrderItem> orderItems = new List<OrderItem>();

            // The stored procedure's results go into the shared DataSet under the table name
            // "OrderItems", which the later steps look up and then remove.
            FillDataSet(DataSet, "dbo.usp_GetBeverageOrderItemsByEventId", "OrderItems", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));
            // If the fill produced no DataSet or no "OrderItems" table, the method returns an
            // empty list.
            if (DataSet != null && DataSet.Tables.Contains("OrderItems")) 
            {
                // Both colors are read from settings once per call, not once per row.
                string changeColor = Utility.GetAppSetting("ItemPriceChangeColor", "Yellow");
                string inactiveColor = Utility.GetAppSetting("ItemInactiveColor", "Purple");

                DataTable tblOrderItems = DataSet.Tables["OrderItems"];
                foreach (DataRow row in tblOrderItems.Rows)
                {
                    // Fields shared by all departments come from GetCommonOrderItemByDataSet. The
                    // beverage bag is then built from row columns instead of the per-item entity
                    // lookups that GetOrderItemPropertyBags uses.
                    OrderItem orderitem = GetCommonOrderItemByDataSet(row, DepartmentType.Beverage);
                    orderitem.PropertyBag = new BeveragePropertyBag
                    {
                        Portion = null,
                        Scale = row.Field<bool?>("Scale") ?? false,
                        MenuPage = row.Field<string>("MenuPage"),
                        Unit = row.Field<string>("Unit")
                    };

                    // Being inactive wins over a price change. An inactive item gets the inactive
                    // color (default Purple), an active item with a price change gets the change
                    // color (default Yellow), and any other item gets null.
                    orderitem.DisplayColor = orderitem.IsActive ? (orderitem.PriceChange ? changeColor : null) : inactiveColor;
                    orderItems.Add(orderitem);
                }

                // The table is removed so the shared DataSet does not keep this call's rows.
                // CanRemove is false when relations or constraints depend on the table, and in
                // that case it stays.
                if (DataSet.Tables.CanRemove(tblOrderItems))
                    DataSet.Tables.Remove(tblOrderItems);

                // Once no tables remain, DataSet is set back to null, and the next fill works from
                // that state.
                if (DataSet.Tables.Count == 0)
                    DataSet = null;
            }

            return orderItems;
        }
    }
}
