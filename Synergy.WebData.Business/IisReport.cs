/*
 * Produces report output with the Microsoft ReportViewer WebForms control. It either renders a
 * local RDLC definition fed by SQL queries, hands the report to a remote SSRS server, or writes
 * one query's rows as CSV. A public generation call first initializes the report. That step loads
 * the report row by name into _webReport and turns its comma-separated parameter names into empty
 * entries in ReportParameters. For local reports it also writes the main and subreport RDLC files
 * to disk. The caller's SetReportParameters callback runs next, so values for those keys can be
 * set before they are substituted into SQL or sent to the server. Rendering then relies on the
 * state that initialization left behind: _reportViewer, _reportType, _useDefault and the loaded
 * entity. Most failures are collected as text in ReportError rather than thrown, and a generation
 * call that finishes without an exception writes a row to the ReportLog table.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Not thread-safe per instance: every generation call replaces the viewer, parameters, error
    /// text and Filename held in fields, so one instance should build one report at a time.
    /// </summary>
    public class IisReport
    {
        /// <summary>
        /// Output kinds. GenerateReport accepts only PDF, Excel, Word and CSV; Printer and
        /// ReportViewer are handled only inside RenderReport, and ReportServer only affects the
        /// initialization and server checks.
        /// </summary>
        public enum ReportFormat
        {
            PDF,
            Excel,
            Printer,
            ReportViewer,
            ReportServer,
            Word,
            CSV
        };

        private readonly WebReport _webReport;
        private readonly Utility _utility;
        private readonly AppSetting _appSetting;
        /// <summary>
        /// Replaced with a new viewer on every initialization. Every later step (data sources,
        /// server setup, rendering, page settings) reads this field, so those steps must run after
        /// initialization.
        /// </summary>
        private Microsoft.Reporting.WebForms.ReportViewer _reportViewer;
        private string _databaseKey;
        /// <summary>
        /// When true, server reports are resolved under the SSRSDefaultReports folder instead of
        /// SSRSReportFolder. GenerateReport sets it to true when it retries after an rsItemNotFound
        /// error.
        /// </summary>
        private bool _useDefault;
        private string _fileStoragePath;
        /// <summary>
        /// Set by initialization. RenderReport switches on this value to choose the output type.
        /// </summary>
        private ReportFormat _reportType;
        /// <summary>
        /// Lazily filled cache of printer names, read only through InstalledPrinters.
        /// </summary>
        private List<string> _installedPrinters;

        public NameValueCollection ReportParameters { get; set; }
        /// <summary>
        /// Accumulates messages with += during a run and is cleared again at the start of each
        /// generation. Callers should check it whenever a method returns null or an empty array.
        /// </summary>
        public string ReportError { get; set; }
        /// <summary>
        /// Set only by WriteReportToFile after a successful write, and reset to null by
        /// initialization.
        /// </summary>
        public string Filename { get; private set; }
        public PrinterPropertyBag PrinterPropertyBag { get; set; }


        /// <summary>
        /// The first read enumerates the printers installed on the server machine; later reads
        /// return the same cached list.
        /// </summary>
        public List<string> InstalledPrinters => _installedPrinters ?? (_installedPrinters = GetInstalledPrinters());

        /// <summary>
        /// Falls back to Setup.Values.exp_dir when no path has been set, and keeps that value for
        /// later reads. It is used only for non-temporary output paths.
        /// </summary>
        private string FileStoragePath
        {
            get
            {
                if (_fileStoragePath.IsEmpty())
                    _fileStoragePath = Setup.Values.exp_dir;
                return _fileStoragePath;
            }
        }

        public IisReport()
        {
            _utility = new Utility();
            _webReport = new WebReport();
            _appSetting = new AppSetting();
        }

        /// <summary>
        /// Passes the database key to every helper object so that lookups, stored procedure calls
        /// and settings all read from the same database.
        /// </summary>
        public IisReport(string databaseKey) : this()
        {
            _databaseKey = databaseKey;
            _utility.DatabaseKey = databaseKey;
            _webReport.DatabaseKey = databaseKey;
            _appSetting.DatabaseKey = databaseKey;
        }

        /// <summary>
        /// Returns the rendered file bytes, or null when the format is not accepted, the report is
        /// not found, the callback declines, or an error was recorded. When null comes back,
        /// ReportError holds the reason, except after a declining callback, where it may be empty.
        /// </summary>
        public byte[] GenerateReport(WebReportEntity webReportEntity, ReportFormat reportFormat, SetReportParameters setReportParametersCallback, GetReportFileName getReportFilenameCallback, bool useDefault = false)
        {
            _useDefault = useDefault;
            // Cleared here and again inside InitializeReport, so errors left from an earlier call
            // never leak into this one.
            ReportError = string.Empty;
            if (reportFormat is ReportFormat.PDF or ReportFormat.Excel or ReportFormat.Word or ReportFormat.CSV)
            {
                // Initialization must come first: it creates ReportParameters with the keys the
                // callback is expected to fill.
                if (InitializeReport(webReportEntity.ReportName, reportFormat))
                {
                    // If the callback returns false, the method returns null without rendering or
                    // logging anything.
                    if (setReportParametersCallback(webReportEntity))
                    {
                        try
                        {
                            var reportBytes = new byte[0];
                            switch (reportFormat)
                            {
                                case ReportFormat.PDF:
                                case ReportFormat.Excel:
                                case ReportFormat.Word:
                                    // Server reports are rendered through SSRS. Local reports go
                                    // through CreateReport, which attaches data sources and
                                    // renders with the viewer's LocalReport. The temporary path it
                                    // receives comes from the filename callback combined with the
                                    // system temp folder.
                                    if (webReportEntity.IsReportServerReport)
                                    {
                                        if (SetupRemoteReportServer(webReportEntity, _useDefault))
                                        {
                                            // RenderTemporaryReport catches its own exceptions and
                                            // returns null, so the error text is checked
                                            // immediately after it.
                                            reportBytes = RenderTemporaryReport(webReportEntity, GetRenderingExtension(reportFormat));
                                            if (ReportError.IsNotEmpty())
                                                return null;

                                            if (reportFormat == ReportFormat.PDF)
                                            {
                                                reportBytes = Reporting.CompressPdf.Process(reportBytes);
                                            }
                                        }
                                    }
                                    else
                                        reportBytes = CreateReport(GetFilenameWithPath(webReportEntity, getReportFilenameCallback, true), true);
                                    break;
                                case ReportFormat.CSV:
                                    reportBytes = CreateCsvFile(webReportEntity, GetFilenameWithPath(webReportEntity, getReportFilenameCallback, true), true);
                                    break;
                                default:
                                    reportBytes = null;
                                    break;
                            }
                            // The log row is written even when local rendering returned an empty
                            // array with errors recorded; LogReport then publishes that error
                            // text.
                            LogReport(webReportEntity.WebReportsPk, reportFormat.ToString());
                            return reportBytes;
                        }
                        catch (Exception ex)
                        {
                            // On the retry pass this branch is taken, so the method recurses at
                            // most once.
                            if (_useDefault)
                            {
                                ReportError = Utility.GetFullExceptionMessage(ex);
                                return null;
                            }
                            // An SSRS error saying the report item was not found triggers a second
                            // attempt with useDefault true. That attempt re-initializes the report
                            // and looks it up under the SSRSDefaultReports folder. For example,
                            // with RdlcFile "Sales.rdl" the path changes from SSRSReportFolder +
                            // "/Sales" to SSRSDefaultReports + "/Sales".
                            if (ex.Message.Contains("rsItemNotFound"))
                            {
                                // The retry returns its bytes only when it recorded no error;
                                // otherwise the caller gets null and the retry's error text.
                                var reportBytes = GenerateReport(webReportEntity, reportFormat, setReportParametersCallback, getReportFilenameCallback, true);
                                return ReportError.IsEmpty() ? reportBytes : null;
                            }
                            ReportError = Utility.GetFullExceptionMessage(ex);
                            return null;
                        }
                    }
                }
            }
            return null;
        }


        // GenerateTemporaryPdfReport
        //      Used to create PDF report from Report Server or Report DataSet
        public byte[] GenerateTemporaryPdfReport(WebReportEntity webReportEntity, SetReportParameters setReportParametersCallback, GetReportFileName getReportFilenameCallback, GetRdlcFileName getRdlcFileNameCallback)
        {
            byte[] reportBytes = null;
            try
            {
                // This overload takes the RDLC location from getRdlcFileNameCallback instead of
                // the FormsRDLCpath setting.
                if (InitilizeReport(webReportEntity.ReportName, ReportFormat.PDF, getRdlcFileNameCallback))
                {
                    if (setReportParametersCallback(webReportEntity))
                    {
                        if (webReportEntity.IsReportServerReport)
                        {
                            // _useDefault is not reset here, so it keeps whatever value the last
                            // GenerateReport call left on this instance.
                            if (SetupRemoteReportServer(webReportEntity, _useDefault))
                                reportBytes = CreateTemporaryPdfReport(GetFilenameWithPath(webReportEntity, getReportFilenameCallback, true));
                        }
                        else
                            reportBytes = CreateReport(GetFilenameWithPath(webReportEntity, getReportFilenameCallback, true), true);
                    }
                }
                // Logged as "TempPDF" whenever no exception reached this method, including when
                // initialization or the callback stopped the run early.
                LogReport(webReportEntity.WebReportsPk, "TempPDF");
            }
            catch (Microsoft.Reporting.WebForms.LocalProcessingException ex)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex, ExceptionCommon.AdditionalInfomation("Report", "GenerateTemporaryPdfReport"));
                // Appended rather than assigned, so any RDLC or data source messages recorded
                // earlier in the run are kept ahead of this one.
                ReportError += "There was an error creating the report. The error has been logged.";
            }
            catch (ArgumentException ex)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex, ExceptionCommon.AdditionalInfomation("Report", "GenerateTemporaryPdfReport"));
                ReportError += "There was an error storing the report. The error has been logged.";
            }
            // Whatever reportBytes holds is passed to CompressPdf.Process, including null when
            // initialization or the parameter callback stopped the run.
            return Reporting.CompressPdf.Process(reportBytes);
        }


        /// <summary>
        /// Loads the report row, builds the parameter keys and, for local RDLC reports other than
        /// CSV, points the new viewer at an RDLC file on disk. Returns false when the report name
        /// is unknown or the RDLC file cannot be found or written.
        /// </summary>
        private bool InitializeReport(string reportName, ReportFormat reportFormat)
        {
            _reportType = reportFormat;
            _reportViewer = new Microsoft.Reporting.WebForms.ReportViewer();
            ReportError = string.Empty;
            Filename = null;
            // The returned entity and _webReport.Entity are both read below; the rest of the class
            // takes the report definition from _webReport.Entity.
            var reportEntity = _webReport.GetByReportName(reportName);
            if (reportEntity.HasValues)
            {
                // Keys are built before the caller's parameter callback runs, and are later used
                // for <<key>> substitution and server parameters.
                SetReportParameterKeys();
                // Server reports and CSV output need no RDLC file, so they skip straight to
                // returning whether the row exists.
                if (!reportEntity.IsReportServerReport && reportFormat != ReportFormat.ReportServer && reportFormat != ReportFormat.CSV)
                {
                    // A semicolon marks an explicit list of RDLC files, the first being the main
                    // report. Otherwise the file name and its subreports come from the report's
                    // primary key.
                    var filename = _webReport.Entity.RdlcFile.Contains(";")
                        ? GetRdlcFilenameWithPath(_webReport.Entity.RdlcFile)
                        : GetRdlcFilenameWithPath(_webReport.Entity.WebReportsPk);

                    // An empty name means the main RDLC could not be written from stored data.
                    if (filename.IsEmpty())
                    {
                        ReportError += "Unable to find RDLC file " + _webReport.Entity.RdlcFile;
                        return false;
                    }
                    if (!File.Exists(filename))
                    {
                        ReportError += "File " + filename + " does not exist";
                        return false;
                    }

                    _reportViewer.LocalReport.ReportPath = filename;
                    _reportViewer.LocalReport.EnableHyperlinks = true;
                    _reportViewer.LocalReport.EnableExternalImages = true;

                    // Subreports request their own data through this event while the local report
                    // is rendered.
                    if (reportEntity.UseSubReports)
                        _reportViewer.LocalReport.SubreportProcessing += reportViewer_SubreportProcessing;
                }
            }
            return reportEntity.HasValues;
        }


        /// <summary>
        /// Returns the path of the main RDLC file. A copy stored in the database wins and is
        /// written to disk; otherwise the file is expected under the FormsRDLCpath setting.
        /// Subreport RDLCs are written only when stored, so non-stored ones must already sit beside
        /// the main file.
        /// </summary>
        private string GetRdlcFilenameWithPath(int webReportPk)
        {
            string filename;
            var webReport = new WebReport();
            // Fresh helper objects are used so that this lookup does not replace the entity held
            // in _webReport.
            if (_databaseKey.IsNotEmpty())
                webReport.DatabaseKey = _databaseKey;
            var webReportEntity = webReport.GetByPk(webReportPk);

            var storedFile = new StoredFile();
            if (_databaseKey.IsNotEmpty())
                storedFile.DatabaseKey = _databaseKey;
            // Only the first stored file matching the type "Report" and the name is used.
            var mmBindingList = storedFile.GetByFileTypeFilename("Report", webReportEntity.RdlcFile);
            if (mmBindingList.Count > 0)
            {
                filename = WriteRdlcFile(webReportEntity.RdlcFile, mmBindingList[0].FileData);
            }
            else
            {
                filename = Path.Combine(_appSetting.GetAppSettingValue("FormsRDLCpath", ""), webReportEntity.RdlcFile);
            }

            var subReportEntities = webReport.GetSubReports(webReportPk);
            foreach (var entity in subReportEntities)
            {
                var storedFileReport = storedFile.GetByFileTypeFilename("Report", entity.RdlcFile);
                if (storedFileReport.Count > 0)
                {
                    WriteRdlcFile(entity.RdlcFile, storedFileReport[0].FileData);
                }
            }
            return filename;
        }


        /// <summary>
        /// Each name in the semicolon list is written to disk if it is stored. The first name that
        /// yields a path becomes the main report. For example, with "Main.rdlc;Sub.rdlc" where only
        /// Sub is stored, the result is FormsRDLCpath\Main.rdlc and Sub.rdlc is written out. A
        /// failed write gives an empty path, so a later entry can take the main slot.
        /// </summary>
        private string GetRdlcFilenameWithPath(string rdlcFilenames)
        {
            string filename = null;
            var storedFile = new StoredFile();
            if (_databaseKey.IsNotEmpty())
                storedFile.DatabaseKey = _databaseKey;

            foreach (var rdlcFilename in rdlcFilenames.Split(';'))
            {
                var mmBindingList = storedFile.GetByFileTypeFilename("Report", rdlcFilename);
                if (mmBindingList.Count > 0)
                {
                    var entity = mmBindingList[0];
                    var thePath = WriteRdlcFile(rdlcFilename, entity.FileData);
                    if (filename.IsEmpty())
                        filename = thePath;
                }
                else if (filename.IsEmpty())
                {
                    filename = Path.Combine(_appSetting.GetAppSettingValue("FormsRDLCpath", ""), rdlcFilename);
                }
            }
            return filename;
        }


        /// <summary>
        /// Writes the RDLC bytes into the FormsRDLCpath folder, or into the system temp folder when
        /// that folder does not exist. FileMode.Create overwrites an existing file. An IOException
        /// is recorded in ReportError and yields an empty string, which callers treat as not found.
        /// </summary>
        private string WriteRdlcFile(string rdlcFilename, byte[] filedata)
        {
            var folder = _appSetting.GetAppSettingValue("FormsRDLCpath", "");
            if (!Directory.Exists(folder))
            {
                folder = Path.GetTempPath();
            }

            var path = Path.Combine(folder, rdlcFilename);
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    fs.Write(filedata, 0, filedata.Length);
                }
            }
            catch (IOException ex)
            {
                ReportError += "Unable to write RDLC File: " + ex;
                return string.Empty;
            }
            return path;
        }

        /// <summary>
        /// Public and shaped as DataSet(string), so a report select written as
        /// "C#:GetComparisonReportData(...)" can reach it through the reflection call in
        /// AddReportDataSource.
        /// </summary>
        public DataSet GetComparisonReportData(string reportType)
        {
            return _utility.GetDataSetSP("dbo.usp_GetComparisonReportData", new[] { _utility.CreateSqlParameter("@ReportType", reportType) });
        }

        private static List<string> GetInstalledPrinters()
        {
            var printers = new List<string>();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                printers.Add(printer);
            }
            return printers;
        }

        /// <summary>
        /// True only when exactly one of the report's data sources is a real data query; see
        /// DataSetForCsvReport.
        /// </summary>
        public static bool CanMakeCsvReport(WebReportEntity webReportEntity)
        {
            return DataSetForCsvReport(webReportEntity) > 0;
        }

        private bool InitilizeReport(string reportName, ReportFormat reportFormat, GetRdlcFileName getRdlcFileNameCallback)
        {
            return InitilizeReport(reportName, reportFormat, new Microsoft.Reporting.WebForms.ReportViewer(), getRdlcFileNameCallback);
        }

        /// <summary>
        /// Records the report key, format name, time and current user, then publishes any
        /// accumulated ReportError through the exception manager. Logging happens even for runs
        /// that recorded errors.
        /// </summary>
        private void LogReport(int webReportPk, string reportFormat)
        {
            _utility.ExecuteSql("INSERT INTO ReportLog (WebReportFk, ReportFormat, Created, CreatedBy) " +
                                "VALUES (@WebReportFk, @ReportFormat, @Created, @CreatedBy)",
                                new[] { _utility.CreateSqlParameter("@WebReportFk", webReportPk),
                                        _utility.CreateSqlParameter("@ReportFormat", reportFormat),
                                        _utility.CreateSqlParameter("@Created", Utility.Now),
                                        _utility.CreateSqlParameter("@CreatedBy", MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId()) });

            if (ReportError.IsNotEmpty())
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(new ApplicationException(ReportError), ExceptionCommon.AdditionalInfomation("Form", "Report", "Method", "Report.LogReport"));
        }

        private byte[] CreateReport(string reportFilename, bool isTemporary)
        {
            return CreateReport(reportFilename, (bool?)isTemporary);
        }

        /// <summary>
        /// Prepares the viewer's data and returns RenderReport's output. For local reports, each
        /// data source must load, or the method returns null with an error. With subreports,
        /// ReportParameters are also pushed to the local report so that subreport parameters can be
        /// fed from them.
        /// </summary>
        private byte[] CreateReport(string name, bool? isTemporary)
        {
            if (_webReport.Entity.IsReportServerReport)
            {
                SetupRemoteReportServer(_webReport.Entity, _useDefault);
            }
            else
            {
                if (SetReportDataSources(_reportViewer.LocalReport.DataSources, _webReport.Entity))
                {
                    if (_webReport.Entity.UseSubReports)
                    {
                        // Every key is sent, including keys the callback left with an empty value.
                        var parameters = ReportParameters.AllKeys;
                        var reportParameters = new List<Microsoft.Reporting.WebForms.ReportParameter>();
                        foreach (var parameter in parameters)
                        {
                            reportParameters.Add(new Microsoft.Reporting.WebForms.ReportParameter(parameter, ReportParameters[parameter]));
                        }
                        _reportViewer.LocalReport.SetParameters(reportParameters.ToArray());
                    }
                }
                else
                {
                    ReportError += $"Missing dataset for report {_webReport.Entity.ReportName}. ";
                    return null;
                }
            }
            return RenderReport(_webReport.Entity);
        }

        /// <summary>
        /// Same steps as InitializeReport, but it uses the supplied viewer and asks
        /// getRdlcFileNameCallback where each RDLC file should be written.
        /// </summary>
        private bool InitilizeReport(string reportName, ReportFormat reportFormat, Microsoft.Reporting.WebForms.ReportViewer reportViewer, GetRdlcFileName getRdlcFileNameCallback)
        {
            _reportType = reportFormat;
            ReportError = string.Empty;
            Filename = null;
            _reportViewer = reportViewer;
            var reportEntity = _webReport.GetByReportName(reportName);
            if (reportEntity.HasValues)
            {
                SetReportParameterKeys();
                if (!reportEntity.IsReportServerReport && reportFormat != ReportFormat.ReportServer && reportFormat != ReportFormat.CSV)
                {
                    // In this variant RDLC files are taken only from stored data; a name with no
                    // stored copy yields no path and initialization fails.
                    var filename = _webReport.Entity.RdlcFile.Contains(";")
                        ? GetRdlcFilenameWithPath(_webReport.Entity.RdlcFile, getRdlcFileNameCallback)
                        : GetRdlcFilenameWithPath(_webReport.Entity.WebReportsPk, getRdlcFileNameCallback);

                    if (filename.IsEmpty())
                    {
                        ReportError += $"Unable to find RDLC file {_webReport.Entity.RdlcFile}";
                        return false;
                    }
                    if (!File.Exists(filename))
                    {
                        ReportError += $"File {filename} does not exist";
                        return false;
                    }

                    _reportViewer.LocalReport.ReportPath = filename;

                    _reportViewer.LocalReport.EnableHyperlinks = true;
                    _reportViewer.LocalReport.EnableExternalImages = true;

                    if (reportEntity.UseSubReports)
                        _reportViewer.LocalReport.SubreportProcessing += reportViewer_SubreportProcessing;
                }
            }
            return reportEntity.HasValues;
        }

        /// <summary>
        /// Only for the ReportViewer type: it loads data sources into the viewer for interactive
        /// display. RenderReport returns an empty array for that type, so no file bytes come back.
        /// </summary>
        private byte[] CreateReport()
        {
            if (_reportType == ReportFormat.ReportViewer && _reportViewer != null)
            {
                return CreateReport(string.Empty, null);
            }
            ReportError += "Invalid call for Report Viewer report type.";
            return null;
        }

        private bool CreateServerReport(WebReportEntity webReportEntity, Microsoft.Reporting.WebForms.ReportViewer reportViewer)
        {
            // Passes when either the entity is a server report or the initialized type is
            // ReportServer.
            if (!webReportEntity.IsReportServerReport && _reportType != ReportFormat.ReportServer)
            {
                ReportError += "Invalid Report Format for CreateServerReport";
                return false;
            }
            _reportViewer = reportViewer;
            return SetupRemoteReportServer(webReportEntity, _useDefault);
        }

        /// <summary>
        /// The callback maps the report name to a file name, which is placed in the temp folder or
        /// in FileStoragePath. For example, "Sales" might become &lt;temp&gt;\Sales.pdf.
        /// </summary>
        private string GetFilenameWithPath(WebReportEntity webReportEntity, GetReportFileName getFilenameCallback, bool isTemporary)
        {
            var filename = getFilenameCallback(webReportEntity.ReportName);
            filename = isTemporary ? Path.Combine(Path.GetTempPath(), filename) : Path.Combine(FileStoragePath, filename);
            return filename;
        }

        /// <summary>
        /// Returns an empty string when the main RDLC has no stored copy, because this variant has
        /// no folder fallback. Stored subreport RDLCs are written through the same callback.
        /// </summary>
        private string GetRdlcFilenameWithPath(int webReportPk, GetRdlcFileName getRdlcFileNameCallback)
        {
            string filename = string.Empty;
            var webReport = new WebReport();
            if (_databaseKey.IsNotEmpty())
                webReport.DatabaseKey = _databaseKey;
            var webReportEntity = webReport.GetByPk(webReportPk);

            var storedFile = new StoredFile();
            if (_databaseKey.IsNotEmpty())
                storedFile.DatabaseKey = _databaseKey;
            var mmBindingList = storedFile.GetByFileTypeFilename("Report", webReportEntity.RdlcFile);
            if (mmBindingList.Count > 0)
            {
                filename = WriteRdlcFile(webReportEntity.RdlcFile, mmBindingList[0].FileData, getRdlcFileNameCallback);
            }

            var subReportEntities = webReport.GetSubReports(webReportPk);
            foreach (var entity in subReportEntities)
            {
                var storedFileReport = storedFile.GetByFileTypeFilename("Report", entity.RdlcFile);
                if (storedFileReport.Count > 0)
                {
                    WriteRdlcFile(entity.RdlcFile, storedFileReport[0].FileData, getRdlcFileNameCallback);
                }
            }
            return filename;
        }

        /// <summary>
        /// The first stored entry that writes successfully becomes the main path. Entries without
        /// stored data are skipped, and the result is null if none were written.
        /// </summary>
        private string GetRdlcFilenameWithPath(string rdlcFilenames, GetRdlcFileName getRdlcFilenameWithPathCallback)
        {
            string filename = null;
            var storedFile = new StoredFile();
            if (_databaseKey.IsNotEmpty())
                storedFile.DatabaseKey = _databaseKey;

            foreach (var rdlcFilename in rdlcFilenames.Split(';'))
            {
                var mmBindingList = storedFile.GetByFileTypeFilename("Report", rdlcFilename);
                if (mmBindingList.Count > 0)
                {
                    var entity = mmBindingList[0];
                    var thePath = WriteRdlcFile(rdlcFilename, entity.FileData, getRdlcFilenameWithPathCallback);
                    if (filename.IsEmpty())
                        filename = thePath;
                }
            }
            return filename;
        }

        /// <summary>
        /// Turns the entity's comma-separated names into keys with empty values. For example,
        /// "Region, Year" gives keys "Region" and "Year". Entries that IsNotEmpty rejects are
        /// skipped, and kept entries are trimmed.
        /// </summary>
        private void SetReportParameterKeys()
        {
            ReportParameters = new NameValueCollection();
            foreach (var reportParameter in _webReport.Entity.Parameters.Split(','))
            {
                if (reportParameter.IsNotEmpty())
                    ReportParameters.Add(reportParameter.Trim(), "");
            }
        }

        /// <summary>
        /// Adds datasource to a report for viewing and printing
        /// </summary>
        /// <param name="dataSources">The report.viewer.LocalReport.DataSources collection</param>
        /// <param name="entity">`The WebReport Entity created from the database</param>
        /// <returns></returns>
        private bool SetReportDataSources(Microsoft.Reporting.WebForms.ReportDataSourceCollection dataSources, WebReportEntity entity)
        {
            // Sources are added in order 1, 2, 3 and so on, and the chain stops at the first
            // failure, leaving any earlier ones attached. A count of zero adds nothing and reports
            // success.
            var dataSourceCount = entity.DataSourceCount;
            var success = true;
            if (dataSourceCount >= 1)
                success = AddReportDataSource(dataSources, entity.DataSource1, entity.Select1);
            if (success && dataSourceCount >= 2)
                success = AddReportDataSource(dataSources, entity.DataSource2, entity.Select2);
            if (success && dataSourceCount >= 3)
                success = AddReportDataSource(dataSources, entity.DataSource3, entity.Select3);
            if (success && dataSourceCount >= 4)
                success = AddReportDataSource(dataSources, entity.DataSource4, entity.Select4);
            if (success && dataSourceCount == 5)
                success = AddReportDataSource(dataSources, entity.DataSource5, entity.Select5);
            return success;
        }

        /// <summary>
        /// Runs one select and attaches its first table under the trimmed source name. Returns
        /// false with a message in ReportError when no table came back.
        /// </summary>
        private bool AddReportDataSource(Microsoft.Reporting.WebForms.ReportDataSourceCollection dataSources, string source, string sqlSelect)
        {
            var add = false;
            // Control characters are removed and <<key>> placeholders are filled before the text
            // is inspected. A placeholder can therefore form part of a C# call's argument.
            var sql = ReplaceReportParameters(Utility.RemoveControlChars(sqlSelect));
            DataSet dataSet = null;
            if (sql.StartsWith("C#:"))
            {
                try
                {
                    // The method name is the text up to the first "(", and the argument is
                    // everything up to the final ")". For example,
                    // "C#:GetComparisonReportData(Monthly)" calls GetComparisonReportData with
                    // "Monthly".
                    var match = System.Text.RegularExpressions.Regex.Match(sql, @"^C#:(.*?)\((.*)\)$");
                    if (match.Success && match.Groups.Count == 3)
                    {
                        var method = match.Groups[1].Value;
                        var expression = match.Groups[2].Value;
                        // GetMethod with only a name finds public methods of this class. The
                        // target must take one string and return a DataSet, or an exception lands
                        // in the catch below.
                        dataSet = (DataSet)GetType().GetMethod(method).Invoke(this, [expression]);
                    }
                }
                catch (Exception ex)
                {
                    ReportError += Utility.GetFullExceptionMessage(ex) + "\n";
                }

            }
            else
                dataSet = _utility.GetDataSetSQL(sql);
            // Only Tables[0] is used; any further result sets are ignored.
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                dataSources.Add(new Microsoft.Reporting.WebForms.ReportDataSource(source.Trim(), dataSet.Tables[0]));
                add = true;
            }
            else if (_utility.SqlError.IsNotEmpty())
            {
                // Only the first line of a multi-line SQL error is kept, to keep ReportError
                // short.
                var error = _utility.SqlError;
                if (error.Contains("\n"))
                    error = error.Left(error.IndexOf("\n", StringComparison.Ordinal));
                ReportError += error + "\n";
            }
            else if (dataSet == null)
                ReportError += "Unable to get dataset. \n";
            return (add);
        }

        /// <summary>
        /// Substitutes each parameter's current value for its &lt;&lt;key&gt;&gt; token. For
        /// example, "WHERE Region='&lt;&lt;Region&gt;&gt;'" with Region=West becomes "WHERE
        /// Region='West'". Keys whose token is absent leave the text unchanged.
        /// </summary>
        private string ReplaceReportParameters(string sql)
        {
            foreach (var key in ReportParameters.AllKeys)
            {
                var placeholder = "<<" + key + ">>";
                sql = sql.Replace(placeholder, ReportParameters[key]);
            }
            return sql;
        }

        /// <summary>
        /// Points the viewer at the SSRS report with its parameters and switches it to remote
        /// processing. Returns true unless an exception escapes, which callers such as
        /// GenerateReport catch.
        /// </summary>
        private bool SetupRemoteReportServer(WebReportEntity entity, bool useDefault)
        {
            SetupServerReport(_reportViewer.ServerReport, useDefault);
            _reportViewer.ProcessingMode = Microsoft.Reporting.WebForms.ProcessingMode.Remote;
            _reportViewer.ShowParameterPrompts = false;

            return true;
        }

        /// <summary>
        /// Renders the loaded entity as PDF and compresses the result.
        /// </summary>
        private byte[] CreateTemporaryPdfReport(string filename)
        {
            return Reporting.CompressPdf.Process(RenderTemporaryReport(_webReport.Entity, "PDF"));
        }

        /// <summary>
        /// Builds a UTF-8 CSV from the single qualifying select chosen by DataSetForCsvReport. With
        /// zero or several qualifying sources no query runs and null is returned with an error.
        /// </summary>
        private byte[] CreateCsvFile(WebReportEntity entity, string fileName, bool isTemporary)
        {
            var dataSetNumber = DataSetForCsvReport(entity);
            DataSet dataSet;
            switch (dataSetNumber)
            {
                case 1:
                    dataSet = _utility.GetDataSetSQL(ReplaceReportParameters(Utility.RemoveControlChars(entity.Select1)));
                    break;
                case 2:
                    dataSet = _utility.GetDataSetSQL(ReplaceReportParameters(Utility.RemoveControlChars(entity.Select2)));
                    break;
                case 3:
                    dataSet = _utility.GetDataSetSQL(ReplaceReportParameters(Utility.RemoveControlChars(entity.Select3)));
                    break;
                case 4:
                    dataSet = _utility.GetDataSetSQL(ReplaceReportParameters(Utility.RemoveControlChars(entity.Select4)));
                    break;
                case 5:
                    dataSet = _utility.GetDataSetSQL(ReplaceReportParameters(Utility.RemoveControlChars(entity.Select5)));
                    break;
                default:
                    dataSet = null;
                    break;
            }

            if (dataSet == null || dataSet.Tables[0] == null)
            {
                ReportError += "Unable to get dataset for CSV report.";
                return null;
            }

            var dataTable = dataSet.Tables[0];
            var builder = new StringBuilder();
            // Header names are always quoted; each line ends with Environment.NewLine and cells
            // are separated by commas.
            for (var colIndex = 0; colIndex < dataTable.Columns.Count; colIndex++)
            {
                builder.AppendFormat("\"{0}\"", dataTable.Columns[colIndex].ColumnName);
                builder.Append(colIndex == dataTable.Columns.Count - 1 ? Environment.NewLine : ",");
            }
            foreach (DataRow dataRow in dataTable.Rows)
            {
                for (var rowIndex = 0; rowIndex < dataTable.Columns.Count; rowIndex++)
                {
                    // The loop index walks columns. String cells are quoted with inner quotes
                    // doubled, so He said "hi" becomes "He said ""hi""". Other types are written
                    // with their default text and no quotes.
                    if (dataTable.Columns[rowIndex].DataType == typeof(string))
                        builder.AppendFormat("\"{0}\"", dataRow[rowIndex].ToString().Replace("\"", "\"\""));
                    else
                        builder.Append(dataRow[rowIndex]);
                    builder.Append(rowIndex == dataTable.Columns.Count - 1 ? Environment.NewLine : ",");
                }
            }

            // Encoding.UTF8.GetBytes emits no byte order mark. A table with no rows yields just
            // the header line.
            return Encoding.UTF8.GetBytes(builder.ToString());
        }

        /// <summary>
        /// Maps the document formats to rendering extension names. Formats without a document form
        /// throw ArgumentException, which GenerateReport would catch; it never passes them here.
        /// </summary>
        private string GetRenderingExtension(ReportFormat reportFormat)
        {
            return reportFormat switch
            {
                ReportFormat.PDF => "PDF",
                ReportFormat.Excel => "Excel",
                ReportFormat.Printer => "Image",
                ReportFormat.ReportViewer => throw new ArgumentException("Invalid value", nameof(reportFormat)),
                ReportFormat.ReportServer => throw new ArgumentException("Invalid value", nameof(reportFormat)),
                ReportFormat.Word => "Word",
                ReportFormat.CSV => throw new ArgumentException("Invalid value", nameof(reportFormat)),
                _ => throw new ArgumentException("Invalid value", nameof(reportFormat)),
            };
        }

        /// <summary>
        /// Strips the text after the last dot so that an RDLC file name becomes an SSRS item path.
        /// For example, "Sales.rdl" becomes "Sales" and "a.b.rdl" becomes "a.b"; a name without a
        /// dot is unchanged.
        /// </summary>
        private string GetPath(string path)
        {
            return path.Contains('.') ? path.Substring(0, path.LastIndexOf('.')) : path;
        }

        /// <summary>
        /// Renders through the server or local report according to the entity and returns only the
        /// bytes. Any exception is added to ReportError and null is returned.
        /// </summary>
        private byte[] RenderTemporaryReport(WebReportEntity entity, string outputFormat)
        {
            var deviceInfo = GetDeviceInfo(outputFormat, entity);

            try
            {
                Microsoft.Reporting.WebForms.Warning[] warnings;
                if (entity.IsReportServerReport)
                {
                    return _reportViewer.ServerReport.Render(outputFormat, deviceInfo, out _, out _, out _, out _, out warnings);
                }
                return _reportViewer.LocalReport.Render(outputFormat, deviceInfo, out _, out _, out _, out _, out warnings);
            }
            catch (Exception ex)
            {
                ReportError += Utility.GetFullExceptionMessage(ex);
                return null;
            }
        }

        /// <summary>
        /// The first switch picks the output type for the device info, and the second renders. PDF
        /// and Excel errors give an empty array with the message recorded. A Word error is recorded
        /// and rethrown, which GenerateReport's catch then handles. Printer yields null, while
        /// ReportViewer and unknown types yield an empty array.
        /// </summary>
        private byte[] RenderReport(WebReportEntity entity)
        {
            string outputType;
            switch (_reportType)
            {
                case ReportFormat.PDF:
                    outputType = "PDF";
                    break;
                case ReportFormat.Excel:
                    outputType = "EXCEL";
                    break;
                case ReportFormat.Word:
                    outputType = "WORD";
                    break;
                case ReportFormat.Printer:
                    return null;
                case ReportFormat.ReportViewer:
                    outputType = string.Empty;
                    break;
                default:
                    ReportError += "Invalid ReportType";
                    return new byte[0];
            }
            var deviceInfo = GetDeviceInfo(outputType, entity);
            byte[] bytes;
            switch (_reportType)
            {
                case ReportFormat.PDF:
                    try
                    {
                        bytes = _reportViewer.LocalReport.Render("PDF", deviceInfo, out var mimeType, out var encoding, out var extension, out var streams, out var warnings);
                    }
                    catch (Exception ex)
                    {
                        ReportError += Utility.GetFullExceptionMessage(ex);
                        bytes = new byte[0];
                    }
                    break;
                case ReportFormat.Excel:
                    try
                    {
                        bytes = _reportViewer.LocalReport.Render("Excel", deviceInfo, out var mimeType, out var encoding, out var extension, out var streams, out var warnings);
                    }
                    catch (Exception ex)
                    {
                        ReportError += Utility.GetFullExceptionMessage(ex);
                        bytes = new byte[0];
                    }
                    break;
                case ReportFormat.Word:
                    try
                    {
                        bytes = _reportViewer.LocalReport.Render("Word", deviceInfo, out var mimeType, out var encoding, out var extension, out var streams, out var warnings);
                    }
                    catch (Exception ex)
                    {
                        ReportError += Utility.GetFullExceptionMessage(ex);
                        throw;
                    }
                    break;
                case ReportFormat.Printer:
                    return new byte[0];
                case ReportFormat.ReportViewer:
                    return new byte[0];
                default:
                    ReportError += "Invalid ReportType";
                    return new byte[0];
            }
            return bytes;
        }

        /// <summary>
        /// Builds the DeviceInfo XML from the report's default page settings. PaperSize and Margins
        /// come in hundredths of an inch, so 850 x 1100 becomes 8.5in x 11in and a margin of 100
        /// becomes 1in. Resolution is fixed at 96 DPI.
        /// </summary>
        private string GetDeviceInfo(string outputFormat, WebReportEntity entity)
        {
            Microsoft.Reporting.WebForms.ReportPageSettings settings;
            if (entity.IsReportServerReport)
                settings = _reportViewer.ServerReport.GetDefaultPageSettings();
            else
                settings = _reportViewer.LocalReport.GetDefaultPageSettings();

            decimal heightIn = ((decimal)settings.PaperSize.Height) / 100;
            decimal widthIn = ((decimal)settings.PaperSize.Width) / 100;
            decimal topMarginIn = ((decimal)settings.Margins.Top) / 100;
            decimal leftMarginIn = ((decimal)settings.Margins.Left) / 100;
            decimal rightMarginIn = ((decimal)settings.Margins.Right) / 100;
            decimal bottomMarginIn = ((decimal)settings.Margins.Bottom) / 100;

            string deviceInfo;
            // "L" forces landscape by putting the larger side in PageWidth, so 8.5 x 11 becomes
            // width 11in and height 8.5in; any other value keeps the paper's own width and height.
            if (entity.Orientation == "L")
            {
                deviceInfo = "<DeviceInfo>" +
                            "  <OutputFormat>" + outputFormat + "</OutputFormat>" +
                            "  <PageWidth>" + Math.Max(widthIn, heightIn) + "in</PageWidth>" +
                            "  <PageHeight>" + Math.Min(widthIn, heightIn) + "in</PageHeight>" +
                            "  <MarginTop>" + topMarginIn + "in</MarginTop>" +
                            "  <MarginLeft>" + leftMarginIn + "in</MarginLeft>" +
                            "  <MarginRight>" + rightMarginIn + "in</MarginRight>" +
                            "  <MarginBottom>" + bottomMarginIn + "in</MarginBottom>" +
                            "  <DpiX>" + 96 + "</DpiX>" +
                            "  <DpiY>" + 96 + "</DpiY>" +
                            "</DeviceInfo>";
            }
            else
            {
                deviceInfo = "<DeviceInfo>" +
                            "  <OutputFormat>" + outputFormat + "</OutputFormat>" +
                            "  <PageWidth>" + widthIn + "in</PageWidth>" +
                            "  <PageHeight>" + heightIn + "in</PageHeight>" +
                            "  <MarginTop>" + topMarginIn + "in</MarginTop>" +
                            "  <MarginLeft>" + leftMarginIn + "in</MarginLeft>" +
                            "  <MarginRight>" + rightMarginIn + "in</MarginRight>" +
                            "  <MarginBottom>" + bottomMarginIn + "in</MarginBottom>" +
                            "  <DpiX>" + 96 + "</DpiX>" +
                            "  <DpiY>" + 96 + "</DpiY>" +
                            "</DeviceInfo>";
            }
            return deviceInfo;
        }

        /// <summary>
        /// The callback gives the full target path. The write overwrites any existing file, and an
        /// IOException is recorded and turned into an empty path.
        /// </summary>
        private string WriteRdlcFile(string rdlcFilename, byte[] filedata, GetRdlcFileName getRdlcFilenameWithPathCallback)
        {
            var fullpath = getRdlcFilenameWithPathCallback(rdlcFilename);
            try
            {
                using (FileStream fs = new FileStream(fullpath, FileMode.Create))
                {
                    fs.Write(filedata, 0, filedata.Length);
                }
            }
            catch (IOException ex)
            {
                ReportError += "Unable to write RDLC File: " + ex;
                return string.Empty;
            }
            return fullpath;
        }

        /// <summary>
        /// Writes rendered bytes to the temp folder or FileStoragePath, and sets Filename to the
        /// written path. It returns an empty string with an error when the folder does not exist or
        /// the file cannot be replaced.
        /// </summary>
        private string WriteReportToFile(string reportFilename, bool isTemporary, byte[] renderedBytes)
        {
            string pathName;
            if (isTemporary)
                pathName = Path.Combine(Path.GetTempPath(), reportFilename);
            else
                pathName = Path.Combine(FileStoragePath, reportFilename);

            if (Directory.Exists(Path.GetDirectoryName(pathName)))
            {
                if (File.Exists(pathName))
                {
                    // Temporary files are replaced. A permanent file that already exists is
                    // refused rather than overwritten.
                    if (isTemporary)
                    {
                        try
                        {
                            File.Delete(pathName);
                        }
                        catch (IOException)
                        {
                            ReportError += "Unable to overwrite the file. It may be still be in use. ";
                            return string.Empty;
                        }

                    }
                    else
                    {
                        ReportError += $"File {pathName} already exists. ";
                        return string.Empty;
                    }
                }
                using (FileStream fs = new FileStream(pathName, FileMode.Create))
                {
                    fs.Write(renderedBytes, 0, renderedBytes.Length);
                }
                Filename = pathName;
            }
            else
            {
                ReportError += $"Directory {Path.GetDirectoryName(pathName)} does not exist. ";
                pathName = string.Empty;
            }
            return pathName;
        }

        /// <summary>
        /// Handles the local report's subreport event. e.ReportPath is looked up by report name in
        /// the WebReports table, and that row's data sources are attached to the subreport. Its
        /// selects are filled from the parent report's ReportParameters, since the same collection
        /// is used.
        /// </summary>
        private void reportViewer_SubreportProcessing(object sender, Microsoft.Reporting.WebForms.SubreportProcessingEventArgs e)
        {
            var subReportName = e.ReportPath;
            var webReport = new WebReport();
            if (_databaseKey.IsNotEmpty())
                webReport.DatabaseKey = _databaseKey;
            webReport.GetByReportName(subReportName);
            if (!webReport.Entity.HasValues)
            {
                ReportError += string.Format("Report {0} is not defined in the WebReports Table. ", subReportName);
                return;
            }
            if (!SetReportDataSources(e.DataSources, webReport.Entity))
            {
                ReportError += string.Format("Missing Dataset for report {0}. ", subReportName);
            }
        }

        /// <summary>
        /// Determine which dataset is being used for a Csv report
        /// </summary>
        /// <param name="webReportEntity">WebReports Entity</param>
        /// <returns>Data Set, 0 if multiple</returns>
        private static int DataSetForCsvReport(WebReportEntity webReportEntity)
        {
            // Reports with subreports never qualify. Otherwise the first DataSourceCount sources
            // are counted, skipping those named vwGetLogo or vwSetupDefaults (trimmed,
            // case-insensitive). For example, with count 3 and sources vwGetLogo, vwSales,
            // vwSetupDefaults, only source 2 counts, so 2 is returned.
            if (webReportEntity.UseSubReports)
                return 0;
            // Assume data set is dataset for report unless dataset is for logo or set up defaults
            int roughCount = 0;
            int dataSource = 0;
            if (webReportEntity.DataSourceCount > 0 && !webReportEntity.DataSource1.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase) && !webReportEntity.DataSource1.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))
            {
                roughCount += 1;
                dataSource = 1;
            }
            if (webReportEntity.DataSourceCount > 1 && !webReportEntity.DataSource2.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase) && !webReportEntity.DataSource2.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))
            {
                roughCount += 1;
                dataSource = 2;
            }
            if (webReportEntity.DataSourceCount > 2 && !webReportEntity.DataSource3.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase) && !webReportEntity.DataSource3.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))
            {
                roughCount += 1;
                dataSource = 3;
            }
            if (webReportEntity.DataSourceCount > 3 && !webReportEntity.DataSource4.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase) && !webReportEntity.DataSource4.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))
            {
                roughCount += 1;
                dataSource = 4;
            }
            if (webReportEntity.DataSourceCount > 4 && !webReportEntity.DataSource5.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase) && !webReportEntity.DataSource5.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))
            {
                roughCount += 1;
                dataSource = 5;
            }
            // Zero or two or more qualifying sources give 0, which CreateCsvFile treats as no
            // usable query.
            if (roughCount != 1)
                dataSource = 0;
            return dataSource;
        }

        /// <summary>
        /// Sets credentials, the server URL and the report path, then sends every parameter. For
        /// example, with SSRSReportFolder "/Reports" and RdlcFile "Sales.rdl" the path becomes
        /// "/Reports/Sales".
        /// </summary>
        private Microsoft.Reporting.WebForms.ServerReport SetupServerReport(Microsoft.Reporting.WebForms.ServerReport report, bool useDefault)
        {
            report.ReportServerCredentials = new Credentials(_appSetting);
            var serverUrl = new Uri(_appSetting.GetAppSettingValue("SSRSWebServiceUrl", ""));
            report.ReportServerUrl = serverUrl;
            if (useDefault)
                report.ReportPath = _appSetting.GetAppSettingValue("SSRSDefaultReports", "") + "/" + GetPath(_webReport.Entity.RdlcFile);
            else
                report.ReportPath = _appSetting.GetAppSettingValue("SSRSReportFolder", "") + "/" + GetPath(_webReport.Entity.RdlcFile);

            // Add them all to a list and then dump to an array
            var parameters = ReportParameters.AllKeys;
            var reportParameters = new List<Microsoft.Reporting.WebForms.ReportParameter>();
            foreach (var parameter in parameters)
            {
                var data = ReportParameters[parameter];
                var reg = new System.Text.RegularExpressions.Regex(@"^\((\w+,)*\w+\)$");

                // A value such as "(A,B,C)" of word characters in parentheses becomes a
                // multi-value parameter with A, B and C. Spaces break the match, so "(A, B)" is
                // sent as one literal value.
                if (reg.Match(data).Success)
                {
                    var linked = data.Substring(1, data.Length - 2).Split(',');
                    reportParameters.Add(new Microsoft.Reporting.WebForms.ReportParameter(parameter, linked));
                }
                else
                {
                    reportParameters.Add(new Microsoft.Reporting.WebForms.ReportParameter(parameter, data));
                }
            }
            report.SetParameters(reportParameters.ToArray());
            return report;
        }

        /// <summary>
        /// Supplies SSRS credentials: forms login is not used, no user is impersonated, and the
        /// network login comes from the ReportServerUserId, ReportServerPassword and
        /// ReportServerDomain settings.
        /// </summary>
        private class Credentials : Microsoft.Reporting.WebForms.IReportServerCredentials
        {
            private readonly AppSetting _appSetting;

            public Credentials(AppSetting appSetting)
            {
                _appSetting = appSetting;
            }
            public bool GetFormsCredentials(out System.Net.Cookie authCookie, out string userName, out string password, out string authority)
            {
                authCookie = null;
                userName = null;
                password = null;
                authority = null;
                // FormsCredentials not supported
                return false;
            }

            public System.Security.Principal.WindowsIdentity ImpersonationUser => null;

            public System.Net.ICredentials NetworkCredentials
            {
                get
                {
                    // A new credential object is built from the settings on every read, so changed
                    // settings take effect on the next request.
                    var credentials = new System.Net.NetworkCredential(_appSetting.GetAppSettingValue("ReportServerUserId", string.Empty),
                        _appSetting.GetAppSettingValue("ReportServerPassword", string.Empty),
                        _appSetting.GetAppSettingValue("ReportServerDomain", string.Empty));
                    return credentials;
                }
            }
        }
    }
}
