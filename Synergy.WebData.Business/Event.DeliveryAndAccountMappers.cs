/*
 * Static helpers of the partial Event class turn single DataRow results into view and model
 * objects for mapping, surveys, images, receivables, checklists, commissions, exports, deliveries,
 * weekly reporting and calendars. Each mapper reads named columns with DataRowExtensions.Field, so
 * a non-nullable type such as int, bool, decimal or DateTime throws InvalidCastException when the
 * column holds DBNull, while string and nullable columns yield null. Some mappers substitute
 * defaults, trim text or compute derived values such as colors, percentages and packed counts.
 * GetStoredFiles is the only instance member: it fills the shared DataSet, copies the rows it
 * needs, then hands the table to RemoveDataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main.Business;
using Synergy.WebData.Business.Avalara;

namespace Synergy.WebData.Business
{
    public partial class Event : ABusinessObjectGeneric<EventEntity>
    {
        /// <summary>
        /// Builds a map entry for one event, trimming the address parts and deriving the pin color
        /// from the four service flags before geocoding the trimmed address.
        /// </summary>
        private static EventMappingView PopulateEventMappingView(DataRow row)
        {
            // A null eve_date becomes DateTime.MinValue rather than null, so callers must treat
            // MinValue as "no date". EquipDeliv, FoodDeliv, Pickup, Staffed and WillCall are
            // non-nullable bool reads and throw if the column is DBNull.
            var view = new EventMappingView
            {
                Address1 = row.Field<string>("adres1").TrimOrDefault(),
                Address2 = row.Field<string>("adres2").TrimOrDefault(),
                City = row.Field<string>("cus_city").TrimOrDefault(),
                Customer = row.Field<string>("cus_name").TrimOrDefault(),
                EquipDeliv = row.Field<bool>("EquipDeliv"),
                EquipDelivRange = row.Field<string>("EquipDelivRange"),
                EventId = row.Field<int>("eveid"), 
                EventDate = row.Field<DateTime?>("eve_date") ?? DateTime.MinValue,
                EventName = row.Field<string>("eve_text").TrimOrDefault(),
                EventRange = row.Field<string>("EventRange"), 
                FoodDeliv = row.Field<bool>("FoodDeliv"),
                FoodDelivRange = row.Field<string>("FoodDelivRange"),
                Pickup = row.Field<bool>("Pickup"),
                PickupRange = row.Field<string>("PickupRange"),
                PinColor = GetMapPinColor(row.Field<bool>("Staffed"), row.Field<bool>("EquipDeliv"), row.Field<bool>("FoodDeliv"), row.Field<bool>("Pickup")),
                PostalCode = row.Field<string>("cus_zip").TrimOrDefault(),
                State = row.Field<string>("cus_st").TrimOrDefault(),
                WillCall = row.Field<bool>("WillCall"),
            };

            // Geocoding uses only Address1, City, State and PostalCode; Address2 is not passed. It
            // runs after the initializer so it sees the trimmed values.
            var latLong = Utility.GetLatLongFromAddress(view.Address1, view.City, view.State, view.PostalCode);
            // The result's First is stored as the latitude and Second as the longitude, in that
            // order.
            view.Latitude = latLong.First;
            view.Longtitude = latLong.Second;


            return view;
        }

        /// <summary>
        /// Picks an app-setting key by precedence, and the first match wins: staffed with any other
        /// service, staffed alone, pickup with a delivery, pickup alone, both deliveries, equipment
        /// only, food only. For example, staffed=false, pickup=true, equipDeliv=false,
        /// foodDeliv=true skips both staffed checks and returns the MapPinColorPickupAndDeliv
        /// setting. WillCall is not an input, so it never changes the color.
        /// </summary>
        private static string GetMapPinColor(bool staffed, bool equipDeliv, bool foodDeliv, bool pickup)
        {
            // Staffed events are checked first, so a staffed event with pickup or any delivery
            // never reaches the pickup or delivery branches below.
            if (staffed && (pickup || equipDeliv || foodDeliv))
            {
                return Utility.GetAppSetting("MapPinColorStaffedPlus");
            }

            if (staffed)
            {
                return Utility.GetAppSetting("MapPinColorStaffed");
            }

            // Only reached when not staffed, so this combination means pickup plus at least one
            // delivery type.
            if (pickup && (equipDeliv || foodDeliv))
            {
                return Utility.GetAppSetting("MapPinColorPickupAndDeliv");
            }

            if (pickup)
            {
                return Utility.GetAppSetting("MapPinColorPickup");
            }

            // Only reached when neither staffed nor pickup is set.
            if (equipDeliv && foodDeliv)
            {
                return Utility.GetAppSetting("MapPinColorFoodAndEquip");
            }

            if (equipDeliv)
            {
                return Utility.GetAppSetting("MapPinColorEquip");
            }

            if (foodDeliv)
            {
                return Utility.GetAppSetting("MapPinColorFood");
            }
            
            // A literal color, not an app setting, for events with no service flag set.
            return "White";
        }

        /// <summary>
        /// Maps one row to the survey properties model with untrimmed text, unlike the map view. A
        /// null eve_date falls back to Utility.Today, and the date is rendered with
        /// ToShortDateString, so its format follows the current culture.
        /// </summary>
        private static DelightedPropertiesModel PopulateDelightedPropertiesModel(DataRow row)
        {
            return new DelightedPropertiesModel
            {
                Customer = row.Field<string>("cus_name"),
                City = row.Field<string>("cus_city"),
                Contact = row.Field<string>("incharge"),
                CustomerId = row.Field<int>("cusid"),
                CustomerType = row.Field<string>("ctp_text"),
                Email = row.Field<string>("e_mail"),
                EventDate = (row.Field<DateTime?>("eve_date") ?? Utility.Today).ToShortDateString(),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text"),
                EventType = row.Field<string>("evt_text"),
                EquipDriver = row.Field<string>("EquipDriver"),
                FoodDriver = row.Field<string>("FoodDriver"),
                Location = row.Field<string>("location"),
                Salesperson = row.Field<string>("cussper"),
                State = row.Field<string>("cus_st"),
                Zip = row.Field<string>("cus_zip")
            };
        }

        /// <summary>
        /// Copies one image row as it is. StoredFilesPk comes from the StoredFilesFk column, and
        /// Page is the only nullable numeric value.
        /// </summary>
        private static EventImageView PopulateEventImageView(DataRow row)
        {
            return new EventImageView
            {
                Description = row.Field<string>("Description"),
                EventId = row.Field<int>("EventId"),
                EventImagePk = row.Field<int>("EventImagePk"),
                Group = row.Field<string>("Group"),
                ImageData = row.Field<byte[]>("ImageData"),
                Page = row.Field<int?>("Page"),
                StoredFilesPk = row.Field<int>("StoredFilesFk"),
                Title = row.Field<string>("Title"),
            };
        }

        /// <summary>
        /// Property names mirror the source column names. BalanceDue, finalcost, totalpaid, cusid,
        /// eveid and eve_date are non-nullable reads, so a DBNull in any of them throws instead of
        /// producing a default.
        /// </summary>
        private static AccountsReceivableView PopulateAccountsReceivableView(DataRow row)
        {
            return new AccountsReceivableView
            {
                BalanceDue = row.Field<decimal>("BalanceDue"),
                costcenter = row.Field<string>("costcenter"),
                ctp_text = row.Field<string>("ctp_text"),
                cus_name = row.Field<string>("cus_name"),
                cusid = row.Field<int>("cusid"),
                cussper = row.Field<string>("cussper"),
                eve_date = row.Field<DateTime>("eve_date"),
                eveid = row.Field<int>("eveid"),
                evt_text = row.Field<string>("evt_text"),
                finalcost = row.Field<decimal>("finalcost"),
                locationXt = row.Field<string>("locationXt"),
                totalpaid = row.Field<decimal>("totalpaid"),
                Terms = row.Field<string>("Terms"),
                eve_stat = row.Field<string>("eve_stat"),
            };
        }

        /// <summary>
        /// Builds the checklist row. Most dates and times stay nullable, and a null cusid becomes 0
        /// for CustomerPk.
        /// </summary>
        private static EventChecklistView PopulateEventChecklistView(DataRow row)
        {
            return new EventChecklistView
            {
                EventId = row.Field<int>("eveid"),
                adres1 = row.Field<string>("adres1"),
                adres2 = row.Field<string>("adres2"),
                BillingEmail = row.Field<string>("bil_email"),
                BookDate = row.Field<DateTime?>("book_date"),
                Callback = row.Field<DateTime?>("call_back"),
                CallDate = row.Field<DateTime?>("caldate"),
                Costcenter = row.Field<string>("costcenter"),
                cus_city = row.Field<string>("cus_city"),
                cus_st = row.Field<string>("cus_st"),
                cus_zip = row.Field<string>("cus_zip"),
                CustomerEmail = row.Field<string>("e_mail"),
                CustomerName = row.Field<string>("cus_name"),
                CustomerPk = row.Field<int?>("cusid") ?? 0,
                CustomerRep = row.Field<string>("cus_rep"),
                CustomerType = row.Field<string>("ctp_text"),
                del_date = row.Field<DateTime?>("del_date"),
                DeliveryLocation = row.Field<string>("DeliveryLocation"),
                DisplayColor = row.Field<string>("DisplayColor"),
                equipdeliv = row.Field<string>("equipdeliv"),
                equipleave = row.Field<string>("equipleave"),
                EquipmentDeliveryDate = row.Field<DateTime?>("del_date"),
                EventCode = row.Field<string>("evt_code"),
                EventCost = row.Field<decimal>("event_cost"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventName = row.Field<string>("eve_text"),
                EventStatus = row.Field<string>("status"),
                EventType = row.Field<string>("evt_text"),
                evx_pickto = row.Field<DateTime?>("evx_pickto"),
                evx_eqdelv = row.Field<DateTime?>("evx_eqdelv"),
                evx_eqleav = row.Field<DateTime?>("evx_eqleav"),
                evx_pickfr = row.Field<DateTime?>("evx_pickfr"),
                fooddeliv = row.Field<string>("fooddeliv"),
                FoodDeliveryDate = row.Field<DateTime?>("del_date2"), // Food delivery is in the second delivery slot.
                Location = row.Field<string>("location"),
                MailType = row.Field<string>("mailtype"),
                notused13 = row.Field<string>("notused13"),
                NumberGuests = row.Field<decimal?>("numguests"),
                PayrollHasBeenProcessed = false,
                PickupDate = row.Field<DateTime?>("pickdate"),
                PickupFromTime = row.Field<string>("pickfrtime"),
                PickupToTime = row.Field<string>("picktotime"),
                ReceiveCostcenter = row.Field<string>("recv_cstcn"),
                ReferredBy = row.Field<string>("refrby"),
                Salesperson = row.Field<string>("cussper"),
                setuptime = row.Field<string>("setuptime"),
                special_in = row.Field<string>("special_in"),
                StatusText = row.Field<string>("eve_stat")
            };
        }

        /// <summary>
        /// Maps a commission row. FinalCost is a non-nullable decimal, and EventDate stays
        /// nullable.
        /// </summary>
        private static EventCommissionView PopulateEventCommissionView(DataRow row)
        {
            return new EventCommissionView
            {
                CommissionableCustomer = row.Field<string>("CommissionableCustomer"),
                CommissionableVenue = row.Field<string>("CommissionableVenue"),
                Customer = row.Field<string>("cus_name"),
                CustomerContact = row.Field<string>("cus_rep"),
                EventId = row.Field<int>("eveid"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventName = row.Field<string>("eve_text"),
                FinalCost = row.Field<decimal>("finalcost"),
                Location = row.Field<string>("location"),
                Salesperson =  row.Field<string>("cussper"),
            };
        }

        /// <summary>
        /// Reads the three totals as nullable decimals and defaults each null to 0 before deriving
        /// the export figures.
        /// </summary>
        private static PsAccountExportView PopulatePsAccountExportView(DataRow row)
        {
            var discount = row.Field<decimal?>("TotalDiscount").GetValueOrDefault();
            var equip = row.Field<decimal?>("TotalEquip").GetValueOrDefault();
            var delivery = row.Field<decimal?>("TotalDelivery").GetValueOrDefault();

            return new PsAccountExportView
            {
                Contact = row.Field<string>("cus_rep"),
                CustomerPk = row.Field<int?>("cusid").GetValueOrDefault(),
                CustomerName = row.Field<string>("cus_name").TrimOrDefault(),
                DiscountPercent = equip != 0 ? 100 * discount / equip : 0, 
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text").TrimOrDefault(),
                EventStatus = row.Field<string>("eve_stat").TrimOrDefault(),
                EdiNumber = row.Field<int?>("edi_num").GetValueOrDefault(),
                NetEquip = equip + discount,
                Salesperson = row.Field<string>("cussper").TrimOrDefault(),
                TotalDelivery = delivery,
                TotalDiscount = discount,
                TotalEquip = equip
            };
        }

        /// <summary>
        /// Flattens delivery and pickup scheduling into display strings. Equipment, food and pickup
        /// each get their own date, driver and time range.
        /// </summary>
        private static EventDeliveryPickupView PopulateEventDeliveryPickupView(DataRow row)
        {
            return new EventDeliveryPickupView
            {
                City = row.Field<string>("cus_city"),
                Costcenter = row.Field<string>("costcenter"),
                CustomerName = row.Field<string>("cus_name").TrimOrDefault(),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EquipDelivDate = row.Field<DateTime?>("del_date"),
                EquipmentDeliveryRange = row.Field<string>("equipleave") + " - " + row.Field<string>("equipdeliv"),
                EventLocation = row.Field<string>("locationXt").TrimOrDefault(),
                EventType = row.Field<string>("evt_text"),
                EquipDriver = row.Field<string>("tr1driver").TrimOrDefault(),
                FoodDelivDate = row.Field<DateTime?>("del_date2"),
                FoodDeliveryRange = row.Field<string>("setuptime") + " - " + row.Field<string>("fooddeliv"),
                FoodDriver = row.Field<string>("tr2driver"),
                PickupDate = row.Field<DateTime?>("pickdate"),
                PickupDriver = row.Field<string>("tr3driver").TrimOrDefault(),
                PickupRange = row.Field<string>("pickfrtime") + " - " + row.Field<string>("picktotime"),
                PostalCode = row.Field<string>("cus_zip"),
                Region = row.Field<string>("region"),
                Salesperson = row.Field<string>("cussper").TrimOrDefault(),
                State = row.Field<string>("cus_st"),
                Status = row.Field<string>("status"),
            };
        }

        /// <summary>
        /// The date comes from the caller rather than the row, so every view built in one call can
        /// share a date chosen by that caller.
        /// </summary>
        private static DeliveryInfoView PopulateDeliveryInfoView(DataRow row, DateTime? date)
        {
            return new DeliveryInfoView
            {
                Customer = row.Field<string>("Customer"),
                Date = date,
                DriverId = row.Field<string>("Driver"),
                EventId = row.Field<int>("EventId"),
                EventName = row.Field<string>("EventName"),
                Location = row.Field<string>("Location"),
                OnSite = row.Field<DateTime?>("OnSite"),
                RoomFk = row.Field<int?>("roomFK"),
                Type = row.Field<string>("Type"),
            };
        }

        /// <summary>
        /// Maps one weekly reporting row. A and B are always initialized to 0 and are not read from
        /// the row.
        /// </summary>
        private static HallsWeeklyReportingView PopulateHallsWeeklyReportingView(DataRow row)
        {
            return new HallsWeeklyReportingView
            {
                A = 0,
                B = 0,
                CreditMemo = row.Field<decimal?>("CreditMemo") ?? 0,
                Current = row.Field<decimal>("Current"),
                CustomerId = row.Field<int>("CustomerId"),
                CustomerName = row.Field<string>("Customer"),
                DeliveryDate = row.Field<DateTime?>("DeliveryDate"),
                Delivery = row.Field<decimal?>("Delivery") ?? 0,
                Discount = row.Field<decimal?>("Discount") ?? 0,
                EventId = row.Field<int>("EventId"),
                EventName = row.Field<string>("EventName"),
                Labor = row.Field<decimal?>("Labor") ?? 0,
                Location = row.Field<string>("Location"),
                MissingItems = row.Field<decimal?>("MissingItems") ?? 0,
                Over30 = row.Field<decimal>("Over30"),
                Over60 = row.Field<decimal>("Over60"),
                Over90 = row.Field<decimal>("Over90"),
                Rental = row.Field<decimal?>("Rental") ?? 0,
                SaleItems = row.Field<decimal?>("SaleItems") ?? 0,
                SalesTax = row.Field<decimal?>("SalesTax") ?? 0,
                SetupKnockdown = row.Field<decimal?>("SetupKnockdown") ?? 0,
                Status = row.Field<string>("Status"),
                Total = row.Field<decimal?>("Total") ?? 0,
            };
        }

        /// <summary>
        /// Maps the display fields for one event. FoodOnsite and EventDate stay nullable, and
        /// DisplayColor comes straight from the row.
        /// </summary>
        private static EventPpoManagementDisplayView PopulateEventPpoManagementDisplayView(DataRow row)
        {
            return new EventPpoManagementDisplayView
            {
                Contact = row.Field<string>("cus_rep"),
                CustomerName = row.Field<string>("cus_name"),
                DisplayColor = row.Field<string>("DisplayColor"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text"),
                EventType = row.Field<string>("evt_text"),
                FoodOnsite = row.Field<DateTime?>("FoodOnsite"),
                MailType = row.Field<string>("mailtype"),
                OrderItems = null,  // One to many left join performed in business layer.
                Salesperson = row.Field<string>("cussper"),
            };
        }

        private List<Pair<int, string>> GetStoredFiles(string sql, int eventId)
        {
            FillDataSet(DataSet, sql, "Files", CommandType.Text, CreateParameter("@EventId", eventId));

            var results = new List<Pair<int, string>>();

            // If the fill produced no DataSet or no "Files" table, the method returns an empty
            // list rather than throwing.
            if ((DataSet != null) && DataSet.Tables.Contains("Files"))
            {
                var filesTable = DataSet.Tables["Files"];

                // The rows are copied into the list before the table is removed, so the returned
                // pairs do not depend on the table staying in the DataSet.
                results.AddRange(
                    from DataRow row in filesTable.Rows
                    select new Pair<int, string>(row.Field<int>("StoredFilesPk"), row.Field<string>("FileName")));

                // Removal happens only inside the branch, that is, only when the table exists.
                RemoveDataTable(filesTable);
            }

            return results;
        }

        /// <summary>
        /// Null Amount and Quantity become 0. ItemPk and Sequence are read as strings, not numbers.
        /// </summary>
        private static LineItemModel PopulateLineItemModel(DataRow row)
        {
            return new LineItemModel
            {
                Amount = row.Field<decimal?>("Amount").GetValueOrDefault(),
                Description = row.Field<string>("Description").TrimOrDefault().Replace('"', '\''), // Replace quotes with single quotes
                ItemPk = row.Field<string>("ItemPk"),
                Quantity = row.Field<decimal?>("Quantity").GetValueOrDefault(),
                RevCode = row.Field<string>("RevCode").TrimOrDefault(),
                Sequence = row.Field<string>("Sequence"),
                TaxCode = row.Field<string>("TaxCode")
            };
        }

        /// <summary>
        /// DisplayColor is fixed to "White" and is not taken from the row.
        /// </summary>
        private static EventDeliveryView PopulateEventDeliveryView(DataRow row)
        {
            return new EventDeliveryView
            {
                Delivery = row.Field<DateTime?>("Delivery"),
                DisplayColor = "White",
                EventId = row.Field<int>("EventId"),
                EventName = row.Field<string>("EventName"),
                Location = row.Field<string>("Location"),
            };
        }

        /// <summary>
        /// Reads Quantity and Short up front because Packed is derived from both.
        /// </summary>
        private static EventDeliveryDetailsView PopulateEventDeliveryDetailsView(DataRow row)
        {
            var quantity = row.Field<decimal?>("Quantity");
            // A null Short counts as 0 for the Packed calculation only; the Short property below
            // keeps the raw nullable value.
            var shorted = row.Field<int?>("Short") ?? 0;

            return new EventDeliveryDetailsView
            {
                Bin = row.Field<string>("Bin"),
                Description = row.Field<string>("Description"),
                DisplayColor = "White",
                EndTime = row.Field<DateTime?>("EndTime"),
                EquipmentPk = row.Field<int>("EquipmentPk"),
                EventId = row.Field<int>("EventId"),
                Location = row.Field<string>("Location"),
                Packed = quantity == null ? (int?)null : (int)quantity - shorted,
                PhotoPk = row.Field<int?>("PhotoPk"),
                ProductionNotes = row.Field<string>("ProductionNotes"),
                Quantity = row.Field<decimal?>("Quantity"),
                Rack = row.Field<string>("Rack"),
                Row = row.Field<string>("Row"),
                Short = row.Field<int?>("Short"),
                SpEitemsPk = row.Field<int>("SpEitemsPk"),
                StartTime = row.Field<DateTime?>("StartTime"),
                TimeRecordFk = row.Field<int?>("TimeRecordFk"),
            };
        }

        /// <summary>
        /// Builds the missing-equipment row, deriving its completion flag and display color from
        /// the same three bool columns.
        /// </summary>
        private static EventMissingEquipView PopulateEventMissingEquipView(DataRow row)
        {
            return new EventMissingEquipView
            {
                BillingEmail = row.Field<string>("bil_email"),
                City = row.Field<string>("cus_city"),
                Completed = row.Field<bool>("AllReturned") && !row.Field<bool>("SomeMissing") && !row.Field<bool>("SomeDamaged"),
                Customer = row.Field<string>("cus_name"),
                CustomerRep = row.Field<string>("cus_rep"),
                DisplayColor = GetMissingEquipColor(row),
                Email = row.Field<string>("e_mail"),
                EquipDeliveryDate = row.Field<DateTime?>("del_date"),
                EventCost = row.Field<decimal>("event_cost"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text"),
                EventType = row.Field<string>("evt_text"),
                Location = row.Field<string>("location"),
                PickupDate = row.Field<DateTime?>("pickdate"),
                PickupFrom = row.Field<string>("pickfrtime"),
                PickupTo = row.Field<string>("picktotime"),
                PostalCode = row.Field<string>("cus_zip"),
                Region = row.Field<string>("region"),
                Salesperson = row.Field<string>("cussper"),
                State = row.Field<string>("cus_st"),
                Status = row.Field<string>("eve_stat"),
                Terms = row.Field<string>("cus_terms"),
            };
        }

        /// <summary>
        /// Precedence is damaged, then missing, then all returned. A row that is both damaged and
        /// missing shows "Red". A row with none of the flags set shows "White".
        /// </summary>
        private static string GetMissingEquipColor(DataRow row)
        {
            if (row.Field<bool>("SomeDamaged"))
            {
                return "Red";
            }

            if (row.Field<bool>("SomeMissing"))
            {
                return "Yellow";
            }

            if (row.Field<bool>("AllReturned"))
            {
                return "Green";
            }

            return "White";
        }

        /// <summary>
        /// Maps commission figures by revenue code, all as nullable decimals or strings. bill_amt
        /// reads the bll_amt column and EligibleCommPct reads ElligibleCommPCT, so these column
        /// names must match the query exactly.
        /// </summary>
        private static CommissionsByRevCodeView PopulateCommissionsByRevCodeViews(DataRow row)
        {
            return new CommissionsByRevCodeView
            {
                bill_amt = row.Field<decimal?>("bll_amt"),
                CommissionableAmt = row.Field<decimal?>("CommissionableAmt"),
                CommissionMethod = row.Field<string>("CommissionMethod"),
                CommissionPCT = row.Field<decimal?>("CommissionPCT"),
                cost_goods = row.Field<decimal?>("cost_goods"),
                evr_dpct = row.Field<decimal?>("evr_dpct"),
                EligibleCommPct = row.Field<decimal?>("ElligibleCommPCT"),
                EmployeeCommissionAmt = row.Field<decimal?>("EmployeeCommissionAmt"),
                MarkupPercent = row.Field<decimal?>("MarkupPercent"),
                Notes = row.Field<string>("Notes"),
                OverrideCommissionPct = row.Field<decimal?>("OverrideCommissionPct"),
                rev_code = row.Field<string>("rev_code"),
                rev_name = row.Field<string>("rev_name"),
                StandardCommPct = row.Field<decimal?>("StandardCommPct"),
            };
        }

        /// <summary>
        /// One calendar cell per row: the Cnt column becomes Count. eve_date and Cnt are
        /// non-nullable reads and throw on DBNull.
        /// </summary>
        private static EventCustomerCalendarView PopulateEventCustomerCalendarView(DataRow row)
        {
            return new EventCustomerCalendarView
            {
                EventDate = row.Field<DateTime>("eve_date"),
                Count = row.Field<int>("Cnt"),
                Status = row.Field<string>("status")
            };
        }
    }
}
