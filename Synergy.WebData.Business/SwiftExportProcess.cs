/*
 * Builds CSV export files of event sales, received payments and credit memos for an accounting
 * import, and updates event state after a sales export. Each kind follows one path: a Get method
 * fetches rows (sales through the EventBilling object, payments and memos by SQL against views),
 * and a public Export method rejects null or empty lists. A private ExportQb method then builds
 * the file name under _fileStoragePath and wraps errors in a ProcessResult, and a Write method
 * emits a header and one line per row. Most paths come as async and synchronous pairs; the
 * synchronous sales and payment exports add a file-time suffix so earlier files are kept. Only
 * sales exports mark events as exported and set their status, and only after the file is written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Holds two business objects and the output settings shared by every export; all fields are
	/// readonly, so nothing carries over from one export call to the next.
	/// </summary>
	public sealed class SwiftExportProcess : mmBusinessProcess
	{
		/// <summary>
		/// Supplies the rows for both the per-event and the date-range sales queries.
		/// </summary>
		readonly EventBilling _eventBilling;
		/// <summary>
		/// Checked with IsExportable before per-event sales exports, and updated after a sales file
		/// is written.
		/// </summary>
		readonly Event _event;
		/// <summary>
		/// Directory every export file name is combined with; each ExportQb method tests it with
		/// IsNotEmpty first and reports "Undefined file storage location" instead of writing.
		/// </summary>
		readonly string _fileStoragePath;
		/// <summary>
		/// When false, each Write method opens the finished file through Process.Start after
		/// closing it.
		/// </summary>
		private readonly bool _exportDirectoryExists;

		/// <summary>
		/// Registers new EventBilling and Event objects with the base process, for callers that
		/// have none to share.
		/// </summary>
		public SwiftExportProcess(string fileStoragePath, bool exportDirectoryExists)
		{
			_eventBilling = RegisterBizObj(new EventBilling()) as EventBilling;
			_event = RegisterBizObj(new Event()) as Event;
			_fileStoragePath = fileStoragePath;
			_exportDirectoryExists = exportDirectoryExists;
		}

		/// <summary>
		/// Uses business objects the caller already holds, so status updates go through the
		/// caller's instances.
		/// </summary>
		public SwiftExportProcess(EventBilling eventBilling, Event eventBo, string fileStoragePath, bool exportDirectoryExists)
		{
			_eventBilling = eventBilling;
			_event = eventBo;
			_fileStoragePath = fileStoragePath;
			_exportDirectoryExists = exportDirectoryExists;
		}

		/// <summary>
		/// Writes to the system temp folder and sets the directory flag to true, so finished files
		/// are never opened by Process.Start.
		/// </summary>
		public SwiftExportProcess(EventBilling eventBilling, Event eventBo)
		{
			_eventBilling = eventBilling;
			_event = eventBo;
			_fileStoragePath = System.IO.Path.GetTempPath();
			_exportDirectoryExists = true;
		}

		/// <summary>
		/// Runs a full per-event export and reports the outcome in one ProcessResult. Sales must
		/// pass IsExportable first, while cash receipts have no such check. CreditMemo shares the
		/// default branch, so asking for it here returns "Undefined export type" with Success
		/// false; memos are exported through ExportCreditMemoDataAsync.
		/// </summary>
		public async Task<ProcessResult> ProcessAsync(int eventId, AccountingExportType type)
		{
			var msg = new ProcessResult {Success = true};

			switch (type)
			{
				case AccountingExportType.Sales:
					if (_event.IsExportable(eventId))
					{
						// Passing the event ID names the file per event, so event 42 writes
						// SwiftSales_42.csv.
						var data = await GetQbSalesDataAsync(eventId);
						msg = await ExportSalesDataAsync(data, eventId);
					}
					else
					{
						msg.Message = "This event's sales data cannot be exported. This is due to either having an event status that is not exportable or the event has already been exported";
						msg.Success = false;
					}
					break;
				case AccountingExportType.CashReceipts:
					// The per-event payment query yields null when no rows match, and
					// ExportCashReceiptsDataAsync turns that into a failed result saying there are
					// no cash receipts to export.
					var payments = await GetQbReceivedPaymentsAsync(eventId);
					msg = await ExportCashReceiptsDataAsync(payments, eventId);
					break;
				case AccountingExportType.CreditMemo:
				default:
					msg.Message = "Undefined export type";
					msg.Success = false;
					break;
			}

			return msg;
		}

		#region Swift Sales
		/// <summary>
		/// Returns null rather than an empty list when the event fails IsExportable, so callers
		/// must tell that apart from an event that has no rows.
		/// </summary>
		public async Task<List<SwiftSales>> GetSalesExportDataAsync(int eventId)
		{
			if (_event.IsExportable(eventId))
			{
				return await GetQbSalesDataAsync(eventId);
			}
			return null;
		}

		/// <summary>
		/// Date-range sales skip the IsExportable check; Task.Run moves the synchronous
		/// EventBilling query onto a thread-pool thread.
		/// </summary>
		public async Task<List<SwiftSales>> GetSalesExportDataAsync(DateTime fromDate, DateTime toDate)
		{
			return await Task.Run(() =>
				_eventBilling.GetSwiftSalesExportData(fromDate, toDate));
		}

		public List<SwiftSales> GetSalesExportData(DateTime fromDate, DateTime toDate)
		{
			return _eventBilling.GetSwiftSalesExportData(fromDate, toDate);
		}

		/// <summary>
		/// Writes the sales file and, only when that succeeds, marks each listed event as exported
		/// and sets its status. A null or empty list counts as success with nothing written, unlike
		/// the cash receipt and credit memo exports, which fail on the same input.
		/// </summary>
		public async Task<ProcessResult> ExportSalesDataAsync(List<SwiftSales> sales, int? eventId = null)
		{
			var msg = new ProcessResult {Success = true};

			if (sales != null && sales.Any())
			{
				var result = await ExportQbSalesDataAsync(sales, eventId);
				// ExportQbSalesDataAsync returns null when the file is written and an error text
				// when it is not, so IsEmpty decides which branch runs.
				if (result.IsEmpty())
				{
					// The status code is read from app settings on every call, so a changed
					// setting applies to the next export without a restart of this object.
					var statusCode = Utility.GetAppSetting("EventEditQBExportStatus");

					// Distinct is needed because a sales list can hold several rows per event;
					// rows for events 5, 5 and 7 update events 5 and 7 once each.
					foreach (var i in sales.Select(s => s.eveid).Distinct())
					{
						_event.MarkEventAsExported(i);
						_event.SetEventStatus(i, statusCode);
						var mess = $"Exported QB Online sales, marked the event as exported and updated the status to {statusCode}";
						this.Log().WriteDebug(new LogPropertyBag {DataId = i, DataType = _event, Message = () => mess});
					}
					msg.Message = $"Exported QB Online sales, marked the events as exported and updated their status to {statusCode}";
				}
				else
				{
					msg.Message = result;
					msg.Success = false;
				}
			}
			else
			{
				msg.Message = "There is no sales data to export";
				msg.Success = true; // We actually did what was asked of us
			}

			return msg;
		}

		/// <summary>
		/// Same flow as ExportSalesDataAsync, but on success the message is the full path of the
		/// written file rather than a summary sentence.
		/// </summary>
		public ProcessResult ExportSalesData(List<SwiftSales> sales, int? eventId = null)
		{
			var msg = new ProcessResult {Success = true};

			if (sales != null && sales.Any())
			{
				var result = ExportQbSalesData(sales, eventId);
				if (result.Success)
				{
					var statusCode = Utility.GetAppSetting("EventEditQBExportStatus");

					foreach (var i in sales.Select(s => s.eveid).Distinct())
					{
						_event.MarkEventAsExported(i);
						_event.SetEventStatus(i, statusCode);
						var mess = $"Exported QB Online sales, marked the event as exported and updated the status to {statusCode}";
						this.Log().WriteDebug( new LogPropertyBag {DataId = i, DataType = _event, Message = () => mess});
					}
					msg.Message = result.Message;
				}
				else
				{
					msg.Message = result.Message;
					msg.Success = false;
				}
			}
			else
			{
				msg.Message = "There is no sales data to export";
				msg.Success = true; // We actually did what was asked of us
			}

			return msg;
		}
		#endregion

		#region Swift Cash Received
		/// <summary>
		/// Result is null when the event has no billing rows outside type 'D'.
		/// </summary>
		public async Task<List<FtReceivedPayments>> GetCashReceivedExportDataAsync(int eventId)
		{
			return await GetQbReceivedPaymentsAsync(eventId);
		}

		/// <summary>
		/// Returns an empty list rather than null when no payment falls in the range.
		/// </summary>
		public async Task<List<FtReceivedPayments>> GetCashReceivedExportDataAsync(DateTime fromDate,
			DateTime toDate)
		{
			return await GetQbReceivedPaymentsAsync(fromDate, toDate);
		}

		public List<FtReceivedPayments> GetCashReceivedExportData(DateTime fromDate, DateTime toDate)
		{
			return GetQbReceivedPayments(fromDate, toDate);
		}


		/// <summary>
		/// Receipt exports never change event state, and a null or empty list fails instead of
		/// succeeding quietly.
		/// </summary>
		public async Task<ProcessResult> ExportCashReceiptsDataAsync(List<FtReceivedPayments> receipts, int? eventId = null)
		{
			if (receipts != null && receipts.Any())
			{
				return await ExportQbReceivedPaymentsDataAsync(receipts, eventId);
			}
			return new ProcessResult {Message = "There are no cash receipts to export", Success = false};
		}

		/// <summary>
		/// Synchronous twin; on success the result message is the path of the file written.
		/// </summary>
		public ProcessResult ExportCashReceiptsData(List<FtReceivedPayments> receipts, int? eventId = null)
		{
			if (receipts != null && receipts.Any())
			{
				return ExportQbReceivedPaymentsData(receipts, eventId);
			}
			return new ProcessResult {Message = "There are no cash receipts to export", Success = false};
		}
		#endregion

		#region Swift Credit Memo
		/// <summary>
		/// Returns null when the query finds no rows, and an empty list when rows exist but every
		/// change amount is zero.
		/// </summary>
		public async Task<List<FtSales>> GetCreditMemoExportDataAsync(int eventId)
		{
			return await GetQbCreditMemosAsync(eventId);
		}

		/// <summary>
		/// Filters on the event date, not on the change date that the memo file records.
		/// </summary>
		public async Task<List<FtSales>> GetCreditMemoExportDataAsync(DateTime fromDate, DateTime toDate)
		{
			return await GetQbCreditMemosAsync(fromDate, toDate);
		}

		/// <summary>
		/// Writes the memo file without touching event state; null or empty input fails.
		/// </summary>
		public async Task<ProcessResult> ExportCreditMemoDataAsync(List<FtSales> memos, int? eventId = null)
		{
			if (memos != null && memos.Any())
			{
				return await ExportQbCreditMemoDataAsync(memos, eventId);
			}
			return new ProcessResult {Message = "There are no credit memos to export", Success = false};
		}
		#endregion

		/// <summary>
		/// Get the sales data for one event to feed the CSV file that gets uploaded to QB Online
		/// </summary>
		/// <returns>The sales export rows for the event</returns>
		private async Task<List<SwiftSales>> GetQbSalesDataAsync(int eventId)
		{
			// Task.Run keeps the synchronous EventBilling query off the calling thread.
			return await Task.Run(() => _eventBilling.GetSwiftSalesExportData(eventId));
		}

		/// <summary>
		/// Writes the sales data to a CSV file in the file storage location
		/// </summary>
		/// <param name="list">Data.</param>
		/// <returns>returns null on success or an error message</returns>
		private async Task<string> ExportQbSalesDataAsync(List<SwiftSales> list, int? eventId)
		{
			// The name carries no time stamp, so File.CreateText replaces an earlier export of the
			// same event, and without an event ID every call writes SwiftSales.csv.
			try
			{
				if (_fileStoragePath.IsNotEmpty())
				{
					string eventAddition = eventId.HasValue ? $"_{eventId}" : string.Empty;
					string filename = Path.Combine(_fileStoragePath, "SwiftSales" + eventAddition + ".csv");

					FixJurisdictionForExport(list);

					return await WriteQbSalesExportFileAsync(filename, list); //  returns null or an error message
				}
				return "Undefined file storage location";
			}
			catch (Exception e)
			{
				// This outer catch keeps e.ToString, stack trace included, for failures outside
				// the writer, whose own catch keeps only e.Message.
				return $"Unable to perform export:{Environment.NewLine}{e}";
			}
		}

		/// <summary>
		/// Writes the sales data to a CSV file in the file storage location
		/// </summary>
		/// <param name="list">Data.</param>
		/// <returns>returns the file name that was just created, or an error message</returns>
		private ProcessResult ExportQbSalesData(List<SwiftSales> list, int? eventId)
		{
			ProcessResult rResult = new ProcessResult();

			rResult.Success = true;

			try
			{
				if (_fileStoragePath.IsNotEmpty())
				{
					// A null event ID adds nothing, so the name then starts with SwiftSales
					// followed directly by the file time.
					string eventAddition = eventId.HasValue ? $"_{eventId}" : string.Empty;
					// appending filetime (ticks/some insanely large number) to filename eliminates unintended overwrites.
					// The export of an entirely different set of data is not the same as the last few rows from a previous
					// export being different and still needing to be overwritten, it just needs to be saved.
					string filename = Path.Combine(_fileStoragePath, $"SwiftSales{eventAddition}{DateTime.UtcNow.ToFileTime()}.csv");

					FixJurisdictionForExport(list);

					// The writer returns null on success; that case puts the file path in Message
					// so callers can locate the file.
					string sResult = WriteQbSalesExportFile(filename, list);
					if (sResult.IsEmpty())
					{
						rResult.Message = filename;
					}
					else
					{
						rResult.Success = false;
						rResult.Message = sResult;
					}
				}
				else
				{
					rResult.Success = false;
					rResult.Message = "Undefined file storage location";
				}
			}
			catch (Exception e)
			{
				rResult.Success = false;
				rResult.Message = $"Unable to perform export:{Environment.NewLine}{e}";
			}

			return rResult;
		}

		private void FixJurisdictionForExport(IEnumerable<SwiftSales> list)
		{
		}

		/// <summary>
		/// Writes the 33-column sales file: 11 item and tax columns, 11 billing columns, 7 delivery
		/// and account columns, then 4 cost, type and tax columns. Text fields are wrapped in
		/// double quotes, numbers are written bare, and dates use the current culture's short date
		/// format.
		/// </summary>
		private async Task<string> WriteQbSalesExportFileAsync(string filename, IEnumerable<SwiftSales> list)
		{
			try
			{
				// File.CreateText creates or overwrites the file and writes UTF-8.
				using (var writer = File.CreateText(filename))
				{
					string header = "Customer Name,Customer ID,Event ID,Event Date,Item Name,Item Revenue,Total Taxable Sales,Total NonTaxable Sales,Sales Tax Code,Tax Exempt Number,Jurisdiction";

					header += ",Customer Bill Name,Customer Bill Name 2,Billing Contact,Billing Address 1,Billing Address 2,Billing City,Billing State,Billing Zip,Billing Country,Billing Phone,Billing Email";
					header += ",Delivery Address 1,Delivery Address 2,Delivery City,Delivery State,Delivery Zip,Delivery Country,Acct Export";
					header += ",Cost Center,Event Type,Sales Tax,Tax Rate";

					writer.WriteLine(header);
					foreach (var sale in list)
					{
						var builder = new StringBuilder();
						// Any nontaxable amount gives "Non"; otherwise taxable "Y" in any case
						// gives "Tax", and anything else gives "Error". For example, nontaxable 0
						// with taxable "y" gives "Tax", and nontaxable 10 gives "Non" whatever
						// taxable holds.
						var swtax = sale.total_nontaxable > 0 ? "Non" : sale.taxable.Equals("Y", StringComparison.CurrentCultureIgnoreCase) ? "Tax" : "Error";
						builder.Append($"\"{sale.cus_name}\",{sale.cusid},{sale.eveid},{sale.eve_date:d},\"{sale.prop_name}\",{sale.total_revcode},{sale.total_taxable},{sale.total_nontaxable},{swtax},\"{sale.taxid}\",\"{sale.jurisdict}\"");

						builder.Append(",\"" + sale.CusName + "\",\"" + sale.Cus2Name + "\",\"" + sale.Contact + "\",\"" + sale.Address1 + "\",\"" + sale.Address2 + "\",\"" + sale.City + "\",\"" + sale.State + "\",\"" + sale.ZipCode + "\",\"" + sale.Country + "\",\"" + sale.Phone + "\",\"" + sale.Email + "\"");
						builder.Append(",\"" + sale.DeliveryAddress1 + "\",\"" + sale.DeliveryAddress2 + "\",\"" + sale.DeliveryCity + "\",\"" + sale.DeliveryState + "\",\"" + sale.DeliveryZipCode + "\",\"" + sale.DeliveryCountry + "\",\"" + sale.AcctExport + "\"");
						// These four columns appear only in the async file; the synchronous writer
						// ends each line after Acct Export.
						builder.Append($",\"{sale.CostCenter}\",\"{sale.EventType}\",{sale.SalesTax},{sale.TaxRate}");

						await writer.WriteLineAsync(builder.ToString());
					}
				}
				// Runs after the using block has closed the writer, so the file is complete and
				// released when it is opened.
				if (!_exportDirectoryExists)
				{
					System.Diagnostics.Process.Start(filename);
				}
				// Null tells ExportQbSalesDataAsync the file was written.
				return null;
			}
			catch (Exception e)
			{
				// Only e.Message is returned, so this error text carries no stack trace.
				return "Unable to write Sales Export File: " + e.Message;
			}
		}

		/// <summary>
		/// Writes the 29-column form of the sales file, which leaves out Cost Center, Event Type,
		/// Sales Tax and Tax Rate.
		/// </summary>
		private string WriteQbSalesExportFile(string filename, IEnumerable<SwiftSales> list)
		{
			try
			{
				using (StreamWriter outfile = File.CreateText(filename))
				{
					string header = "Customer Name,Customer ID,Event ID,Event Date,Item Name,Item Revenue,Total Taxable Sales,Total NonTaxable Sales,Sales Tax Code,Tax Exempt Number,Jurisdiction";

					header += ",Customer Bill Name,Customer Bill Name 2,Billing Contact,Billing Address 1,Billing Address 2,Billing City,Billing State,Billing Zip,Billing Country,Billing Phone,Billing Email";
					header += ",Delivery Address 1,Delivery Address 2,Delivery City,Delivery State,Delivery Zip,Delivery Country,Acct Export";

					outfile.WriteLine(header);
					foreach (var sale in list)
					{
						// Y = Tax, N = non-Tax
						var swtax = sale.total_nontaxable > 0 ? "Non" : sale.taxable.Equals("Y", StringComparison.CurrentCultureIgnoreCase) ? "Tax" : "Error";
						string line = $"\"{sale.cus_name}\",{sale.cusid},{sale.eveid},{sale.eve_date:d},\"{sale.prop_name}\",{sale.total_revcode},{sale.total_taxable},{sale.total_nontaxable},{swtax},\"{sale.taxid}\",\"{sale.jurisdict}\"";

						line += ",\"" + sale.CusName + "\",\"" + sale.Cus2Name + "\",\"" + sale.Contact + "\",\"" + sale.Address1 + "\",\"" + sale.Address2 + "\",\"" + sale.City + "\",\"" + sale.State + "\",\"" + sale.ZipCode + "\",\"" + sale.Country + "\",\"" + sale.Phone + "\",\"" + sale.Email + "\"";
						line += ",\"" + sale.DeliveryAddress1 + "\",\"" + sale.DeliveryAddress2 + "\",\"" + sale.DeliveryCity + "\",\"" + sale.DeliveryState + "\",\"" + sale.DeliveryZipCode + "\",\"" + sale.DeliveryCountry + "\",\"" + sale.AcctExport + "\"";
						outfile.WriteLine(line);
					}
				}
				// As in the async writer, the file is opened only after the stream has been
				// closed.
				if (!_exportDirectoryExists)
				{
					System.Diagnostics.Process.Start(filename);
				}
				return null;
			}
			catch (Exception e)
			{
				return "Unable to write Sales Export File: " + e.Message;
			}
		}

		/// <summary>
		/// Loads every billing row for one event except type 'D', taking the customer name from
		/// BillingCustomerName. Returns null when the query gives no table or no rows, which the
		/// export methods treat as nothing to export.
		/// </summary>
		private async Task<List<FtReceivedPayments>> GetQbReceivedPaymentsAsync(int eventId)
		{
			const string sql = "SELECT BillingCustomerName, evb_recvdate, eveid, evb_method, evb_amount, evb_checknum, eve_date, evb_type, evb_cardtype, note FROM vwEvent_Billing WHERE evb_type <> 'D' AND eveid = @EventId";
			var util = new Utility();
			var result = await util.GetDataSetSQLAsync(null, sql, "ExportPayments", CommandType.Text,
				new SqlParameter("@EventId", eventId));

			List<FtReceivedPayments> list = null;
			if (result.Tables.Count > 0 &&
				result.Tables[0].Rows.Count > 0)
			{
				// GetValueOrDefault turns a NULL amount or event ID into 0, while the two dates
				// stay null and print as empty CSV fields.
				list = result.Tables[0].Rows.Cast<DataRow>()
					.Select(row => new FtReceivedPayments
					{
						cus_name = row.Field<string>("BillingCustomerName").TrimOrDefault(),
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
		/// Selects by receive date and reads cus_name instead of BillingCustomerName; BETWEEN
		/// includes both bounds, so a row received exactly at toDate is exported.
		/// </summary>
		private async Task<List<FtReceivedPayments>> GetQbReceivedPaymentsAsync(DateTime fromDate, DateTime toDate)
		{
			const string sql = "SELECT cus_name, evb_recvdate, eveid, evb_method, evb_amount, evb_checknum, eve_date, evb_type, evb_cardtype, note FROM vwEvent_Billing WHERE evb_type <> 'D' AND evb_recvdate BETWEEN @FromDate AND @ToDate";
			var util = new Utility();
			var result = await util.GetDataSetSQLAsync(null, sql, "ExportPayments", CommandType.Text,
				new SqlParameter("@FromDate", fromDate), new SqlParameter("@ToDate", toDate));

			var list = new List<FtReceivedPayments>();
			if (result.Tables.Count > 0 &&
				result.Tables[0].Rows.Count > 0)
			{
				list.AddRange(result.Tables[0].Rows.Cast<DataRow>()
					.Select(row => new FtReceivedPayments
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

		/// <summary>
		/// Synchronous twin of the date-range query, with the same SQL and row mapping.
		/// </summary>
		private List<FtReceivedPayments> GetQbReceivedPayments(DateTime fromDate, DateTime toDate)
		{
			const string sql = "SELECT cus_name, evb_recvdate, eveid, evb_method, evb_amount, evb_checknum, eve_date, evb_type, evb_cardtype, note FROM vwEvent_Billing WHERE evb_type <> 'D' AND evb_recvdate BETWEEN @FromDate AND @ToDate";
			var util = new Utility();
			var result = util.GetDataSetSQL(null, sql, "ExportPayments", CommandType.Text,
				new SqlParameter("@FromDate", fromDate), new SqlParameter("@ToDate", toDate));
			var list = new List<FtReceivedPayments>();
			if (result.Tables.Count > 0 &&
				result.Tables[0].Rows.Count > 0)
			{
				list.AddRange(result.Tables[0].Rows.Cast<DataRow>()
					.Select(row => new FtReceivedPayments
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

		/// <summary>
		/// Builds the payments file name and maps the writer's text to a ProcessResult whose
		/// success message names the file.
		/// </summary>
		private async Task<ProcessResult> ExportQbReceivedPaymentsDataAsync(List<FtReceivedPayments> list, int? eventId)
		{
			var result = new ProcessResult { Success = true };
			try
			{
				if (_fileStoragePath.IsNotEmpty())
				{
					// A null event ID interpolates as nothing, giving SwiftPayments_.csv; event 42
					// gives SwiftPayments_42.csv, replaced on each export.
					var filename = Path.Combine(_fileStoragePath, $"SwiftPayments_{eventId}.csv");
					var res = await WriteQbPaymentsExportFileAsync(filename, list);
					if (res.IsEmpty())
					{
						result.Message = $"File {filename} created.";
					}
					else
					{
						result.Message = res;
						result.Success = false;
					}
				}
				else
				{
					result.Message = "Undefined file storage location";
					result.Success = false;
				}
			}
			catch (Exception e)
			{
				result.Message = $"Unable to perform export:{Environment.NewLine}{e}";
				result.Success = false;
			}
			return result;
		}

		/// <summary>
		/// Synchronous twin that appends the file time after the event ID, so each run keeps a new
		/// file, and returns the bare path on success.
		/// </summary>
		private ProcessResult ExportQbReceivedPaymentsData(List<FtReceivedPayments> list, int? eventId)
		{
			var result = new ProcessResult { Success = true };
			try
			{
				if (_fileStoragePath.IsNotEmpty())
				{

					// appending filetime (ticks/some insanely large number) to filename eliminates unintended overwrites.
					// The export of an entirely different set of data is not the same as the last few rows from a previous
					// export being different and still needing to be overwritten, it just needs to be saved.
					var filename = Path.Combine(_fileStoragePath, $"SwiftPayments_{eventId}{DateTime.UtcNow.ToFileTime()}.csv");
					var res = WriteQbPaymentsExportFile(filename, list);
					if (res.IsEmpty())
					{
						result.Message = filename;
					}
					else
					{
						result.Message = res;
						result.Success = false;
					}
				}
				else
				{
					result.Message = "Undefined file storage location";
					result.Success = false;
				}
			}
			catch (Exception e)
			{
				result.Message = $"Unable to perform export:{Environment.NewLine}{e}";
				result.Success = false;
			}
			return result;
		}

		/// <summary>
		/// Writes the 10-column payments file. The amount uses the current culture's currency
		/// format and is quoted, which keeps a group separator such as the comma in $1,234.50 under
		/// en-US inside one field.
		/// </summary>
		private async Task<string> WriteQbPaymentsExportFileAsync(string filename, List<FtReceivedPayments> list)
		{
			try
			{
				using (var outfile = File.CreateText(filename))
				{
					outfile.WriteLine(
						"Customer Name,Rec'v Date,Event ID,Payment,Amount,Check #,Event Date,Type,Card Type,Notes");

					foreach (var transaction in list)
					{
						await outfile.WriteLineAsync(
							$"\"{transaction.cus_name}\",{transaction.evb_recvdate:d},{transaction.eveid},{transaction.evb_method},\"{transaction.evb_amount:c}\",{transaction.evb_checknum},{transaction.eve_date:d},{transaction.evb_type},{transaction.evb_cardtype},\"{transaction.note}\"");

					}

				}
				if (!_exportDirectoryExists)
				{
					System.Diagnostics.Process.Start(filename);
				}
				return null;
			}
			catch (Exception e)
			{
				return "Unable to write Payments Export File." + Environment.NewLine + e.Message;
			}
		}

		/// <summary>
		/// Synchronous twin with the same header and row format.
		/// </summary>
		private string WriteQbPaymentsExportFile(string filename, List<FtReceivedPayments> list)
		{
			try
			{
				using (var outfile = File.CreateText(filename))
				{
					outfile.WriteLine(
						"Customer Name,Rec'v Date,Event ID,Payment,Amount,Check #,Event Date,Type,Card Type,Notes");

					foreach (var transaction in list)
					{
						outfile.WriteLine(
							$"\"{transaction.cus_name}\",{transaction.evb_recvdate:d},{transaction.eveid},{transaction.evb_method},\"{transaction.evb_amount:c}\",{transaction.evb_checknum},{transaction.eve_date:d},{transaction.evb_type},{transaction.evb_cardtype},\"{transaction.note}\"");

					}
				}
				if (!_exportDirectoryExists)
				{
					System.Diagnostics.Process.Start(filename);
				}
				return null;
			}
			catch (Exception e)
			{
				return "Unable to write Payments Export File." + Environment.NewLine + e.Message;
			}
		}

		/// <summary>
		/// Finds per-event credit memo rows: status 'C', originalAmount present and different from
		/// total_withtax, and IsHandled null or 0. RevenueChangeAmount is originalAmount minus
		/// total_withtax, so 500 and 450 give 50, and 450 and 500 give -50.
		/// </summary>
		private async Task<List<FtSales>> GetQbCreditMemosAsync(int eventId)
		{
			const string sql = "SELECT total_withtax, total_taxable, total_nontaxable, jurisdict, eveid, eve_date, "
			                   + "prop_name, taxid, cusid, cus_name, taxable, originalAmount "
			                   + "FROM vwTaxByJurisdiction4 WHERE status = 'C' AND originalAmount is not null AND "
			                   + "total_withtax <> originalAmount AND ISNULL(IsHandled, 0) = 0 AND eveid = @EventId";

			var util = new Utility();
			var result = await util.GetDataSetSQLAsync(null, sql, "ExportSales", CommandType.Text,
				new SqlParameter("@EventId", eventId));

			// Stays null when the query returns no rows.
			List<FtSales> list = null;
			if (result.Tables.Count > 0 &&
				result.Tables[0].Rows.Count > 0)
			{
				// total_revcode uses Math.Round's default to-even rounding, so 450.5 becomes 450
				// and 451.5 becomes 452. The Where drops rows whose change is zero.
				list = result.Tables[0].Rows.Cast<DataRow>()
					.Select(row => new FtSales
					{
						cus_name = row.Field<string>("cus_name").TrimOrDefault(),
						cusid = row.Field<int?>("cusid").GetValueOrDefault(),
						eveid = row.Field<int?>("eveid").GetValueOrDefault(),
						eve_date = row.Field<DateTime?>("eve_date"),
						jurisdict = row.Field<string>("jurisdict").TrimOrDefault(),
						// ReSharper disable once PossibleInvalidOperationException
						RevenueChangeAmount = row.Field<decimal?>("originalAmount").GetValueOrDefault() - row.Field<decimal?>("total_withtax").GetValueOrDefault(),
						prop_name = row.Field<string>("prop_name").TrimOrDefault(),
						taxable = row.Field<string>("taxable").TrimOrDefault(),
						taxid = row.Field<string>("taxid").TrimOrDefault(),
						total_nontaxable = row.Field<decimal?>("total_nontaxable").GetValueOrDefault(),
						total_revcode = Math.Round(row.Field<decimal?>("total_withtax").GetValueOrDefault()),
						total_taxable = row.Field<decimal?>("total_taxable").GetValueOrDefault()
					})
					.Where(i => i.RevenueChangeAmount != 0.00M)
					.ToList();
			}
			return list;
		}

		/// <summary>
		/// Same filters and mapping as the per-event query, bounded by eve_date inclusive at both
		/// ends, and empty rather than null when nothing matches.
		/// </summary>
		private async Task<List<FtSales>> GetQbCreditMemosAsync(DateTime fromDate, DateTime toDate)
		{
			const string sql = "SELECT total_withtax, total_taxable, total_nontaxable, jurisdict, eveid, eve_date, "
			                   + "prop_name, taxid, cusid, cus_name, taxable, originalAmount "
			                   + "FROM vwTaxByJurisdiction4 WHERE status = 'C' AND originalAmount is not null AND "
			                   + "total_withtax <> originalAmount AND ISNULL(IsHandled, 0) = 0 AND eve_date BETWEEN @FromDate AND @ToDate";

			var util = new Utility();
			var result = await util.GetDataSetSQLAsync(null, sql, "ExportSales", CommandType.Text,
				new SqlParameter("@FromDate", fromDate), new SqlParameter("@ToDate", toDate));

			var list = new List<FtSales>();
			if (result.Tables.Count > 0 &&
				result.Tables[0].Rows.Count > 0)
			{
				list.AddRange(result.Tables[0].Rows.Cast<DataRow>()
					.Select(row => new FtSales
					{
						cus_name = row.Field<string>("cus_name").TrimOrDefault(),
						cusid = row.Field<int?>("cusid").GetValueOrDefault(),
						eveid = row.Field<int?>("eveid").GetValueOrDefault(),
						eve_date = row.Field<DateTime?>("eve_date"),
						jurisdict = row.Field<string>("jurisdict").TrimOrDefault(),
//ReSharper disable once PossibleInvalidOperationException
						RevenueChangeAmount = row.Field<decimal?>("originalAmount").GetValueOrDefault() - row.Field<decimal?>("total_withtax").GetValueOrDefault(),
						prop_name = row.Field<string>("prop_name").TrimOrDefault(),
						taxable = row.Field<string>("taxable").TrimOrDefault(),
						taxid = row.Field<string>("taxid").TrimOrDefault(),
						total_nontaxable = row.Field<decimal?>("total_nontaxable").GetValueOrDefault(),
						total_revcode = Math.Round(row.Field<decimal?>("total_withtax").GetValueOrDefault()),
						total_taxable = row.Field<decimal?>("total_taxable").GetValueOrDefault()
					})
					.Where(i => i.RevenueChangeAmount != 0.00M)
					.ToList());
			}
			return list;
		}

		/// <summary>
		/// Without an event ID the file is QbCreditMemo.csv; event 42 gives QbCreditMemo_42.csv,
		/// and a later export with the same name replaces it.
		/// </summary>
		private async Task<ProcessResult> ExportQbCreditMemoDataAsync(List<FtSales> list, int? eventId)
		{
			var result = new ProcessResult { Success = true };
			try
			{
				if (_fileStoragePath.IsNotEmpty())
				{
					string eventAddition = eventId.HasValue ? $"_{eventId}" : string.Empty;
					var filename = Path.Combine(_fileStoragePath, "QbCreditMemo" + eventAddition +".csv");
					var res = await WriteQbCreditMemoExportFileAsync(filename, list);
					if (res.IsEmpty())
					{
						result.Message = $"File {filename} created.";
					}
					else
					{
						result.Message = res;
						result.Success = false;
					}
				}
				else
				{
					result.Message = "Undefined file storage location";
					result.Success = false;
				}
			}
			catch (Exception e)
			{
				result.Message = $"Unable to perform export:{Environment.NewLine}{e}";
				result.Success = false;
			}
			return result;
		}

		/// <summary>
		/// Writes the 13-column memo file. Original Event ID holds eveid unchanged, and Event ID
		/// appends the month and day from Utility.Now as MMdd, so event 1234 with MMdd 0305 becomes
		/// 12340305. Change Date is that same current day in short date format.
		/// </summary>
		private async Task<string> WriteQbCreditMemoExportFileAsync(string filename, List<FtSales> list)
		{
			try
			{
				using (var outfile = File.CreateText(filename))
				{
					outfile.WriteLine("Customer Name,Customer ID,Original Event ID,Event ID,Event Date,Change Date,Item Name,Item Revenue Change,Total Taxable Sales,Total NonTaxable Sales,Sales Tax Code,Tax Exempt Number,Jurisdiction");

					foreach (var transaction in list)
					{
						// Same tax code rule as the sales file: nontaxable above zero gives Non,
						// taxable Y gives Tax, anything else Error.
						var taxing = transaction.total_nontaxable > 0 ? "Non" : transaction.taxable.Equals("Y", StringComparison.CurrentCultureIgnoreCase) ? "Tax" : "Error";
						await outfile.WriteLineAsync(
							$"\"{transaction.cus_name}\",{transaction.cusid},{transaction.eveid},{transaction.eveid}{Utility.Now:MMdd},{transaction.eve_date:d},{Utility.Now:d},\"{transaction.prop_name}\",{transaction.RevenueChangeAmount},{transaction.total_taxable},{transaction.total_nontaxable},{taxing},\"{transaction.taxid}\",\"{transaction.jurisdict}\"");

					}
				}
				// The file is opened only after the writer is closed, and only when the export
				// directory flag is false.
				if (!_exportDirectoryExists)
				{
					System.Diagnostics.Process.Start(filename);
				}
				return null;
			}
			catch (Exception e)
			{
				// The error text goes back to ExportQbCreditMemoDataAsync, which stores it in the
				// result with Success false.
				return "Unable to write Credit Memo Export File." + Environment.NewLine + e.Message;
			}
		}
	}
}
