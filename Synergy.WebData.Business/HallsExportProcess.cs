/*
 * Writes accounting CSV exports of event billing data: sales lines, received payments and credit
 * memos. Sales rows come from the EventBilling object, while payments and credit memos are read
 * with parameterized SQL against database views and mapped into row objects. Each write goes to a
 * file under the storage path given at construction. When the directory flag is false, the file is
 * also passed to Process.Start after writing. The public Get methods return the rows so they can
 * be previewed, and the Export methods write them. ProcessAsync fetches and writes in one call for
 * a single event, and a sales export also marks every included event as exported and changes its
 * status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MiraLix.MM.Main.Business;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Every fetch and write method shares these readonly fields. Each constructor sets them once,
    /// so a single instance can run several exports with the same output settings.
    /// </summary>
    public sealed class HallsExportProcess : mmBusinessProcess
    {
        private readonly EventBilling _eventBilling;
        private readonly Event _event;
        /// <summary>
        /// Folder that every export file name is combined into. When it is empty, the sales export
        /// throws an ApplicationException, and the payment and credit memo exports return a failed
        /// result with "Undefined file storage location".
        /// </summary>
        private readonly string _fileStoragePath;
        /// <summary>
        /// When false, each writer passes the finished file to Process.Start once the file has been
        /// closed.
        /// </summary>
        private readonly bool _exportDirectoryExists;

        /// <summary>
        /// Creates and registers its own EventBilling and Event objects, so it needs no business
        /// objects from the caller.
        /// </summary>
        public HallsExportProcess(string fileStoragePath, bool exportDirectoryExists)
        {
            _eventBilling = RegisterBizObj(new EventBilling()) as EventBilling;
            _event = RegisterBizObj(new Event()) as Event;
            _fileStoragePath = fileStoragePath;
            _exportDirectoryExists = exportDirectoryExists;
        }

        /// <summary>
        /// Uses the caller's business objects, so exports read and update through the same
        /// instances the caller holds.
        /// </summary>
        public HallsExportProcess(EventBilling eventBilling, Event eventBo, string fileStoragePath, bool exportDirectoryExists)
        {
            _eventBilling = eventBilling;
            _event = eventBo;
            _fileStoragePath = fileStoragePath;
            _exportDirectoryExists = exportDirectoryExists;
        }

        /// <summary>
        /// Writes into the system temp folder and sets the directory flag to true, so no written
        /// file is passed to Process.Start.
        /// </summary>
        public HallsExportProcess(EventBilling eventBilling, Event eventBo)
        {
            _eventBilling = eventBilling;
            _event = eventBo;
            _fileStoragePath = Path.GetTempPath();
            _exportDirectoryExists = true;
        }

        /// <summary>
        /// Credit memos are not a case in this switch, so asking for them falls to the default
        /// branch and returns a failed result. A Sales export needs Event.IsExportable to pass
        /// first, while a CashReceipts export has no such check.
        /// </summary>
        public async Task<ProcessResult> ProcessAsync(int eventId, AccountingExportType type)
        {
            var result = new ProcessResult {Success = true};

            switch (type)
            {
                case AccountingExportType.Sales:
                    if (_event.IsExportable(eventId))
                    {
                        // The result from ExportSalesData replaces the default success result. A
                        // write failure surfaces as an ApplicationException rather than as a
                        // failed result.
                        result = ExportSalesData(await GetQbSalesDataAsync(eventId), eventId);
                    }
                    else
                    {
                        result.Message = "This event's sales data cannot be exported. This is due to either having an event status that is not exportable or the event has already been exported";
                        result.Success = false;
                    }
                    break;
                case AccountingExportType.CashReceipts:
            	    // Returns straight away without reaching the shared return. A null payment
            	    // list from an event with no rows becomes the "no cash receipts" failure.
            	    var payments = await GetQbReceivedPaymentsAsync(eventId);
                    return ExportCashReceiptsData(payments, eventId);
                default:
                    result.Message = "Undefined export type";
                    result.Success = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns null when the event is not exportable, so callers can tell "not allowed" apart
        /// from a list with no rows.
        /// </summary>
        public async Task<List<HallsSales>> GetSalesExportDataAsync(int eventId)
        {
            if (_event.IsExportable(eventId))
            {
                return await GetQbSalesDataAsync(eventId);
            }
            return null;
        }

        /// <summary>
        /// Runs the synchronous EventBilling query on a thread-pool thread so the awaiting caller
        /// is not blocked.
        /// </summary>
        public async Task<List<HallsSales>> GetSalesExportDataAsync(DateTime fromDate, DateTime toDate)
        {
            return await Task.Run(() => _eventBilling.GetHallsSalesExportData(fromDate, toDate));
        }

        public List<HallsSales> GetSalesExportData(DateTime fromDate, DateTime toDate)
        {
            return _eventBilling.GetHallsSalesExportData(fromDate, toDate);
        }

        /// <summary>
        /// A null or empty list counts as success with an explanatory message, unlike the cash
        /// receipt and credit memo exports, which report failure. The file is written first, and
        /// events are marked as exported only after a file name comes back.
        /// </summary>
        public ProcessResult ExportSalesData(List<HallsSales> sales, int? eventId = null)
        {
            var result = new ProcessResult{Success = true}; 

            if (sales != null && sales.Any())
            {
                // Returns the written path or throws. The else branch below is reached only if a
                // blank name is returned without an exception.
                var filename = ExportQbSalesData(sales, eventId);

                if (filename.IsNotEmpty())
                {
                    // The status is read once from the app settings and applied to every event in
                    // this export.
                    var status = Utility.GetAppSetting("EventEditQBExportStatus");

                    // When the event id is null, there will be multiple Ids in the list
                    var distinctIds = sales.Select(s => s.EventID).Distinct();
                    // Each event is updated once however many rows it has. For example, rows for
                    // events 5, 5 and 7 give two passes, for 5 and then 7.
                    foreach(var exportedEventId in distinctIds)
                    {
                        _event.MarkEventAsExported(exportedEventId);
                        _event.SetEventStatus(exportedEventId, status);
                        var message = "Exported QB Online sales, marked the event as exported and updated the status to " + status;
                        this.Log().WriteDebug(new LogPropertyBag{ DataId = exportedEventId, DataType = _event, Message = () => message }, "ExportSalesData");
                    } 

                    // On success the message carries the full path of the written file rather than
                    // a sentence.
                    result.Message = filename;
                }
                else
                {
                    result.Message = "Missiing file name";
                    result.Success = false;
                }
            }
            else
            {
                result.Message = "There is no sales data to export";
                // Having nothing to export is not treated as an error for sales.
                result.Success = true;
            }

            return result;
        }

        public async Task<List<HallsReceivedPayments>> GetCashReceivedExportDataAsync(int eventId)
        {
            return await GetQbReceivedPaymentsAsync(eventId);
        }

        /// <summary>
        /// Synchronous date-range fetch. It returns an empty list, not null, when no payment falls
        /// in the range.
        /// </summary>
        public List<HallsReceivedPayments> GetCashReceivedExportData(DateTime fromDate, DateTime toDate)
        {
             return GetQbReceivedPayments(fromDate, toDate);
        }

        /// <summary>
        /// A null or empty list returns Success = false, so a caller can tell that no file was
        /// written.
        /// </summary>
        public ProcessResult ExportCashReceiptsData(List<HallsReceivedPayments> receipts, int? eventId = null)
        {
            if (receipts != null && receipts.Any())
            {
                return ExportQbReceivedPaymentsData(receipts, eventId);
            }
            return new ProcessResult {Message = "There are no cash receipts to export", Success = false};
        }

        /// <summary>
        /// Returns null when the event has no pending credit memo rows, which
        /// ExportCreditMemoDataAsync reports as nothing to export.
        /// </summary>
        public async Task<List<FtSales>> GetCreditMemoExportDataAsync(int eventId)
        {
            return await GetQbCreditMemosAsync(eventId);
        }

        /// <summary>
        /// The date range is tested against the event date, and the method returns an empty list
        /// when nothing matches.
        /// </summary>
        public async Task<List<FtSales>> GetCreditMemoExportDataAsync(DateTime fromDate, DateTime toDate)
        {
            return await GetQbCreditMemosAsync(fromDate, toDate);
        }

        /// <summary>
        /// Awaits the file write and returns its result. Exceptions are caught further down and
        /// come back as a failed result, not thrown.
        /// </summary>
        public async Task<ProcessResult> ExportCreditMemoDataAsync(List<FtSales> memos, int? eventId = null)
        {
            if (memos != null && memos.Any())
            {
                return await ExportQbCreditMemoDataAsync(memos, eventId);
            }
            return new ProcessResult { Message = "There are no credit memos to export", Success = false };
        }

        private async Task<List<HallsSales>> GetQbSalesDataAsync(int eventId)
        {
            // Runs the synchronous per-event sales query on the thread pool.
            return await Task.Run(() => _eventBilling.GetHallsSalesExportData(eventId));
        }

        /// <summary>
        /// Every failure, including the missing-path case raised inside the try, is caught and
        /// rethrown as a new ApplicationException. Its message holds the inner exception's full
        /// text, including the stack trace, because the exception is concatenated as a string and
        /// not attached as an inner exception.
        /// </summary>
        private string ExportQbSalesData(List<HallsSales> list, int? eventId)
        {
            try
            {
                if (_fileStoragePath.IsNotEmpty())
                {
                    var filename = GetSalesExportFilename(eventId);
                    FixJurisdictionForExport(list);
                    return WriteQbSalesExportFile(filename, list);
                }
                throw new ApplicationException("Undefined file storage location");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Unable to perform export:" + Environment.NewLine + ex);
            }
        }

        /// <summary>
        /// The suffix and the UTC file time are joined with no separator. For example, event 42
        /// gives a name that starts with HallsSales_42, is followed directly by the file-time
        /// digits, and ends in .csv. A null event id drops the "_42" part.
        /// </summary>
        public string GetSalesExportFilename(int? eventId)
        {
            var suffix = eventId.HasValue ? string.Format("_{0}", eventId) : string.Empty;
            return Path.Combine(_fileStoragePath, "HallsSales" + suffix + DateTime.UtcNow.ToFileTime() + ".csv");
        }

        private void FixJurisdictionForExport(IEnumerable<HallsSales> list)
        {
        }

        /// <summary>
        /// Writes a 21-column CSV. Text columns are quoted, while ids, amounts and dates are not,
        /// and the two invoice dates use the current culture's short date pattern. File.CreateText
        /// replaces any existing file with the same name.
        /// </summary>
        private string WriteQbSalesExportFile(string filename, IEnumerable<HallsSales> list)
        {
            try
            {
                using (var writer = File.CreateText(filename))
                {
                    var header = "EventID,Item Type,Amount,Addl Sales Tax,CustomerID,Tax Exemption Number,Customer Name,Customer 2 Name,Event Name,BillingAddress1";
                    header += ",Billing Address2,Billing City,Billing State,Billing Zip,Billing Contact,Billing Phone,Invoice Date,Invoice Last Printed,Acct Export,Billing Email,Taxable Customer Type";
                    writer.WriteLine(header);
                    foreach (var hs in list)
                    {
                        var rec = new StringBuilder();
                        // The first five columns: the event id, the quoted item type, the amount,
                        // the additional sales tax and the customer id.
                        rec.Append(string.Format("{0},\"{1}\",{2},{3},{4}", hs.EventID, hs.ItemType, hs.Amount, hs.AddlSalesTax, hs.CustomerID));
                        rec.Append(",\"" + hs.TaxExemptionNumber + "\",\"" + hs.CusName + "\",\"" + hs.Cus2Name + "\",\"" + hs.EventName + "\",\"" + hs.BillingAddress1 + "\",\"" + hs.BillingAddress2 + "\"");
                        // The final ten columns. Together with the eleven above, each row has 21
                        // fields, matching the header built from its two parts.
                        rec.Append(string.Format(",\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\",{5:d},{6:d},\"{7}\",\"{8}\",\"{9}\"", hs.BillingCity, hs.BillingState, hs.BillingZip, hs.BillingContact, hs.BillingPhone, hs.InvoiceDate, hs.InvoiceLastPrinted, hs.AcctExport, hs.BillingEmail, hs.TaxableCustomerType));
                        writer.WriteLine(rec.ToString());
                    }
                }
                // Runs after the using block has closed the writer, so the file is fully flushed
                // before it is opened.
                if (!_exportDirectoryExists) { Process.Start(filename); }
                return filename;
            }
            catch (Exception ex)
            {
                // Here the cause is kept as an inner exception. ExportQbSalesData then wraps it
                // again.
                throw new ApplicationException("Unable to write Sales Export File", ex);
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the event has no rows. Rows with evb_type 'D' are
        /// left out, and the customer name comes from the BillingCustomerName column.
        /// </summary>
        private async Task<List<HallsReceivedPayments>> GetQbReceivedPaymentsAsync(int eventId)
        {
            var sql = "SELECT BillingCustomerName, cusid, evb_recvdate, eveid, evb_method, evb_amount, evb_checknum, eve_date, evb_type, evb_cardtype, note";
            sql += " FROM vwEvent_Billing WHERE evb_type <> 'D' AND eveid = @EventId";
            var util = new Utility();
            var results = await util.GetDataSetSQLAsync(null, sql, "ExportPayments", CommandType.Text, new SqlParameter("@EventId", eventId));

            List<HallsReceivedPayments> list = null;
            if (results.Tables.Count > 0 && results.Tables[0].Rows.Count > 0)
            {
                // Nullable reads followed by GetValueOrDefault turn a NULL amount into 0 and a
                // NULL id into 0, while the dates stay null.
                list = results.Tables[0].Rows.Cast<DataRow>().Select(row => new HallsReceivedPayments
                {
                        cus_name = row.Field<string>("BillingCustomerName").TrimOrDefault(),
                        cusid = row.Field<int?>("cusid").GetValueOrDefault(),
                        evb_amount = row.Field<decimal?>("evb_amount").GetValueOrDefault(),
                        evb_cardtype = row.Field<string>("evb_cardtype").TrimOrDefault(),
                        evb_checknum = row.Field<string>("evb_checknum").TrimOrDefault(),
                        evb_method = row.Field<string>("evb_method").TrimOrDefault(),
                        evb_recvdate = row.Field<DateTime?>("evb_recvdate"),
                        evb_type = row.Field<string>("evb_type").TrimOrDefault(),
                        eve_date = row.Field<DateTime?>("eve_date"),
                        eveid = row.Field<int?>("eveid").GetValueOrDefault(),
                        note = row.Field<string>("note").TrimOrDefault()
                    }).ToList();
            }

            return list;
        }

        /// <summary>
        /// Maps into FtReceivedPayments, which has no customer id field. It returns an empty list
        /// when no row matches.
        /// </summary>
        private async Task<List<FtReceivedPayments>> GetQbReceivedPaymentsAsync(DateTime fromDate, DateTime toDate)
        {
            var sql = "SELECT cus_name, evb_recvdate, eveid, evb_method, evb_amount, evb_checknum, eve_date, evb_type, evb_cardtype, note";
            sql += " FROM vwEvent_Billing WHERE evb_type <> 'D' AND evb_recvdate BETWEEN @FromDate AND @ToDate";
            var util = new Utility();
            var results = await util.GetDataSetSQLAsync(null, sql, "ExportPayments", CommandType.Text, new SqlParameter("@FromDate", fromDate), new SqlParameter("@ToDate", toDate));

            var list = new List<FtReceivedPayments>();
            if (results.Tables.Count > 0 && results.Tables[0].Rows.Count > 0)
            {
                list.AddRange(results.Tables[0].Rows.Cast<DataRow>().Select(row => new FtReceivedPayments
                {
                        cus_name = row.Field<string>("cus_name").TrimOrDefault(),
                        evb_amount = row.Field<decimal?>("evb_amount").GetValueOrDefault(),
                        evb_cardtype = row.Field<string>("evb_cardtype").TrimOrDefault(),
                        evb_checknum = row.Field<string>("evb_checknum").TrimOrDefault(),
                        evb_method = row.Field<string>("evb_method").TrimOrDefault(),
                        evb_recvdate = row.Field<DateTime?>("evb_recvdate"),
                        evb_type = row.Field<string>("evb_type").TrimOrDefault(),
                        eve_date = row.Field<DateTime?>("eve_date"),
                        eveid = row.Field<int?>("eveid").GetValueOrDefault(),
                        note = row.Field<string>("note").TrimOrDefault()
                    }));
            }

            return list;
        }

        private List<HallsReceivedPayments> GetQbReceivedPayments(DateTime fromDate, DateTime toDate)
        {
            var sql = "SELECT cus_name, cusid, evb_recvdate, eveid, evb_method, evb_amount, evb_checknum, eve_date, evb_type, evb_cardtype, note";
            // BETWEEN includes both ends, so a toDate at midnight leaves out receipts later on
            // that day.
            sql += " FROM vwEvent_Billing WHERE evb_type <> 'D' AND evb_recvdate BETWEEN @FromDate AND @ToDate";
            var util = new Utility();
            // Synchronous counterpart of the query above. It also reads cusid into the Halls row
            // type.
            var results = util.GetDataSetSQL(null, sql, "ExportPayments", CommandType.Text, new SqlParameter("@FromDate", fromDate), new SqlParameter("@ToDate", toDate));

            var list = new List<HallsReceivedPayments>();
            if (results.Tables.Count > 0 && results.Tables[0].Rows.Count > 0)
            {
                list.AddRange(results.Tables[0].Rows.Cast<DataRow>().Select(row => new HallsReceivedPayments
                {
                        cus_name = row.Field<string>("cus_name").TrimOrDefault(),
                        cusid = row.Field<int?>("cusid").GetValueOrDefault(),
                        evb_amount = row.Field<decimal?>("evb_amount").GetValueOrDefault(),
                        evb_cardtype = row.Field<string>("evb_cardtype").TrimOrDefault(),
                        evb_checknum = row.Field<string>("evb_checknum").TrimOrDefault(),
                        evb_method = row.Field<string>("evb_method").TrimOrDefault(),
                        evb_recvdate = row.Field<DateTime?>("evb_recvdate"),
                        evb_type = row.Field<string>("evb_type").TrimOrDefault(),
                        eve_date = row.Field<DateTime?>("eve_date"),
                        eveid = row.Field<int?>("eveid").GetValueOrDefault(),
                        note = row.Field<string>("note").TrimOrDefault()
                    }));
            }

            return list;
        }

        /// <summary>
        /// Turns every failure into a failed result instead of throwing. This includes writer
        /// errors, which come back as a message string.
        /// </summary>
        private ProcessResult ExportQbReceivedPaymentsData(List<HallsReceivedPayments> list, int? eventId)
        {
            var result = new ProcessResult {Success = true};
            try
            {
                if (_fileStoragePath.IsNotEmpty())
                {
                    // The event id is appended with no separator, and a null id adds nothing. For
                    // example, event 42 gives a name that starts with HallsPayments42 and is
                    // followed directly by the file-time digits.
                    var filename = Path.Combine(_fileStoragePath, "HallsPayments" + eventId + DateTime.UtcNow.ToFileTime() + ".csv");
                    var writeError = WriteQbPaymentsExportFile(filename, list);
                    // The writer returns null on success and an error text on failure, so an empty
                    // value here means the file was written.
                    if (writeError.IsEmpty())
                    {
                        result.Message = filename;
                    }
                    else
                    {
                        result.Message = writeError;
                        result.Success = false;
                    }
                    return result;
                }
                result.Message = "Undefined file storage location";
                result.Success = false;
            }
            catch (Exception ex)
            {
                result.Message = "Unable to perform export:" + Environment.NewLine + ex;
                result.Success = false;
            }
            return result;
        }

        /// <summary>
        /// Writes an 11-column payment CSV. The amount uses the current culture's currency format
        /// and is quoted, because a value such as 1234.5 can format with a thousands separator, for
        /// example "$1,234.50", which would otherwise split the field. On failure it returns the
        /// exception message instead of throwing.
        /// </summary>
        private string WriteQbPaymentsExportFile(string filename, List<HallsReceivedPayments> list)
        {
            try
            {
                using (var writer = File.CreateText(filename))
                {
                    writer.WriteLine("Customer Name,Customer ID,Rec'v Date,Event ID,Payment,Amount,Check #,Event Date,Type,Card Type,Notes");
                    foreach (var hrp in list)
                    {
                        writer.WriteLine(string.Format("\"{0}\",{1},{2:d},{3},{4},\"{5:c}\",{6},{7:d},{8},{9},\"{10}\"",
                                                            hrp.cus_name, hrp.cusid, hrp.evb_recvdate, hrp.eveid, hrp.evb_method, hrp.evb_amount, hrp.evb_checknum, hrp.eve_date,
                                                            hrp.evb_type, hrp.evb_cardtype, hrp.note));
                    }
                }
                // Only reached after the writer has been disposed.
                if (!_exportDirectoryExists) { Process.Start(filename); }
                return null;
            }
            catch (Exception e)
            {
                return "Unable to write Payments Export File." + Environment.NewLine + e.Message;
            }
        }


        /// <summary>
        /// The view filter keeps closed ('C') rows whose total with tax differs from the original
        /// amount and that are not yet marked handled. RevenueChangeAmount is the original amount
        /// minus the total with tax, so 500 and 450 give 50, and 500 and 550 give -50. Math.Round
        /// uses banker's rounding by default, so 12.5 gives 12 and 13.5 gives 14. The method
        /// returns null when no row matches.
        /// </summary>
        private async Task<List<FtSales>> GetQbCreditMemosAsync(int eventId)
        {
            var sql = "SELECT total_withtax, total_taxable, total_nontaxable, jurisdict, eveid, eve_date, prop_name, taxid, cusid, cus_name, taxable, originalAmount FROM vwTaxByJurisdiction4 WHERE status = 'C' AND originalAmount is not null AND total_withtax <> originalAmount AND ISNULL(IsHandled, 0) = 0 AND eveid = @EventId";

            var util = new Utility();
            var results = await util.GetDataSetSQLAsync(null, sql, "ExportSales", CommandType.Text, new SqlParameter("@EventId", eventId));

            List<FtSales> list = null;
            if (results.Tables.Count > 0 && results.Tables[0].Rows.Count > 0)
            {
                list = results.Tables[0].Rows.Cast<DataRow>().Select(row => new FtSales
                {
                    cus_name = row.Field<string>("cus_name").TrimOrDefault(),
                    cusid = row.Field<int?>("cusid").GetValueOrDefault(),
                    eveid = row.Field<int?>("eveid").GetValueOrDefault(),
                    eve_date = row.Field<DateTime?>("eve_date"),
                    jurisdict = row.Field<string>("jurisdict").TrimOrDefault(),
                    RevenueChangeAmount = row.Field<decimal?>("originalAmount").GetValueOrDefault() - row.Field<decimal?>("total_withtax").GetValueOrDefault(),
                    prop_name = row.Field<string>("prop_name").TrimOrDefault(),
                    taxable = row.Field<string>("taxable").TrimOrDefault(),
                    taxid = row.Field<string>("taxid").TrimOrDefault(),
                    total_nontaxable = row.Field<decimal?>("total_nontaxable").GetValueOrDefault(),
                    total_revcode = Math.Round(row.Field<decimal?>("total_withtax").GetValueOrDefault()),
                    total_taxable = row.Field<decimal?>("total_taxable").GetValueOrDefault()
                }).Where(i => i.RevenueChangeAmount != 0).ToList();
            }

            return list;
        }

        private async Task<List<FtSales>> GetQbCreditMemosAsync(DateTime fromDate, DateTime toDate)
        {
            // Same filter and mapping as the per-event query, but bounded by the event date, with
            // both ends included.
            var sql = "SELECT total_withtax, total_taxable, total_nontaxable, jurisdict, eveid, eve_date, prop_name, taxid, cusid, cus_name, taxable, originalAmount FROM vwTaxByJurisdiction4 WHERE status = 'C' AND originalAmount is not null AND total_withtax <> originalAmount AND ISNULL(IsHandled, 0) = 0 AND eve_date BETWEEN @FromDate AND @ToDate";
                
            var util = new Utility();
            var results = await util.GetDataSetSQLAsync(null, sql, "ExportSales", CommandType.Text, new SqlParameter("@FromDate", fromDate), new SqlParameter("@ToDate", toDate));

            var list = new List<FtSales>();
            if (results.Tables.Count > 0 && results.Tables[0].Rows.Count > 0)
            {
                list.AddRange(results.Tables[0].Rows.Cast<DataRow>().Select(row => new FtSales
                {
                    cus_name = row.Field<string>("cus_name").TrimOrDefault(),
                    cusid = row.Field<int?>("cusid").GetValueOrDefault(),
                    eveid = row.Field<int?>("eveid").GetValueOrDefault(),
                    eve_date = row.Field<DateTime?>("eve_date"),
                    jurisdict = row.Field<string>("jurisdict").TrimOrDefault(),
                    RevenueChangeAmount = row.Field<decimal?>("originalAmount").GetValueOrDefault() - row.Field<decimal?>("total_withtax").GetValueOrDefault(),
                    prop_name = row.Field<string>("prop_name").TrimOrDefault(),
                    taxable = row.Field<string>("taxable").TrimOrDefault(),
                    taxid = row.Field<string>("taxid").TrimOrDefault(),
                    total_nontaxable = row.Field<decimal?>("total_nontaxable").GetValueOrDefault(),
                    total_revcode = Math.Round(row.Field<decimal?>("total_withtax").GetValueOrDefault()),
                    total_taxable = row.Field<decimal?>("total_taxable").GetValueOrDefault()
                }).Where(i => i.RevenueChangeAmount != 0));
            }

            return list;
        }

        /// <summary>
        /// The file name has no timestamp, so exporting the same event again, or running any
        /// date-range export again, overwrites the earlier file.
        /// </summary>
        private async Task<ProcessResult> ExportQbCreditMemoDataAsync(List<FtSales> list, int? eventId)
        {
            var rResult = new ProcessResult {Success = true};

            try
            {
                if (_fileStoragePath.IsNotEmpty())
                {
                    var suffix = eventId.HasValue ? string.Format("_{0}", eventId) : string.Empty;
                    var filename = Path.Combine(_fileStoragePath, "QbCreditMemo" + suffix + ".csv");
                    var writeError = await WriteQbCreditMemoExportFileAsync(filename, list);
                    if (writeError.IsEmpty())
                    {
                        // Unlike the sales and payment exports, the success message wraps the path
                        // in a sentence.
                        rResult.Message = "File " + filename + " created.";
                    }
                    else
                    {
                        rResult.Message = writeError;
                        rResult.Success = false;
                    }
                }
                else
                {
                    rResult.Message = "Undefined file storage location";
                    rResult.Success = false;
                }
            }
            catch (Exception e)
            {
                rResult.Message = "Unable to perform export:" + Environment.NewLine + e;
                rResult.Success = false;
            }

            return rResult;
        }

        /// <summary>
        /// Writes a 13-column credit memo CSV. The event id column is followed by a column that
        /// joins the event id with the month and day of Utility.Now, so event 42 exported on March
        /// 7 gives 420307. Change Date is Utility.Now as a short date.
        /// </summary>
        private async Task<string> WriteQbCreditMemoExportFileAsync(string filename, List<FtSales> list)
        {
            try
            {
                using (var writer = File.CreateText(filename))
                {
                    writer.WriteLine("Customer Name,Customer ID,Original Event ID,Event ID,Event Date,Change Date,Item Name,Item Revenue Change,Total Taxable Sales,Total NonTaxable Sales,Sales Tax Code,Tax Exempt Number,Jurisdiction");
                    foreach (var fth in list)
                    {
                        // Non-taxable sales take priority: any amount above zero gives "Non".
                        // Otherwise a taxable flag of "Y" in any case gives "Tax", and any other
                        // flag gives "Error".
                        var codeType = fth.total_nontaxable > 0 ? "Non" : fth.taxable.Equals("Y", StringComparison.CurrentCultureIgnoreCase) ? "Tax" : "Error";
                        await writer.WriteLineAsync(string.Format("\"{0}\",{1},{2},{3}{4:MMdd},{5:d},{6:d},\"{7}\",{8},{9},{10},{11},\"{12}\",\"{13}\"",
                                fth.cus_name, fth.cusid, fth.eveid, fth.eveid, Utility.Now, fth.eve_date, Utility.Now, fth.prop_name, fth.RevenueChangeAmount, fth.total_taxable, fth.total_nontaxable, codeType, fth.taxid, fth.jurisdict));
                    }
                }

                // Runs after the writer is disposed, so the complete file is what gets opened.
                if (!_exportDirectoryExists) { Process.Start(filename); }
                return null;
            }
            catch (Exception e)
            {
                // Returns only the exception message, without the stack trace, so the caller gets
                // a short error string.
                return "Unable to write Credit Memo Export File." + Environment.NewLine + e.Message;
            }
        }
    }
}
