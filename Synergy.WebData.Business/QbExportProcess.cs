/*
 * Exports event sales, cash receipts and customer records for QuickBooks. ProcessAsync picks a
 * path by export type. Sales and payments are read for one event, written as CSV files under the
 * configured storage path and, on the async path, passed to an external importer launched with a
 * map file named in app settings. Customers are written to a tab-separated IIF file. Writers
 * report failure as a returned message string, which callers turn into a ProcessResult; sales
 * events are marked exported and given a new status only after the export step reports success,
 * while synchronous twins write the file and return its path without starting the importer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class QbExportProcess : mmBusinessProcess
    {
        private const string PaymentQuery = "SELECT BillingCustomerName, evb_recvdate, eveid, evb_method, evb_amount, evb_checknum, eve_date, evb_type, evb_cardtype, note FROM vwEvent_Billing WHERE evb_type <> 'D' AND eveid = @EventId";

        private readonly EventBilling _eventBilling;
        private readonly Event _event;
        private readonly Accounting _accountingController;
        /// <summary>
        /// Folder that every export file is written into. When it is empty, the sales and payment
        /// exports return 'Undefined file storage location', and the customer export returns
        /// success with no file and no message.
        /// </summary>
        private readonly string _fileStoragePath;
        /// <summary>
        /// When false, each CSV writer passes the finished file to Process.Start after closing it,
        /// so the file is opened locally. When true, nothing is launched.
        /// </summary>
        private readonly bool _exportDirectoryExists;

        /// <summary>
        /// Creates its own business objects and registers them with the base process through
        /// RegisterBizObj. The as casts leave a field null if registration hands back some other
        /// type.
        /// </summary>
        public QbExportProcess( string fileStoragePath , bool exportDirectoryExists )
        {
            _eventBilling = RegisterBizObj( new EventBilling ()) as EventBilling;
            _event = RegisterBizObj( new Event () ) as Event;
            _accountingController = new Accounting();
            _fileStoragePath = fileStoragePath;
            _exportDirectoryExists = exportDirectoryExists;
        }

        /// <summary>
        /// Takes business objects that are already set up, so the caller owns their setup; the
        /// storage path and launch flag are used as given.
        /// </summary>
        public QbExportProcess ( EventBilling eventBilling , Event eventBo, Accounting accounting , string fileStoragePath , bool exportDirectoryExists )
        {
            _eventBilling = eventBilling;
            _event =eventBo;
            _accountingController = accounting;
            _fileStoragePath = fileStoragePath;
            _exportDirectoryExists = exportDirectoryExists;
        }

        /// <summary>
        /// Writes to the OS temp folder and sets the launch flag to true, so no written file is
        /// opened with Process.Start.
        /// </summary>
        public QbExportProcess(EventBilling eventBilling, Event eventBo, Accounting accounting)
        {
            _eventBilling = eventBilling;
            _event = eventBo;
            _accountingController = accounting;
            _fileStoragePath = Path.GetTempPath();
            _exportDirectoryExists = true;
        }

        /// <summary>
        /// Dispatches on the export type and returns a failed result for any type without a
        /// handler. Only sales has an exportability check; cash receipts and customers go straight
        /// to export.
        /// </summary>
        public async Task<ProcessResult> ProcessAsync( int eventId , AccountingExportType type )
        {
            var rResult = new ProcessResult { Success = true };

            switch (type)
            {
                case AccountingExportType.Sales: // Export to the file
                    
                    // Events that fail this check stop here with Success false and nothing
                    // written. Per the message below, that means a non-exportable status or an
                    // event that was already exported.
                    if ( _event.IsExportable( eventId ) )
                    {
                        var list = await GetQbSalesDataAsync( eventId );
                        // Replaces the default success result with whatever the export reports.
                        rResult = await ExportSalesDataAsync(list, eventId);
                    }
                    else
                    {
                        rResult.Message = "This event's sales data cannot be exported. This is due to either having an event status that is not exportable or the event has already been exported";
                        rResult.Success = false;
                    }
                    return rResult;

                case AccountingExportType.CashReceipts: // Export the export file
                    // A null or empty payment list is turned into a failed result by
                    // ExportCashReceiptsDataAsync.
                    var receipts = await GetQbReceivedPaymentsAsync( eventId );
                    return await ExportCashReceiptsDataAsync( receipts, eventId );

                case AccountingExportType.Customer:
                    // The customer export does not use eventId.
                    var customers = await GetQbCustomers();
                    return await ExportQbCustomersAsync( customers );

                // CreditMemo has no handler and shares the default failure.
                case AccountingExportType.CreditMemo:
                default:
                    rResult.Message = "Undefined export type";
                    rResult.Success = false;
                    return rResult;
            }
        }

        #region Sales

        private async Task<List<QbSales>> GetQbSalesDataAsync( int eventId )
        {
            // Runs the synchronous data fetch on a thread-pool thread so the caller can await it.
            return await Task.Run(()=> _eventBilling.GetQbSalesExportData( eventId ));
        }

        /// <summary>
        /// Async sales path: writes the CSV and launches the importer, and only if that returns no
        /// error marks each distinct event in the list as exported and sets its status from the
        /// EventEditQBExportStatus setting. A null or empty list is a success with nothing written.
        /// Any returned error text becomes the failed result's message.
        /// </summary>
        public async Task<ProcessResult> ExportSalesDataAsync( List<QbSales> sales , int? eventId = null )
        {
            var msg = new ProcessResult {Success = true};

            if ( sales != null && sales.Any() ) // There is sales to export so lets export it.
            {
                // This holds an error text rather than a file: it is empty when the file was
                // written and the importer started.
                var exportFile = await ExportQbSalesDataAsync( sales, eventId );
                if ( exportFile.IsEmpty() )
                {
                    // Mark each individual event as exported
                    var exportStatus = Utility.GetAppSetting( "EventEditQBExportStatus" );

                    // Mark the event as Exported -- If Successful
                    foreach ( int eventid in sales.Select( s => s.eveid ).Distinct() )
                    {
                        // Marking and status change happen once per event. For example, rows for
                        // events 5, 5 and 7 mark 5 once and 7 once because of Distinct.
                        _event.MarkEventAsExported( eventid );
                        _event.SetEventStatus( eventid , exportStatus );
                        var logMessage = $"Exported QB sales, marked the event as exported and updated the status to {exportStatus}";
                        var logId = eventid;
                        // The message reaches the logger as a delegate that returns the prebuilt
                        // text.
                        this.Log().WriteDebug( new LogPropertyBag { DataId = logId , DataType = _event, Message = () => logMessage} );
                    }
                    // The success message replaces the default one.
                    msg.Message = $"Exported QB sales, marked the events as exported and updated their status to {exportStatus}";
                }
                else
                {
                    msg.Message = exportFile; // Error Message
                    msg.Success = false;
                }
                
            }
            else
            {
                //There is no sales data to export.
                msg.Message = "There is no sales data to export";
                // An empty list counts as success here, while the cash receipts path treats no
                // rows as a failure.
                msg.Success = true;
            }
            return msg;
        }

        /// <summary>
        /// Builds the per-event file name, rewrites jurisdictions in place, writes the CSV and then
        /// launches the importer with the invoice map file. Returns nothing on full success and an
        /// error text otherwise.
        /// </summary>
        private async Task<string> ExportQbSalesDataAsync(List<QbSales> list, int? eventId)
        {
            try
            {
                if (_fileStoragePath.IsNotEmpty())
                {
                    // eventId 42 gives PsSales_42.csv, and no id gives PsSales.csv. The name is
                    // fixed per event, so File.CreateText overwrites an earlier export of the same
                    // event.
                    var fileSuffix = eventId.HasValue ? $"_{eventId}" : string.Empty;
                    var filename = Path.Combine(_fileStoragePath, "PsSales" + fileSuffix + ".csv");

                    // Change Jurisdiction value base off Delivery State and taxable
                    FixJurisdictionForExport(list);

                    // The jurisdiction rewrite has to run before this write, because the writer
                    // copies jurisdict straight into each row.
                    var error = await WriteQbSalesExportFileAsync( filename, list );

                    if ( error.IsEmpty() )
                    {
                        // Process.Start does not wait for the importer, so a null return only
                        // means it launched, not that QuickBooks accepted the file.
                        return StartQuickBooksImport(filename, "Invoice", 
                            Utility.GetAppSetting("QuickbooksImportInvoiceMapFile" ) );
                    }
                    return error; 
                }
                return "Undefined file storage location";
            }
            catch (Exception ex)
            {
                // ex is formatted with its full text, stack trace included.
                return $"Unable to perform export:{Environment.NewLine}{ex}";
            }
        }

        /// <summary>
        /// Call from the Web
        /// </summary>
        public ProcessResult ExportSalesData( List<QbSales> sales , int? eventId = null )
        {
            // Web path with the same marking rules as ExportSalesDataAsync. The file is only
            // written, never imported, and on success the message is the written file's full path.
            var msg = new ProcessResult { Success = true };

            if ( sales != null && sales.Any() ) // There is sales to export so lets export it.
            {
                // Returns a ProcessResult rather than an error string: success is read from
                // Success and the path from Message.
                var exportFile = ExportQbSalesData( sales, eventId );
                if ( exportFile.Success )
                {
                    // Mark each individual event as exported
                    var exportStatus = Utility.GetAppSetting( "EventEditQBExportStatus" );

                    // Mark the event as Exported -- If Successful
                    foreach ( var eventid in sales.Select( s => s.eveid ).Distinct() )
                    {
                        _event.MarkEventAsExported( eventid );
                        _event.SetEventStatus( eventid, exportStatus );

                        var logMessage = $"Exported QB sales, marked the event as exported and updated the status to {exportStatus}";
                        var logId = eventid;
                        this.Log().WriteDebug(new LogPropertyBag { DataId = logId, DataType = _event, Message = () => logMessage });

                    }
                    msg.Message = exportFile.Message;
                }
                else
                {
                    msg.Message = exportFile.Message; // Error Message
                    msg.Success = false;
                }
                
            }
            else
            {
                //There is no sales data to export.
                msg.Message = "There is no sales data to export";
                msg.Success = true;
            }
            return msg;
        }

        /// <summary>
        /// Same steps as the async export, but without launching the importer. The path is returned
        /// in Message on success.
        /// </summary>
        private ProcessResult ExportQbSalesData(List<QbSales> list, int? eventId)
        {
            var rResult = new ProcessResult { Success = true };

            try
            {

                if (_fileStoragePath.IsNotEmpty())
                {
                    var fileSuffix = eventId.HasValue ? $"_{eventId}" : string.Empty;
                    // For eventId 42 the name is QbSales_42, then the current UTC time as a
                    // Windows file-time number, then .csv, so each call creates a new file instead
                    // of overwriting.
                    var filename = Path.Combine(_fileStoragePath, $"QbSales{fileSuffix}{DateTime.UtcNow.ToFileTime()}.csv");

                    // Change Jurisdiction value base off Delivery State and taxable
                    FixJurisdictionForExport(list);

                    var error = WriteQbSalesExportFile(filename, list);

                    if (error.IsEmpty())
                        rResult.Message = filename;
					else
					{
						rResult.Success = false;
						rResult.Message = error;
					}
				}
                else
                {
	                rResult.Success = false;
	                rResult.Message = "Undefined file storage location";
                }
            }
            catch (Exception ex)
            {
	            rResult.Success = false;
	            rResult.Message = $"Unable to perform export:{Environment.NewLine}{ex}";
            }
            return rResult;
        }

        /// <summary>
        /// Rewrites jurisdict in place on the caller's QbSales objects for deliveries to MD, DC or
        /// VA. It picks the taxed label when total_taxable is above zero and the non-taxable label
        /// otherwise; other states keep their existing jurisdict. Matching is exact and
        /// case-sensitive, so 'md' is left alone. Example: DeliveryState VA with total_taxable 0
        /// becomes 'VA Non Taxable'.
        /// </summary>
        private void FixJurisdictionForExport( IEnumerable<QbSales> list )
        {
            foreach (QbSales sale in list)
            {
                if (sale.DeliveryState == "MD")
                {
                    if( sale.total_taxable > 0 ) sale.jurisdict = "MD Sales Tax-6%";
                    else sale.jurisdict = "MD Non Taxable";
                }
                else if (sale.DeliveryState == "DC")
                {
                    if (sale.total_taxable > 0) sale.jurisdict = "DC Sales Tax-6%";
                    else sale.jurisdict = "DC Non Taxable";
                }
                else if (sale.DeliveryState == "VA")
                {
                    if (sale.total_taxable > 0) sale.jurisdict = "VA Sales Tax-6%";
                    else sale.jurisdict = "VA Non Taxable";
                }
            }
        }


        /// <summary>
        /// Writes a header and one comma-separated row per sale. Free-text fields are wrapped in
        /// double quotes; ids, amounts and the current culture's short date from {eve_date:d} are
        /// written bare. Returns null on success or an error text, so exceptions do not escape.
        /// </summary>
        private async Task<string> WriteQbSalesExportFileAsync(string filename, IEnumerable<QbSales> list)
        {
            try
            {
                using (var writer = File.CreateText(filename))
                {
                    var columns = "Customer Name,Customer ID,Event ID,Event Date,Item Name,Item Revenue," +
                                  "Total Taxable Sales,Total NonTaxable Sales,Sales Tax Code,Tax Exempt Number,Jurisdiction";
                    columns += ",Customer Bill Name,Customer Bill Name 2,Billing Contact,Billing Address 1,Billing Address 2,Billing City" +
                               ",Billing State,Billing Zip,Billing Country,Billing Phone,Billing Email";
                    columns += ",Delivery Address 1,Delivery Address 2,Delivery City,Delivery State,Delivery Zip,Delivery Country,Acct Export";
                    writer.WriteLine( columns );
                    foreach (QbSales s in list)
                    {
                        // Tax code precedence: any non-taxable amount wins, so total_nontaxable 10
                        // gives Non even when taxable is Y. Otherwise taxable Y in any case gives
                        // Tax and anything else gives Error. A null taxable throws here, and the
                        // catch reports it as a write error.
                        var taxCode = s.total_nontaxable > 0 ? "Non" : ( s.taxable.Equals( "Y", StringComparison.CurrentCultureIgnoreCase ) ? "Tax" : "Error" );

                        // The 29 values built here must stay in the same order as the 29 header
                        // columns above.
                        var rows = $"\"{s.cus_name}\",{s.cusid},{s.eveid},{s.eve_date:d},\"{s.prop_name}\",{s.total_revcode},{s.total_taxable},{s.total_nontaxable}," +
                                   $"{taxCode},\"{s.taxid}\",\"{s.jurisdict}\"";

                        rows += ",\"" + s.CusName + "\",\"" + s.Cus2Name + "\",\"" + s.Contact + "\",\"" + s.Address1 + "\",\"" + s.Address2 + "\",\"" + s.City + "\"" +
                                ",\"" + s.State + "\",\"" + s.ZipCode + "\",\"" + s.Country + "\",\"" + s.Phone + "\",\"" + s.Email + "\"";

                        rows += ",\"" + s.DeliveryAddress1 + "\",\"" + s.DeliveryAddress2 + "\",\"" + s.DeliveryCity + "\",\"" + s.DeliveryState + "\",\"" + s.DeliveryZipCode + "\",\"" + s.DeliveryCountry + "\",\"" + s.AcctExport + "\"";
                        await writer.WriteLineAsync( rows );
                    }
                }
                // The using block has already closed the file, so the copy that gets opened is
                // complete.
                if ( !_exportDirectoryExists)
                    Process.Start(filename);
                return null;
            }
            catch (Exception ex)
            {
                return "Unable to write Sales Export File: " + ex.Message;
            }

        }

        /// <summary>
        /// Synchronous twin of WriteQbSalesExportFileAsync with identical columns and tax-code
        /// rule; a layout change has to be made in both.
        /// </summary>
        private string WriteQbSalesExportFile(string filename, IEnumerable<QbSales> list)
        {
            try
            {
                using (StreamWriter writer = File.CreateText(filename))
                {
                    var columns = "Customer Name,Customer ID,Event ID,Event Date,Item Name,Item Revenue," +
                                   "Total Taxable Sales,Total NonTaxable Sales,Sales Tax Code,Tax Exempt Number,Jurisdiction";
                    columns += ",Customer Bill Name,Customer Bill Name 2,Billing Contact,Billing Address 1,Billing Address 2,Billing City" +
                                  ",Billing State,Billing Zip,Billing Country,Billing Phone,Billing Email";
                    columns += ",Delivery Address 1,Delivery Address 2,Delivery City,Delivery State,Delivery Zip,Delivery Country,Acct Export";
                    writer.WriteLine(columns);
                    foreach (QbSales s in list)
                    {
                        var taxCode = s.total_nontaxable > 0 ? "Non" : ( s.taxable.Equals( "Y", StringComparison.CurrentCultureIgnoreCase ) ? "Tax" : "Error" );

                        string rows = $"\"{s.cus_name}\",{s.cusid},{s.eveid},{s.eve_date:d},\"{s.prop_name}\"," +
                                  $"{s.total_revcode},{s.total_taxable},{s.total_nontaxable},{taxCode},\"{s.taxid}\",\"{s.jurisdict}\"";

                        rows += ",\"" + s.CusName + "\",\"" + s.Cus2Name + "\",\"" + s.Contact + "\",\"" + s.Address1 + "\",\"" + s.Address2 + "\",\"" + s.City + "\"" +
                                ",\"" + s.State + "\",\"" + s.ZipCode + "\",\"" + s.Country + "\",\"" + s.Phone + "\",\"" + s.Email + "\"";

                        rows += ",\"" + s.DeliveryAddress1 + "\",\"" + s.DeliveryAddress2 + "\",\"" + s.DeliveryCity + "\",\"" + s.DeliveryState + "\",\"" + s.DeliveryZipCode + "\",\"" + s.DeliveryCountry + "\",\"" + s.AcctExport + "\"";

                        writer.WriteLine( rows );
                    }
                }
                if ( !_exportDirectoryExists)
                    Process.Start(filename);
                return null;
            }
            catch (Exception ex)
            {
                return "Unable to write Sales Export File: " + ex.Message;
            }
        }

        #region Cash Receipts / Payments

        /// <summary>
        /// Runs PaymentQuery for one event and maps each row. Strings go through TrimOrDefault, a
        /// null amount or event id becomes 0, and dates stay nullable. Returns null, not an empty
        /// list, when the query gives no rows.
        /// </summary>
        private async Task<List<FtReceivedPayments>> GetQbReceivedPaymentsAsync( int eventId)
        {
            var utility = new Utility();
            var ds = await utility.GetDataSetSQLAsync(null, PaymentQuery, "ExportPayments", 
                                                      CommandType.Text, new SqlParameter("@EventId", eventId));
            List<FtReceivedPayments> list = null;
            // Checks both that a table exists and that it has rows before reading Tables[0].
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                list = ds.Tables[0].Rows.Cast<DataRow>().Select(row => new FtReceivedPayments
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
        /// Unlike the sales path, null or empty receipts are a failure, and
        /// GetQbReceivedPaymentsAsync yields null for an event with no payments.
        /// </summary>
        public async Task<ProcessResult> ExportCashReceiptsDataAsync( List<FtReceivedPayments> receipts , int? eventId = null )
        {
            if ( receipts != null && receipts.Any() )
                return await ExportQbReceivedPaymentsDataAsync( receipts , eventId );

            return new ProcessResult { Message = "There are no cash receipts to export" , Success = false };
        }

        /// <summary>
        /// Web twin: writes the file only and reports its path, without starting the importer.
        /// </summary>
        public ProcessResult ExportCashReceiptsData( List<FtReceivedPayments> receipts , int? eventId = null )
        {
            if ( receipts != null && receipts.Any() )
                return ExportQbReceivedPaymentsData( receipts , eventId );

            return new ProcessResult { Message = "There are no cash receipts to export" , Success = false };
        }

        /// <summary>
        /// Writes PsPayments_{eventId}.csv and then launches the importer with the payment map
        /// file. The message starts as 'File ... created.' and gains either an import note or the
        /// launch error; a launch error sets Success false even though the file exists.
        /// </summary>
        private async Task<ProcessResult> ExportQbReceivedPaymentsDataAsync( List<FtReceivedPayments> list , int? eventId )
        {
            var rResult = new ProcessResult { Success = true };

            try
            {

                if ( _fileStoragePath.IsNotEmpty() )
                {
                    // A null eventId yields PsPayments_.csv. The name is fixed per event, so a
                    // rerun overwrites the earlier file.
                    var filename = Path.Combine( _fileStoragePath , $"PsPayments_{eventId}.csv" );

                    var error = await WriteQbPaymentsExportFileAsync( filename , list );

                    if ( error.IsEmpty() )
                    {
                        rResult.Message = "File " + filename + " created.";

                        error = StartQuickBooksImport(filename, "Receive Payment",
                            Utility.GetAppSetting("QuickbooksImportPaymentMapFile"));

                        if ( error.IsEmpty() )
                            rResult.Message += " And imported into Quickbooks.";
                        else
                        {
                            rResult.Message += Environment.NewLine + error;
                            rResult.Success = false;
                        }
                    }
                    else
                    {
                        rResult.Message = error;
                        rResult.Success = false;
                    }
                }
                else
                {
                    rResult.Message = "Undefined file storage location";
                    rResult.Success = false;
                }
            }
            catch ( Exception ex )
            {
                rResult.Message = $"Unable to perform export:{Environment.NewLine}{ex}";
                rResult.Success = false;
            }

            return rResult;
        }

        /// <summary>
        /// Synchronous twin without the importer. On success Message is the file's full path.
        /// </summary>
        private ProcessResult ExportQbReceivedPaymentsData(List<FtReceivedPayments> list, int? eventId)
        {
            var rResult = new ProcessResult { Success = true };

            try
            {
                if (_fileStoragePath.IsNotEmpty())
                {
                    var filename = Path.Combine(_fileStoragePath, $"PsPayments_{eventId}.csv");

                    var error = WriteQbPaymentsExportFile(filename, list);

                    if (error.IsEmpty())
                        rResult.Message = filename;
                    else
                    {
                        rResult.Message += Environment.NewLine + error;
                        rResult.Success = false;
                    }
                }
                else
                {
                   
	                rResult.Message = "Undefined file storage location";
	                rResult.Success = false;
                }
            }
            catch ( Exception ex )
            {
	            rResult.Message = $"Unable to perform export:{Environment.NewLine}{ex}";
	            rResult.Success = false;
            }
            return rResult;
        }

        /// <summary>
        /// Writes the payments header and one row per receipt. The amount uses the current
        /// culture's currency format and is quoted because that format can hold a group separator,
        /// so 1234.5 may print as "$1,234.50" under en-US. A null date prints as an empty field.
        /// </summary>
        private async Task<string> WriteQbPaymentsExportFileAsync( string filename , List<FtReceivedPayments> list )
        {
            try
            {
                using ( var writer = File.CreateText( filename ) )
                {
                    writer.WriteLine( "Customer Name,Rec'v Date,Event ID,Payment,Amount,Check #,Event Date,Type,Card Type,Notes" );
                    foreach ( var item in list )
                    {
                        await writer.WriteLineAsync( $"\"{item.cus_name}\",{item.evb_recvdate:d},{item.eveid},{item.evb_method}," +
                                                     $"\"{item.evb_amount:c}\",{item.evb_checknum},{item.eve_date:d},{item.evb_type},{item.evb_cardtype}," +
                                                     $"\"{item.note}\"" );
                    }
                }
                if ( !_exportDirectoryExists )
                    Process.Start( filename );
                return null;
            }
            catch ( Exception ex )
            {
                return "Unable to write Payments Export File." + Environment.NewLine + ex.Message;
            }
        }

        /// <summary>
        /// Synchronous twin of WriteQbPaymentsExportFileAsync, with the same columns and
        /// formatting.
        /// </summary>
        private string WriteQbPaymentsExportFile(string filename, List<FtReceivedPayments> list)
        {
            try
            {
                using (StreamWriter writer = File.CreateText(filename))
                {
                    writer.WriteLine("Customer Name,Rec'v Date,Event ID,Payment,Amount,Check #,Event Date,Type,Card Type,Notes");
                    foreach(var item in list)
                    {
                        writer.WriteLine($"\"{item.cus_name}\",{item.evb_recvdate:d},{item.eveid},{item.evb_method}," +
                                         $"\"{item.evb_amount:c}\",{item.evb_checknum},{item.eve_date:d},{item.evb_type},{item.evb_cardtype}," +
                                         $"\"{item.note}\"");
                    }
                }
                if (!_exportDirectoryExists)
                    Process.Start(filename);
                return null;
            }
            catch (Exception ex)
            {
                return "Unable to write Payments Export File." + Environment.NewLine + ex.Message;
            }
        }

        #endregion

        /// <summary>
        /// Launches the importer named by the QuickBooksImporterFileName setting with autorun,
        /// hidden and comma-delimiter switches, the quoted text file path, the map file and the
        /// transaction type. Returns null once the process starts; the import itself is not
        /// awaited, so its outcome is not seen here.
        /// </summary>
        private string StartQuickBooksImport(string fileName, string type, string mapFile)
        {
            // Declared outside the try so the catch can name the program in its message, if the
            // setting was read before the failure.
            string app = null;
            try
            {
                app = Utility.GetAppSetting("QuickBooksImporterFileName");
                string args = "/AUTORUN /HIDE /TEXT_FILE=\"" + fileName + "\" /DELIMITER=Comma /MAP_FILE=" + mapFile +
                              " /TXN_TYPE=" + type;
                Process.Start(app, args);
                return null;
            }
            catch (Exception ex)
            {
                return $"Unable to execute QuickBooks Importer: {app}{Environment.NewLine}{ex}";
            }
        }

        #endregion

        #region Customers Export methods
        /// <summary>
        /// Passes an empty string as the filter to the accounting controller's customer view query.
        /// </summary>
        private async Task<List<QuickBooksCustomerExportView>> GetQbCustomers()
        {
            return await _accountingController.GetQuickBooksCustomerExportViewsAsync( string.Empty );
        }


        /// <summary>
        /// Writes QBCustomer.IIF as a tab-separated file: a !CUST header row, then one row per
        /// customer in the same 25-field order. Customers are marked exported only after the writer
        /// closes without error. An exception anywhere, including the marking call, gives a failed
        /// result with the full exception message.
        /// </summary>
        private async Task<ProcessResult> ExportQbCustomersAsync( IEnumerable<QuickBooksCustomerExportView> customers )
        {
            var result = new ProcessResult { Success = true };

            if ( _fileStoragePath.IsNotEmpty() )
            {
                // The name is fixed, so each run overwrites the previous customer file.
                var filename = Path.Combine(_fileStoragePath, "QBCustomer.IIF");
                try
                {
                    using ( var writer = File.CreateText( filename ) )
                    {
                        await writer.WriteLineAsync( "!CUST\tNAME\tBADDR1\tBADDR2\tBADDR3\tBADDR4\tBADDR5\tPHONE1\tPHONE2\tFAXNUM\tEMAIL\tCONT1\tCONT2\tCTYPE\tTERMS\tTAXABLE\tREP\tNOTEPAD"
                                                     + "\tSALUTATION\tCOMPANYNAME\tFIRSTNAME\tMIDINIT\tLASTNAME\tCUSTFLD1\tCUSTFLD2" );
                        foreach ( var c in customers )
                        {
                            if ( c.Baddr4.IsEmpty() )
                            {
                                c.Baddr4 = c.Baddr5;
                                c.Baddr5 = string.Empty;
                            }
                            // Carriage returns, line feeds and tabs in the note become spaces,
                            // since any of them would split the row or shift later fields. A null
                            // note throws here and is reported through the catch.
                            c.NotePad = c.NotePad.Replace( '\r' , ' ' ).Replace( '\n' , ' ' ).Replace( '\t' , ' ' );
                            await writer.WriteLineAsync( c.Cust + "\t" + c.Name + "\t" + c.Baddr1 + "\t" + c.Baddr2 + "\t" + c.Baddr3 + "\t" + c.Baddr4 + 
                                                         "\t" + c.Baddr5 + "\t" + c.Phone1 + "\t" + c.Phone2 + "\t" + c.FaxNum + "\t" + c.Email + "\t" + 
                                                         c.Cont1 + "\t" + c.Cont2 + "\t" + c.Ctype + "\t" + c.Terms + "\t" + c.Taxable + "\t" + c.Rep + 
                                                         "\t" + c.NotePad + "\t" + c.Salutation + "\t" + c.CompanyName + "\t" + c.FirstName + 
                                                         "\t" + c.MidInit + "\t" + c.LastName + "\t" + c.CustFld1 + "\t" + c.CustFld2 );
                        }
                    }
                    // Runs after the using block has closed the file, so customers are marked only
                    // when the whole file was written.
                    await _accountingController.MarkCustomersAsExportedAsync();
                    result.Message = "File " + filename + " successfully created and they were marked as exported";
                }
                catch ( Exception ex )
                {
                    result.Success = false;
                    result.Message = "Exception while exporting the Customer Export File.\n" + Utility.GetFullExceptionMessage( ex );
                }
            }
            return result;

        }

        #endregion
    }
}
