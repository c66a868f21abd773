/*
 * Turns query results about events into order items and report view objects.
 * GetCommonOrderItemByDataReader reads the current row of an open SqlDataReader. The Populate
 * methods copy named columns of a DataRow into a new view. DisplayDataSetToViews walks the first
 * table of a DataSet and builds one display view per row. RemoveUnnecessaryPickupTrackingItems
 * thins a pickup list in place. The mappers hold no shared state, so they can be called in any
 * order, but each one depends on its query returning exactly the column names and CLR types it
 * asks for.
 */
using MiraLix.MM.Main;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Synergy.WebData.Business
{
    public partial class Event : ABusinessObjectGeneric<EventEntity>
    {
        /// <summary>
        /// Builds one OrderItem from the reader's current row, so the caller must already have
        /// called Read and got true. The department is passed in rather than read from the row.
        /// Each column is cast from object to a nullable type and then given a default with ??.
        /// That cast is an unboxing, so it throws InvalidCastException if the column's runtime type
        /// differs, for example a bigint column read as int?. A missing column name makes the
        /// reader's indexer throw.
        /// </summary>
        private OrderItem GetCommonOrderItemByDataReader(SqlDataReader reader, DepartmentType department)
        {
            // A package row is sub-packaged only when SubPackage is exactly "Y". Any other value,
            // including null or a lower-case "y", counts as exploded.
            var isSubPackaged = ((string)mmType.GetNullableDbValue(reader["SubPackage"]) == "Y");
            // PackageCode arrives as text. It is turned into a number below and reused as
            // PackageItemPk.
            var packageColumnValue = (string)mmType.GetNullableDbValue(reader["PackageCode"]);

            // Stays 0 when the code is empty, so an empty code behaves like having no package
            // number.
            var packageNumberColumnValue = 0;
            if (packageColumnValue.IsNotEmpty())
            {
                // The result of TryParse is ignored on purpose. On failure the out value is set to
                // 0, so a non-numeric code such as "A7" ends up the same as an empty one, while
                // "15" gives 15.
                Int32.TryParse(packageColumnValue, out packageNumberColumnValue);
            }

            // A row counts as a package item either when it is sub-packaged or when its PackageCode
            // parses to a positive number. A code of "0" or "-3" alone does not make it one.
            var isPackageItem = isSubPackaged || packageNumberColumnValue > 0;

            // Worked cases for the package fields: SubPackage "Y" with an empty PackageCode gives
            // IsPackageItem true, PackageItemIsExploded false and PackageItemPk 0. SubPackage "N"
            // with PackageCode "15" gives true, true and 15. Neither gives false and null, yet
            // PackageItemIsExploded is still true. PackageQuantity goes through Convert.ToInt32 on
            // a decimal, which rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4. PrintItem
            // defaults to true when the column is null, unlike the other flags, which default to
            // false. IsDirty starts false because the item has just been loaded.
            return new OrderItem
            {
                Department = department,
                SpItemsPk = (int?)mmType.GetNullableDbValue(reader["SpItemsPk"]) ?? 0,
                ItemPk = (int?)mmType.GetNullableDbValue(reader["ItemPk"]) ?? 0,
                GroupName = (string)mmType.GetNullableDbValue(reader["Group"]),
                Quantity = (decimal?)mmType.GetNullableDbValue(reader["Quantity"]) ?? 0,
                Description = (string)mmType.GetNullableDbValue(reader["Description"]),
                Notes = (string)mmType.GetNullableDbValue(reader["Notes"]),
                Price = (decimal?)mmType.GetNullableDbValue(reader["Price"]) ?? 0,
                PriceChange = (bool?)mmType.GetNullableDbValue(reader["PriceChange"]) ?? false,
                TotalPrice = (decimal?)mmType.GetNullableDbValue(reader["TotalPrice"]) ?? 0,
                Location = (string)mmType.GetNullableDbValue(reader["Location"]),
                ContractNotes = (string)mmType.GetNullableDbValue(reader["ContractNotes"]),
                ProductionNotes = (string)mmType.GetNullableDbValue(reader["ProductionNotes"]),
                Sequence = (decimal?)mmType.GetNullableDbValue(reader["Sequence"]) ?? 0,

                #region Package stuff

                IsPackageItem = isPackageItem,
                PackageItemIsExploded = !isSubPackaged,
                PackageItemPk = (isPackageItem ? packageNumberColumnValue : (int?)null),

                PackageName = (string)mmType.GetNullableDbValue(reader["PackageName"]),
                PackageNumber = (int?)mmType.GetNullableDbValue(reader["PackageNumber"]) ?? 0,
                #endregion

                PackageQuantity = Convert.ToInt32((decimal?)mmType.GetNullableDbValue(reader["PackageQuantity"]) ?? 0),
                PhotoFk = (int?)mmType.GetNullableDbValue(reader["PhotoFk"]) ?? 0,
                RevenueName = (string)mmType.GetNullableDbValue(reader["rev_name"]),
                IsTaxable = (bool?)mmType.GetNullableDbValue(reader["IsTaxable"]) ?? false,
                PrintItem = ((bool?)mmType.GetNullableDbValue(reader["PrintItem"]) ?? true),
                PrintPhoto = (bool?)mmType.GetNullableDbValue(reader["PrintPhoto"]) ?? false,
                IsDirty = false,
                IsActive = (bool?)mmType.GetNullableDbValue(reader["IsActive"]) ?? false,
                FinancialRollupFk = (int?)mmType.GetNullableDbValue(reader["FinancialRollupFk"]),
            };
        }

        /// <summary>
        /// Drops every row whose EventId equals that of the row just before it that was kept. Only
        /// neighbouring duplicates are caught, so the list needs to be grouped by EventId to end
        /// with one row per event. For example, ids 5, 5, 7, 5 leave 5, 7, 5. Because lastId starts
        /// at 0, a first row with EventId 0 is also dropped. The passed list is changed in place,
        /// and the same instance is returned.
        /// </summary>
        private IList<EventPickupView> RemoveUnnecessaryPickupTrackingItems(List<EventPickupView> list)
        {
            // Holds the row objects themselves, not their ids, so they can be passed to
            // List.Remove afterwards.
            var idsToBeRemoved = new List<EventPickupView>();
            var lastId = 0;
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i].EventId == lastId)
                {
                    idsToBeRemoved.Add(list[i]);
                }
                else
                {
                    lastId = list[i].EventId;
                }
            }

            // Removing happens only after the scan, so the for loop's indexes and Count stay valid
            // while it runs. Each Remove scans the list again, so the cost grows with list length
            // times the number of duplicates.
            foreach (var itemToBeRemoved in idsToBeRemoved)
            {
                list.Remove(itemToBeRemoved);
            }

            return list;
        }

        /// <summary>
        /// Maps one kitchen prep row. eveid and recid are read as non-nullable int, so DBNull in
        /// either column throws InvalidCastException. Every other column may be null.
        /// </summary>
        private EventKitchenPrepView PopulateEventKitchenPrepView(DataRow row)
        {
            return new EventKitchenPrepView
            {
                costcenter = row.Field<string>("costcenter"),
                ctp_text = row.Field<string>("ctp_text"),
                cus_name = row.Field<string>("cus_name"),
                del_date2 = row.Field<DateTime?>("del_date2"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_stat = row.Field<string>("eve_stat"),
                eveid = row.Field<int>("eveid"),
                evt_code = row.Field<string>("evt_code"),
                rec_area = row.Field<string>("rec_area"),
                rec_equi = row.Field<string>("rec_equi"),
                recdesc = row.Field<string>("recdesc"),
                region = row.Field<string>("region"),
                recid = row.Field<int>("recid"),
                sta_name = row.Field<string>("sta_name"),
                status = row.Field<string>("status")
            };
        }

        /// <summary>
        /// Static because it uses no instance state. Each aging bucket is read as decimal? and
        /// turns into 0 when null, so a customer with no activity in a bucket shows zero instead of
        /// failing. The column names contain spaces and must match the query text exactly.
        /// </summary>
        private static AccountAgingView PopulateAccountAgingView(DataRow row)
        {
            return new AccountAgingView
            {
                Balance = row.Field<decimal?>("Balance") ?? 0,
                Current = row.Field<decimal?>("Current") ?? 0,
                Over30 = row.Field<decimal?>("Over 30 Days") ?? 0,
                Over60 = row.Field<decimal?>("Over 60 Days") ?? 0,
                Over90 = row.Field<decimal?>("Over 90 Days") ?? 0,
            };
        }

        /// <summary>
        /// Maps one POS reporting row. Only eveid is required to be non-null, and event_cost stays
        /// nullable here.
        /// </summary>
        private POSReportingView PopulatePOSReportingView(DataRow row)
        {
            return new POSReportingView
            {
                BadgeNo = row.Field<string>("BadgeNo"),
                book_date = row.Field<DateTime?>("book_date"),
                caldate = row.Field<DateTime?>("caldate"),
                call_back = row.Field<DateTime?>("call_back"),
                costcenter = row.Field<string>("costcenter"),
                ctp_text = row.Field<string>("ctp_text"),
                cus_name = row.Field<string>("cus_name"),
                cus_rep = row.Field<string>("cus_rep"),
                cussper = row.Field<string>("cussper"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_stat = row.Field<string>("eve_stat"),
                eveid = row.Field<int>("eveid"),
                event_cost = row.Field<decimal?>("event_cost"),
                evt_text = row.Field<string>("evt_text"),
                location = row.Field<string>("location"),
                mailtype = row.Field<string>("mailtype"),
                recv_cstcn = row.Field<string>("recv_cstcn"),
                refrby = row.Field<string>("refrby"),
                status = row.Field<string>("status"),
                usr_lanid = row.Field<string>("usr_lanid"),
            };
        }

        /// <summary>
        /// Unlike the POS and financial mappers, event_cost is read as non-nullable decimal here. A
        /// row with a DBNull cost therefore throws InvalidCastException, as does a null eveid.
        /// </summary>
        private BeverageReturnView PopulateBeverageReturnView(DataRow row)
        {
            return new BeverageReturnView
            {
                bil_email = row.Field<string>("bil_email"),
                cus_name = row.Field<string>("cus_name"),
                cus_rep = row.Field<string>("cus_rep"),
                cus_st = row.Field<string>("cus_st"),
                cus_terms = row.Field<string>("cus_terms"),
                cus_zip = row.Field<string>("cus_zip"),
                cussper = row.Field<string>("cussper"),
                del_date2 = row.Field<DateTime?>("del_date2"),
                e_mail = row.Field<string>("e_mail"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_stat = row.Field<string>("eve_stat"),
                eve_text = row.Field<string>("eve_text"),
                eveid = row.Field<int>("eveid"),
                event_cost = row.Field<decimal>("event_cost"),
                evt_code = row.Field<string>("evt_code"),
                evt_text = row.Field<string>("evt_text"),
                location = row.Field<string>("location"),
                region = row.Field<string>("region"),
            };
        }

        /// <summary>
        /// Returns an empty collection when the DataSet is null or has no tables, so callers can
        /// bind the result without a null check. Only Tables[0] is read, any further tables are
        /// ignored, and rows keep their table order.
        /// </summary>
        private ObservableCollection<EventDisplayView> DisplayDataSetToViews(DataSet ds)
        {
            var rtnObservableCollection = new ObservableCollection<EventDisplayView>();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    rtnObservableCollection.Add(PopulateEventDisplayView(dr));
                }
            }
            return rtnObservableCollection;
        }

        /// <summary>
        /// Maps one financial row. The invoice columns ein_date and ein_lastprint are exposed as
        /// InvoiceDate and InvoiceLastPrint. Both costs are nullable, so only a null eveid makes
        /// this throw.
        /// </summary>
        private EventFinancialView PopulateEventFinancialView(
            DataRow row)
        {
            return new EventFinancialView
            {
                book_date = row.Field<DateTime?>("book_date"),
                caldate = row.Field<DateTime?>("caldate"),
                costcenter = row.Field<string>("costcenter"),
                ctp_text = row.Field<string>("ctp_text"),
                cus_name = row.Field<string>("cus_name"),
                cus_rep = row.Field<string>("cus_rep"),
                cussper = row.Field<string>("cussper"),
                eve_stat = row.Field<string>("eve_stat"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eveid = row.Field<int>("eveid"),
                finalcost = row.Field<decimal?>("finalcost"),
                event_cost = row.Field<decimal?>("event_cost"),
                evt_text = row.Field<string>("evt_text"),
                location = row.Field<string>("location"),
                region = row.Field<string>("region"),
                status = row.Field<string>("status"),
                InvoiceDate = row.Field<DateTime?>("ein_date"),
                InvoiceLastPrint = row.Field<DateTime?>("ein_lastprint")
            };
        }

        /// <summary>
        /// Maps one aging row. cusid falls back to 0 when null. eveid, evx_spefk, evx_spmfk,
        /// event_cost, finalcost and totalpaid are non-nullable, so DBNull in any of them throws
        /// InvalidCastException. locationXt passes through TrimOrDefault before it is stored.
        /// </summary>
        private EventAgingView PopulateEventAgingView(
            DataRow row)
        {
            return new EventAgingView
            {
                costcenter = row.Field<string>("costcenter"),
                ctp_text = row.Field<string>("ctp_text"),
                cus_name =  row.Field<string>("cus_name"),
                cusid = row.Field<int?>("cusid") ?? 0,
                cussper = row.Field<string>("cussper"),
                CusTerms = row.Field<string>("CusTerms"),
                del_date =  row.Field<DateTime?>("del_date"),
                del_date2 = row.Field<DateTime?>("del_date2"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eveid = row.Field<int>("eveid"),
                event_cost = row.Field<decimal>("event_cost"),
                evt_text = row.Field<string>("evt_text"),
                evx_spefk =  row.Field<int>("evx_spefk"),
                evx_spmfk = row.Field<int>("evx_spmfk"),
                finalcost = row.Field<decimal>("finalcost"),
                locationXt = row.Field<string>("locationXt").TrimOrDefault(),
                status = row.Field<string>("status"),
                eve_stat =  row.Field<string>("eve_stat"),
                totalpaid = row.Field<decimal>("totalpaid")
            };
        }

        /// <summary>
        /// Maps one production reporting row. cus_name and location go through TrimOrDefault, while
        /// the other strings are kept as read. eveid and event_cost must not be null.
        /// </summary>
        private EventProductionReportingView PopulateEventProductionReportingView(DataRow row)
        {
            return new EventProductionReportingView
            {
                area = row.Field<string>("area"), 
                book_date = row.Field<DateTime?>("book_date"),
                costcenter = row.Field<string>("costcenter"), 
                cus_name = row.Field<string>("cus_name").TrimOrDefault(), 
                cussper = row.Field<string>("cussper"),
                eve_date  = row.Field<DateTime?>("eve_date"),
                eveid = row.Field<int>("eveid"),
                event_cost = row.Field<decimal>("event_cost"),
                evt_text = row.Field<string>("evt_text"),
                location =  row.Field<string>("location").TrimOrDefault(),
                status = row.Field<string>("status")

            };
        }

        /// <summary>
        /// The aging buckets shift names here. Current comes from "0 - 30", Over30 from "31 - 60",
        /// Over60 from "61 - 90" and Over90 from "Over 90 Days". Every amount, cusid and
        /// UseEmailForStatement are non-nullable, so the statement query must supply values for
        /// them. OrgId alone may be null.
        /// </summary>
        private StatementView PopulateStatementView(DataRow row)
        {
            return new StatementView
            {
                BillEmail = row.Field<string>("bill_e_mail"),
                BillingContact = row.Field<string>("billtocon"),
                Current = row.Field<decimal>("0 - 30"),
                CustomerId = row.Field<int>("cusid"),
                CustomerName = row.Field<string>("cus_name"),
                OrgId = row.Field<int?>("OrgId"),
                Organization = row.Field<string>("Organization"),
                Over30 = row.Field<decimal>("31 - 60"),
                Over60 = row.Field<decimal>("61 - 90"),
                Over90 =  row.Field<decimal>("Over 90 Days"),
                Balance = row.Field<decimal>("Balance"),
                UseEmailForStatement = row.Field<bool>("UseEmailForStatement")
            };
        }

        /// <summary>
        /// Maps one accounting analysis row. Only eveid is required, finalcost stays null when
        /// missing, and the event name is passed through TrimOrDefault.
        /// </summary>
        private PsAccountingAnalysisView PopulatePsAccountingAnalysisView(DataRow row)
        {
            return new PsAccountingAnalysisView
            {
                EventId = row.Field<int>("eveid"), 
                EventDate = row.Field<DateTime?>("eve_date"),
                EventName = row.Field<string>("eve_text").TrimOrDefault(), 
                FinalCost = row.Field<decimal?>("finalcost")
            };
        }

        /// <summary>
        /// Times come in two forms: the evx_ columns, del dates and pickdate are read as DateTime?,
        /// while timestart, timeend, setuptime, picklvtime and foodleave are kept as strings. Only
        /// eveid must be non-null.
        /// </summary>
        private EventDispatchingTimeView PopulateEventDispatchingTimeView(DataRow row)
        {
            return new EventDispatchingTimeView
            {
                adres1 = row.Field<string>("adres1"),
                adres2 =  row.Field<string>("adres2"),
                cus_city = row.Field<string>("cus_city"),
                cus_name = row.Field<string>("cus_name"),
                cus_rep = row.Field<string>("cus_rep"),
                cus_st = row.Field<string>("cus_st"),
                cus_zip = row.Field<string>("cus_zip"),
                cussper = row.Field<string>("cussper"),
                del_date =  row.Field<DateTime?>("del_date"),
                del_date2 = row.Field<DateTime?>("del_date2"),
                dr2number = row.Field<string>("dr2number"),
                equdeliv2 = row.Field<string>("equdeliv2"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_text = row.Field<string>("eve_text"),
                eveid = row.Field<int>("eveid"),
                evt_text =  row.Field<string>("evt_text"),
                evx_eqdelv = row.Field<DateTime?>("evx_eqdelv"),
                evx_eqleav =  row.Field<DateTime?>("evx_eqleav"),
                evx_fddelv = row.Field<DateTime?>("evx_fddelv"),
                evx_pickfr = row.Field<DateTime?>("evx_pickfr"),
                evx_pickto = row.Field<DateTime?>("evx_pickto"),
                foodleave = row.Field<string>("foodleave"),
                ops_delito = row.Field<string>("ops_delito"),
                ops_pickto = row.Field<string>("ops_pickto"),
                pickdate =  row.Field<DateTime?>("pickdate"),
                picklvtime = row.Field<string>("picklvtime"),
                setuptime = row.Field<string>("setuptime"),
                status = row.Field<string>("status"),
                timeend = row.Field<string>("timeend"),
                timestart = row.Field<string>("timestart"),
                tr1name = row.Field<string>("tr1name"),
                tr1number =  row.Field<string>("tr1number"),
                tr2name = row.Field<string>("tr2name"),
                tr3name = row.Field<string>("tr3name"),
                tr3number = row.Field<string>("tr3number"),

            };
        }

        /// <summary>
        /// Maps one invoicing row. The columns EqDeliv and FdDeliv become EquipDelivery and
        /// FoodDeliv. DaysLate, eveid and event_cost are non-nullable, so the query must never
        /// return DBNull for them. cusid and edi_num stay nullable instead of defaulting to 0.
        /// </summary>
        private EventInvoicingView PopulateEventInvoicingView(
            DataRow row)
        {
            return new EventInvoicingView()
            {
                bil_email = row.Field<string>("bil_email"),
                billtocon = row.Field<string>("billtocon"),
                costcenter = row.Field<string>("costcenter"),
                cus_name = row.Field<string>("cus_name"),
                cus_rep = row.Field<string>("cus_rep"),
                cus_terms = row.Field<string>("cus_terms"),
                cusid = row.Field<int?>("cusid"),
                cussper = row.Field<string>("cussper"),
                DaysLate = row.Field<int>("DaysLate"),
                EquipDelivery = row.Field<DateTime?>("EqDeliv"),
                EventType = row.Field<string>("EventType"),
                edi_num = row.Field<int?>("edi_num"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_stat = row.Field<string>("eve_stat"),
                eve_text = row.Field<string>("eve_text"),
                eveid = row.Field<int>("eveid"),
                event_cost = row.Field<decimal>("event_cost"),
                FoodDeliv = row.Field<DateTime?>("FdDeliv"),
                locationXt = row.Field<string>("locationXt")
            };
        }

        /// <summary>
        /// Maps one food delivery row. cus_name and sta_name go through TrimOrDefault, and only
        /// eveid is required.
        /// </summary>
        private EventFoodDeliveryView PopulateEventFoodDeliveryView(DataRow row)
        {
            return new EventFoodDeliveryView
            {
                costcenter = row.Field<string>("costcenter"),
                cus_name = row.Field<string>("cus_name").TrimOrDefault(),
                del_date2 = row.Field<DateTime?>("del_date2"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_stat = row.Field<string>("eve_stat"),
                eveid = row.Field<int>("eveid"),
                evt_text = row.Field<string>("evt_text"),
                region = row.Field<string>("region"),
                sta_name = row.Field<string>("sta_name").TrimOrDefault(),
                status = row.Field<string>("status"),
            };
        }

        /// <summary>
        /// The same mapper serves result sets that differ in their columns. DeliveryLocation,
        /// eve_edit, e_mail, timeend, timestart, cus_mphn and cus_st are read only when the table
        /// has that column; otherwise they stay null. For example, a query without timestart gives
        /// EventStartTime null instead of the ArgumentException Field throws for an unknown column.
        /// The remaining columns must exist. event_cost and numguests must also be non-null, while
        /// cusid, edi_num and roomFK default to 0.
        /// </summary>
        private static EventManagementDisplayView PopulateEventManagementDisplayView(
            DataRow row)
        {
            return new EventManagementDisplayView
            {
                BookDate = row.Field<DateTime?>("book_date"),
                Callback = row.Field<DateTime?>("call_back"),
                Costcenter = row.Field<string>("costcenter"),
                Created = row.Field<DateTime?>("eve_create"),
                CustomerName = row.Field<string>("cus_name"),
                CustomerPk = row.Field<int?>("cusid") ?? 0,
                CustomerRep = row.Field<string>("cus_rep"),
                CustomerType = row.Field<string>("ctp_text"),
                DeliveryLocation = row.Table.Columns.Contains("DeliveryLocation") ? row.Field<string>("DeliveryLocation") : null,
                DisplayColor = row.Field<string>("DisplayColor"),
                EdiNum = row.Field<int?>("edi_num") ?? 0,
                Edited = row.Table.Columns.Contains("eve_edit") ? row.Field<DateTime?>("eve_edit") : null,
                Email = row.Table.Columns.Contains("e_mail") ? row.Field<string>("e_mail") : null,
                EventCode = row.Field<string>("evt_code"),
                EventCost = row.Field<decimal>("event_cost"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventEndTime = row.Table.Columns.Contains("timeend") ? row.Field<string>("timeend") : null,
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text").TrimOrDefault(),
                EventStartTime =  row.Table.Columns.Contains("timestart") ? row.Field<string>("timestart") : null,
                EventStatus = row.Field<string>("status"),
                EventType = row.Field<string>("evt_text"),
                Location = row.Field<string>("location"),
                MailType = row.Field<string>("mailtype"),
                Mobile = row.Table.Columns.Contains("cus_mphn") ? row.Field<string>("cus_mphn") : null,
                NumGuests = row.Field<decimal>("numguests"),
                ReceiveCostcenter = row.Field<string>("recv_cstcn"),
                ReferredBy = row.Field<string>("refrby"),
                Region = row.Field<string>("region"),
                RoomPk = row.Field<int?>("roomFK") ?? 0,
                Salesperson = row.Field<string>("cussper"),
                State = row.Table.Columns.Contains("cus_st") ? row.Field<string>("cus_st") : null,
                StatusText = row.Field<string>("eve_stat"),
            };
        }

        /// <summary>
        /// Unlike the management mapper, no column is checked for existence here. The query must
        /// return eve_cuser, eve_edit, eve_euser and cussper2 to cussper5, or Field throws.
        /// cussper2, cussper3 and cussper4 become Alternate1 to Alternate3, and cussper5 becomes
        /// EventManager. event_cost is not read at all, and numguests must not be null.
        /// </summary>
        private static EventSalespersonDisplayView PopulateEventSalespersonDisplayView(
            DataRow row)
        {
            return new EventSalespersonDisplayView
            {
                BookDate = row.Field<DateTime?>("book_date"),
                Callback = row.Field<DateTime?>("call_back"),
                Costcenter = row.Field<string>("costcenter"),
                Created = row.Field<DateTime?>("eve_create"),
                CustomerName = row.Field<string>("cus_name"),
                CustomerPk = row.Field<int?>("cusid") ?? 0,
                CustomerRep = row.Field<string>("cus_rep"),
                CustomerType = row.Field<string>("ctp_text"),
                DisplayColor = row.Field<string>("DisplayColor"),
                EdiNum = row.Field<int?>("edi_num") ?? 0,
                EventCode = row.Field<string>("evt_code"),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventId = row.Field<int>("eveid"),
                EventName = row.Field<string>("eve_text").TrimOrDefault(),
                EventStatus = row.Field<string>("status"),
                EventType = row.Field<string>("evt_text"),
                Location = row.Field<string>("location"),
                MailType = row.Field<string>("mailtype"),
                ReferredBy = row.Field<string>("refrby"),
                RoomPk = row.Field<int?>("roomFK") ?? 0,
                Salesperson = row.Field<string>("cussper"),
                CreatedBy = row.Field<string>("eve_cuser"),
                EditDate = row.Field<DateTime?>("eve_edit"),
                EditUser = row.Field<string>("eve_euser"),
                Alternate1 = row.Field<string>("cussper2"),
                Alternate2 = row.Field<string>("cussper3"),
                Alternate3 = row.Field<string>("cussper4"),
                EventManager = row.Field<string>("cussper5"),
                StatusText = row.Field<string>("eve_stat"),
                Region = row.Field<string>("region"),
                NumGuests = row.Field<decimal>("numguests"),
            };
        }
    }
}
