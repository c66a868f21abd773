/*
 * Loads and maps billing data for events through the MiraLix MM business-object base class. Single
 * billing rows are loaded by primary key or by event id. They are also reloaded automatically
 * whenever a parent event is retrieved. Several export methods each fill one named table of the
 * shared DataSet from a stored procedure, map every row into a typed sales or cash-receipt object,
 * then remove that table so the DataSet does not keep it. A few scalar helpers run inline SQL
 * against the eventbil and events tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object for the dbo.eventbil table, keyed by eventbilid and linked to its parent
    /// event through the eveid column.
    /// </summary>
    public class EventBilling : ABusinessObjectGeneric<EventBillingEntity>
    {
        /// <summary>
        /// Cached entity wrapper, created on first read of Entity and reused afterwards; only its
        /// bound DataRow changes.
        /// </summary>
        private EventBillingEntity _entity;

        /// <summary>
        /// Exposes the current row as a typed entity, so changes made through the entity and
        /// through DataRow act on the same row.
        /// </summary>
        public override EventBillingEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }

                // Rebinding on every read keeps the cached entity pointing at whatever DataRow is
                // current now, not at the row that was current when it was created.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                // Assigning null clears DataRow as well, so the business object and the entity
                // never point at different rows.
                _entity = value;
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

        /// <summary>
        /// Typed view of the base rule object; the cast throws InvalidCastException if
        /// BusinessRuleObj was set to anything other than an EventBillingRules instance.
        /// </summary>
        public virtual EventBillingRules Rules
        {
            get
            {
                return (EventBillingRules)BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Typed view of the base data-access object; the cast throws if the object returned is not
        /// an EventBillingDataAccess.
        /// </summary>
        public virtual EventBillingDataAccess DataAccessObject
        {
            get
            {
                return (EventBillingDataAccess)GetDataAccessObject();
            }
        }

        /// <summary>
        /// Names the logical table, physical table and primary key before the hook runs, then sets
        /// the parent-link settings and the remote class name used for WCF data access.
        /// </summary>
        public EventBilling()
        {
            TableName = "Eventbil";
            PhysicalDbcObjectName = "dbo.eventbil";
            PrimaryKey = "eventbilid";

            // Sets the parent foreign key and the auto-new behaviour; its two settings are
            // described in HookConstructor below.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "EventBillingDataAccess";
        }

        /// <summary>
        /// Picks the data-access implementation from the application-wide mode: WCF uses the
        /// factory, and any other mode uses a local instance.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
               // In WCF mode the class name is resolved by the application factory, so it must
               // match a class the factory can build.
               return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                // Outside WCF the requested class name is ignored and a local
                // EventBillingDataAccess is always returned.
                return new EventBillingDataAccess();
            }
        }

        /// <summary>
        /// Supplies the rules object behind the Rules property, passing this business object so the
        /// rules can reach its data.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EventBillingRules(this);
        }

        /// <summary>
        /// Fills a new entity with non-null starting values, so new billing rows start with empty
        /// strings and a set reminder flag rather than database nulls.
        /// </summary>
        protected override void HookSetDefaultValues(EventBillingEntity entity)
        {
            entity.adr1_bill = "";
            entity.bill_ophn = "";
            entity.BillingReminder = true;
            entity.CardNumberIsToken = false;
            // A one-byte array is stored instead of null.
            entity.cccrypt = new byte[1] {0};
            entity.cct_text = "";
            entity.city_bill = "";
            entity.cus_name = "";
            entity.cus2name = "";
            // Zero here means no event yet; the real eveid is expected to come through the parent
            // link set up in HookConstructor.
            entity.eveid = 0;
            entity.stat_bill = "";
            entity.zip_bill = "";
        }

        /// <summary>
        /// Configures how this object follows its parent event.
        /// </summary>
        protected override void HookConstructor()
        {
            // Parent rows are matched to billing rows through eveid, the same column queried by
            // GetByEventId and ExistsForEvent.
            ForeignParentKeyField = "eveid";
            // When a parent event is added, a new billing row is started automatically, and
            // HookSetDefaultValues gives it its initial values.
            AutoNewOnParentAdded = true;
        }

        /// <summary>
        /// Keeps billing in step with the parent: each time the parent event is retrieved, the
        /// matching billing row is loaded.
        /// </summary>
        protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            // The pattern match fails when e.Entity is null or is not an EventEntity, and then
            // nothing is loaded.
            if (e.Entity as EventEntity is EventEntity entity)
            {
                // The returned entity is not used here; the call is made for its loading effect on
                // this object.
                GetByEventId(entity.eveid);
            }
        }

        /// <summary>
        /// Loads one billing row through a stored procedure keyed on the eventbilid primary key.
        /// </summary>
        public EventBillingEntity GetByPk(int eventBilPk)
        {
            return GetEntity("dbo.usp_eventbilSelectByPK", CreateParameter("@eventbilid", eventBilPk));
        }

        public EventBillingEntity GetByEventId(int eventId)
        {
            return GetEntity("dbo.usp_eventbilSelectByEventId", CreateParameter("@eventId", eventId));
        }

        /// <summary>
        /// Reads the stored cred_card column for an event with inline SQL; the result is null when
        /// no row matches or the column holds NULL.
        /// </summary>
        public string GetRedactedCreditCard(int eventId)
        {
            // GetNullableDbValue turns a database null into a CLR null before the string cast, so
            // the cast does not fail on DBNull.
            return (string)mmType.GetNullableDbValue(ExecScalar("SELECT cred_card FROM eventbil where eveid = @EventID", CreateParameter("@EventId", eventId)));
        }

        /// <summary>
        /// The SQL always returns exactly one bit, so the bool cast gets 1 (true) when any eventbil
        /// row has this eveid and 0 (false) otherwise.
        /// </summary>
        public bool ExistsForEvent(int eventId)
        {
            return (bool)mmType.GetNullableDbValue(ExecScalar("IF EXISTS (SELECT 'x' FROM eventbil WHERE eveid = @EventId) SELECT CAST(1 AS bit) ELSE SELECT CAST(0 AS bit)", CreateParameter("@EventId", eventId)));
        }

        /// <summary>
        /// Builds the per-event export list of HallsSales objects; every export method below
        /// follows the same fill, map and remove pattern.
        /// </summary>
        public List<HallsSales> GetHallsSalesExportData(int eventId)
        {
            // Results land in the shared DataSet under a table name unique to this method, so
            // exports with other table names do not collide.
            FillDataSet(DataSet, "dbo.usp_eventbilGetHallsSalesExportData", "HallsSalesExport", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));
            List<HallsSales> list = new List<HallsSales>();
            // If the procedure produced no table, the method returns an empty list instead of
            // failing; for example, three result rows give a list of three items.
            if (DataSet != null && DataSet.Tables.Contains("HallsSalesExport"))
            {
                DataTable table = DataSet.Tables["HallsSalesExport"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateHallsSales(row)));
                // The table is removed once its rows are mapped, so the shared DataSet does not
                // keep export data between calls.
                RemoveDataTable(table);
            }
            return list;
        }

        /// <summary>
        /// Date-range variant of the HallsSales export; both dates are passed to the procedure
        /// unchanged, and it alone decides how the range is applied.
        /// </summary>
        public List<HallsSales> GetHallsSalesExportData(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventbilGetHallsSalesExportDataByDateRange", "HallsSalesExportByDate", CommandType.StoredProcedure, CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));
            List<HallsSales> list = new List<HallsSales>();
            if (DataSet != null && DataSet.Tables.Contains("HallsSalesExportByDate"))
            {
                DataTable table = DataSet.Tables["HallsSalesExportByDate"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateHallsSales(row)));
                RemoveDataTable(table);
            }
            return list;
        }

        /// <summary>
        /// Per-event export mapped into SwiftSales objects, whose row layout adds cost center,
        /// event type and tax fields.
        /// </summary>
        public List<SwiftSales> GetSwiftSalesExportData(int eventId)
        {
            FillDataSet(DataSet, "dbo.usp_eventbilGetSwiftSalesExportData", "SwiftSalesExport", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));
            List<SwiftSales> list = new List<SwiftSales>();
            if (DataSet != null && DataSet.Tables.Contains("SwiftSalesExport"))
            {
                DataTable table = DataSet.Tables["SwiftSalesExport"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateSwiftSales(row)));
                RemoveDataTable(table);       
            }
            return list;
        }

        /// <summary>
        /// Date-range variant of the SwiftSales export, using its own result table name.
        /// </summary>
        public List<SwiftSales> GetSwiftSalesExportData(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventbilGetSwiftSalesExportDataByDateRange", "SwiftSalesExportByDate", CommandType.StoredProcedure, CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));
            List<SwiftSales> list = new List<SwiftSales>();
            if (DataSet != null && DataSet.Tables.Contains("SwiftSalesExportByDate"))
            {
                DataTable table = DataSet.Tables["SwiftSalesExportByDate"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateSwiftSales(row)));
                RemoveDataTable(table);       
            }
            return list;
        }

        /// <summary>
        /// Per-event export mapped into PsSales objects.
        /// </summary>
        public List<PsSales> GetPsSalesExportData(int eventId)
        {
            FillDataSet(DataSet, "dbo.usp_eventbilGetPsSalesExportData", "PsSalesExport", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));
            var list = new List<PsSales>();
            if (DataSet != null && DataSet.Tables.Contains("PsSalesExport"))
            {
                DataTable table = DataSet.Tables["PsSalesExport"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulatePsSales(row)));
                RemoveDataTable(table);       
            }
            return list;
        }

        /// <summary>
        /// Date-range variant of the PsSales export, using its own result table name.
        /// </summary>
        public List<PsSales> GetPsSalesExportData(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventbilGetPsSalesExportDataByDateRange", "PsSalesExportByDate", CommandType.StoredProcedure, CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));
            List<PsSales> list = new List<PsSales>();
            if (DataSet != null && DataSet.Tables.Contains("PsSalesExportByDate"))
            {
                DataTable table = DataSet.Tables["PsSalesExportByDate"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulatePsSales(row)));
                RemoveDataTable(table);       
            }
            return list;
        }

        /// <summary>
        /// Exports per-event data as QbSales objects, whose mapping reads the same columns as
        /// PsSales.
        /// </summary>
        public List<QbSales> GetQbSalesExportData(int eventId)
        {
            // Reads the same stored procedure as GetPsSalesExportData but stores the result under
            // its own table name, QbSalesExport.
            FillDataSet(DataSet, "dbo.usp_eventbilGetPsSalesExportData", "QbSalesExport", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));
            var list = new List<QbSales>();
            if (DataSet != null && DataSet.Tables.Contains("QbSalesExport"))
            {
                DataTable table = DataSet.Tables["QbSalesExport"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateQbSales(row)));
                RemoveDataTable(table);       
            }
            return list;
        }

        public List<DCSales> GetDCSalesExportData(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_DCRGPSalesExport", "DCSalesExportData", CommandType.StoredProcedure, CreateParameter("@EventDateFrom", fromDate), CreateParameter("@EventDateTo", toDate));
            var list = new List<DCSales>();
            if (DataSet != null && DataSet.Tables.Contains("DCSalesExportData"))
            {
                DataTable table = DataSet.Tables["DCSalesExportData"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateDCSales(row)));
                RemoveDataTable(table);
            }
            return list;
        }

        /// <summary>
        /// Exports cash receipts for a received-date range, mapped one row at a time by
        /// DcRentalCashReceipt.
        /// </summary>
        public List<DCCashReceipt> GetDcRentalCashReceiptsData(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_DCRGPCashReceiptsExport", "DcRentalCashReceiptsData", CommandType.StoredProcedure, CreateParameter("@ReceivedDateFrom", fromDate), CreateParameter("@ReceivedDateTo", toDate));
            var list = new List<DCCashReceipt>();
            if (DataSet != null && DataSet.Tables.Contains("DcRentalCashReceiptsData"))
            {
                DataTable table = DataSet.Tables["DcRentalCashReceiptsData"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => DcRentalCashReceipt(row)));
                RemoveDataTable(table);
            }
            return list;
        }

        /// <summary>
        /// Date-range export with its own procedure and table name that still maps rows through
        /// PopulatePsSales, so its result set must supply every column that method reads.
        /// </summary>
        public List<PsSales> GetOrgSalesExportData(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_eventbilGetSalesExportDataByDateRangeAndOrg", "OrgSalesExportByDate", CommandType.StoredProcedure, CreateParameter("@FromDate", fromDate), CreateParameter("@ToDate", toDate));
            List<PsSales> list = new List<PsSales>();
            if (DataSet != null && DataSet.Tables.Contains("OrgSalesExportByDate"))
            {
                DataTable table = DataSet.Tables["OrgSalesExportByDate"];
                list.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulatePsSales(row)));
                RemoveDataTable(table);       
            }
            return list;
        }

        /// <summary>
        /// Reads the event's costcenter from the events table, not from eventbil; returns null when
        /// the event is missing or the value is NULL.
        /// </summary>
        public string GetEventCostCenter(int eventId)
        {
            return (string)mmType.GetNullableDbValue(ExecScalar("SELECT costcenter FROM events WHERE eveid = @EventId", CreateParameter("@EventId", eventId)));
        }

        /// <summary>
        /// Maps one export row to PsSales. Nullable int and decimal columns become 0 when NULL, and
        /// eve_date stays nullable. AcctExport, Country, Phone and State are copied without
        /// TrimOrDefault.
        /// </summary>
        private static PsSales PopulatePsSales(DataRow row)
        {
            // The delivery city, state and zip are read from the cus_city, cus_st and cus_zip
            // columns, while the other delivery fields come from Delivery-prefixed columns.
            return new PsSales
            {
                AcctExport = row.Field<string>("AcctExport"),
                Address1 = row.Field<string>("Address1").TrimOrDefault(),
                Address2 = row.Field<string>("Address2").TrimOrDefault(),
                cus_name = row.Field<string>("cus_name").TrimOrDefault(),
                cusid = row.Field<int?>("cusid").GetValueOrDefault(),
                Contact = row.Field<string>("Contact").TrimOrDefault(),
                City = row.Field<string>("City").TrimOrDefault(),
                Country = row.Field<string>("Country"),
                CusName = row.Field<string>("CusName").TrimOrDefault(),
                Cus2Name = row.Field<string>("Cus2Name").TrimOrDefault(),
                DeliveryAddress1 = row.Field<string>("DeliveryAddress1").TrimOrDefault(),
                DeliveryAddress2 = row.Field<string>("DeliveryAddress2").TrimOrDefault(),
                DeliveryCity = row.Field<string>("cus_city").TrimOrDefault(),
                DeliveryCountry = row.Field<string>("DeliveryCountry").TrimOrDefault(),
                DeliveryState = row.Field<string>("cus_st").TrimOrDefault(),
                DeliveryZipCode = row.Field<string>("cus_zip").TrimOrDefault(),
                eveid = row.Field<int?>("eveid").GetValueOrDefault(),
                eve_date = row.Field<DateTime?>("eve_date"),
                Email = row.Field<string>("Email").TrimOrDefault(),
                jurisdict = row.Field<string>("jurisdict").TrimOrDefault(),
                Phone = row.Field<string>("Phone"),
                prop_name = row.Field<string>("prop_name").TrimOrDefault(),
                State = row.Field<string>("State"),
                taxable = row.Field<string>("taxable").TrimOrDefault(),
                taxid = row.Field<string>("taxid").TrimOrDefault(),
                total_nontaxable = row.Field<decimal?>("total_nontaxable").GetValueOrDefault(),
                total_revcode = row.Field<decimal?>("total_revcode").GetValueOrDefault(),
                total_taxable = row.Field<decimal?>("total_taxable").GetValueOrDefault(),
                ZipCode = row.Field<string>("ZipCode").TrimOrDefault(),
            };
        }

        /// <summary>
        /// Reads the same columns with the same conversions as PopulatePsSales, but produces a
        /// QbSales object.
        /// </summary>
        private static QbSales PopulateQbSales(DataRow row)
        {
            return new QbSales
            {
                AcctExport = row.Field<string>("AcctExport"),
                Address1 = row.Field<string>("Address1").TrimOrDefault(),
                Address2 = row.Field<string>("Address2").TrimOrDefault(),
                cus_name = row.Field<string>("cus_name").TrimOrDefault(),
                cusid = row.Field<int?>("cusid").GetValueOrDefault(),
                Contact = row.Field<string>("Contact").TrimOrDefault(),
                City = row.Field<string>("City").TrimOrDefault(),
                Country = row.Field<string>("Country"),
                CusName = row.Field<string>("CusName").TrimOrDefault(),
                Cus2Name = row.Field<string>("Cus2Name").TrimOrDefault(),
                DeliveryAddress1 = row.Field<string>("DeliveryAddress1").TrimOrDefault(),
                DeliveryAddress2 = row.Field<string>("DeliveryAddress2").TrimOrDefault(),
                DeliveryCity = row.Field<string>("cus_city").TrimOrDefault(),
                DeliveryCountry = row.Field<string>("DeliveryCountry").TrimOrDefault(),
                DeliveryState = row.Field<string>("cus_st").TrimOrDefault(),
                DeliveryZipCode = row.Field<string>("cus_zip").TrimOrDefault(),
                eveid = row.Field<int?>("eveid").GetValueOrDefault(),
                eve_date = row.Field<DateTime?>("eve_date"),
                Email = row.Field<string>("Email").TrimOrDefault(),
                jurisdict = row.Field<string>("jurisdict").TrimOrDefault(),
                Phone = row.Field<string>("Phone"),
                prop_name = row.Field<string>("prop_name").TrimOrDefault(),
                State = row.Field<string>("State"),
                taxable = row.Field<string>("taxable").TrimOrDefault(),
                taxid = row.Field<string>("taxid").TrimOrDefault(),
                total_nontaxable = row.Field<decimal?>("total_nontaxable").GetValueOrDefault(),
                total_revcode = row.Field<decimal?>("total_revcode").GetValueOrDefault(),
                total_taxable = row.Field<decimal?>("total_taxable").GetValueOrDefault(),
                ZipCode = row.Field<string>("ZipCode").TrimOrDefault(),
            };
        }

        /// <summary>
        /// Maps one row to HallsSales. CustomerID, EventID and InvoiceDate are read as
        /// non-nullable, so a NULL in any of them makes Field throw; InvoiceLastPrinted stays
        /// nullable.
        /// </summary>
        private static HallsSales PopulateHallsSales(DataRow row)
        {
            return new HallsSales
            {
                AcctExport = row.Field<string>("AcctExport"),
                AddlSalesTax = row.Field<decimal?>("AddlSalesTax").GetValueOrDefault(),
                Amount = row.Field<decimal?>("Amount").GetValueOrDefault(),
                BillingAddress1 = row.Field<string>("BillingAddress1").TrimOrDefault(),
                BillingAddress2 = row.Field<string>("BillingAddress2").TrimOrDefault(),
                BillingCity = row.Field<string>("BillingCity").TrimOrDefault(),
                BillingContact = row.Field<string>("BillingContact").TrimOrDefault(),
                BillingEmail = row.Field<string>("BillingEmail").TrimOrDefault(),
                BillingPhone = row.Field<string>("BillingPhone").TrimOrDefault(),
                BillingState = row.Field<string>("BillingState").TrimOrDefault(),
                BillingZip = row.Field<string>("BillingZip").TrimOrDefault(),
                Cus2Name = row.Field<string>("Cus2Name").TrimOrDefault(),
                CusName = row.Field<string>("CusName").TrimOrDefault(),
                CustomerID = row.Field<int>("CustomerID"),
                EventID = row.Field<int>("EventID"),
                EventName = row.Field<string>("EventName").TrimOrDefault(),
                InvoiceDate = row.Field<DateTime>("InvoiceDate"),
                InvoiceLastPrinted = row.Field<DateTime?>("InvoiceLastPrinted"),
                ItemType = row.Field<string>("ItemType"),
                TaxableCustomerType = row.Field<string>("TaxableCustomerType").TrimOrDefault(),
                TaxExemptionNumber = row.Field<string>("TaxExemptionNumber")
            };
        }

        /// <summary>
        /// Maps one row to SwiftSales. Unlike the PsSales mapping, Phone also goes through
        /// TrimOrDefault, and a NULL SalesTax or TaxRate becomes 0.
        /// </summary>
        private static SwiftSales PopulateSwiftSales(DataRow row)
        {
            return new SwiftSales
            {
                AcctExport = row.Field<string>("AcctExport"),
                Address1 = row.Field<string>("Address1").TrimOrDefault(),
                Address2 = row.Field<string>("Address2").TrimOrDefault(),
                CostCenter = row.Field<string>("CostCenter").TrimOrDefault(),
                cus_name = row.Field<string>("cus_name").TrimOrDefault(),
                cusid = row.Field<int?>("cusid").GetValueOrDefault(),
                Contact = row.Field<string>("Contact").TrimOrDefault(),
                City = row.Field<string>("City").TrimOrDefault(),
                Country = row.Field<string>("Country"),
                CusName = row.Field<string>("CusName").TrimOrDefault(),
                Cus2Name = row.Field<string>("Cus2Name").TrimOrDefault(),
                DeliveryAddress1 = row.Field<string>("DeliveryAddress1").TrimOrDefault(),
                DeliveryAddress2 = row.Field<string>("DeliveryAddress2").TrimOrDefault(),
                DeliveryCity = row.Field<string>("cus_city").TrimOrDefault(),
                DeliveryCountry = row.Field<string>("DeliveryCountry").TrimOrDefault(),
                DeliveryState = row.Field<string>("cus_st").TrimOrDefault(),
                DeliveryZipCode = row.Field<string>("cus_zip").TrimOrDefault(),
                eveid = row.Field<int?>("eveid").GetValueOrDefault(),
                eve_date = row.Field<DateTime?>("eve_date"),
                Email = row.Field<string>("Email").TrimOrDefault(),
                EventType = row.Field<string>("EventType").TrimOrDefault(),
                jurisdict = row.Field<string>("jurisdict").TrimOrDefault(),
                Phone = row.Field<string>("Phone").TrimOrDefault(),
                prop_name = row.Field<string>("prop_name").TrimOrDefault(),
                State = row.Field<string>("State"),
                SalesTax = row.Field<decimal?>("SalesTax").GetValueOrDefault(),
                taxable = row.Field<string>("taxable").TrimOrDefault(),
                taxid = row.Field<string>("taxid").TrimOrDefault(),
                TaxRate = row.Field<decimal?>("TaxRate").GetValueOrDefault(),
                total_nontaxable = row.Field<decimal?>("total_nontaxable").GetValueOrDefault(),
                total_revcode = row.Field<decimal?>("total_revcode").GetValueOrDefault(),
                total_taxable = row.Field<decimal?>("total_taxable").GetValueOrDefault(),
                ZipCode = row.Field<string>("ZipCode").TrimOrDefault(),
            };
        }

        /// <summary>
        /// Maps a DC sales row using only string columns, so amounts and dates are kept as the
        /// procedure formats them; the "Debit/Credit" column fills Debit_Credit.
        /// </summary>
        private static DCSales PopulateDCSales(DataRow row)
        {
            return new DCSales
            {
                Account = row.Field<string>("Account"),
                Amount = row.Field<string>("Amount"),
                BatchID = row.Field<string>("BatchID"),
                CustomerID = row.Field<string>("CustomerID"),
                DistributionReference = row.Field<string>("DistributionReference"),
                Debit_Credit = row.Field<string>("Debit/Credit"),
                Description = row.Field<string>("Description"),
                DistType = row.Field<string>("DistType"),
                DocNo = row.Field<string>("DocNo"),
                DocType = row.Field<string>("DocType"),
                InvDate = row.Field<string>("InvDate"),
                SalesPersonID = row.Field<string>("SalesPersonID"),
            };
        }
        /// <summary>
        /// Maps a cash-receipt row. PaymentType is read as an int and turned into text, so a NULL
        /// there throws, while all other columns are plain strings that may be null.
        /// </summary>
        private static DCCashReceipt DcRentalCashReceipt(DataRow row) 
        {
             return new DCCashReceipt
            {
               Amount = row.Field<string>("Amount"),
               BatchID = row.Field<string>("BatchID"),
               CheckbookID = row.Field<string>("CheckbookID"),
               Check_CardNo = row.Field<string>("Check/CardNo"),
               Comment = row.Field<string>("Comment"),
               CreditCardID = row.Field<string>("CreditCardID"),
               CustomerID = row.Field<string>("CustomerID"),
               Date = row.Field<string>("Date"),
               Debit_Credit = row.Field<string>("Debit/Credit"),
               DistributionAccount = row.Field<string>("DistributionAccount"),
               DistributionReference = row.Field<string>("DistributionReference"),
               DistributionType = row.Field<string>("DistributionType"),
               PaymentType = row.Field<int>("PaymentType").ToString()
            };
        }
    }
}
