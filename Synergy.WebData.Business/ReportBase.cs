/*
 * Builds report output files for stored report definitions: it resolves RDLC layouts from stored
 * files or a configured folder, fills parameter placeholders in the report's SQL, and writes CSV
 * or rendered bytes to a temporary or export directory. Results are reported through shared
 * instance state: Filename is set only when a file is written, and ReportError gathers messages
 * from each step rather than throwing. CSV output is allowed only when exactly one report data
 * source, other than the logo and setup-default views, is configured, and DataSetForCsvReport
 * decides which one. Report rows, stored RDLC files and logging go through Utility, WebReport and
 * StoredFile, with settings read from Setup.Values and app settings.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Microsoft.ApplicationBlocks.ExceptionManagement;
    using Microsoft.Reporting.WebForms;
    using MiraLix.MM.Main;

    public abstract class ReportBase
    {
        /// <summary>
        /// Helper whose Entity supplies the parameter list for SetReportParameterKeys and the
        /// report name used in error text.
        /// </summary>
        private WebReport _webReport;
        private Utility _utility;
        /// <summary>
        /// Cached export directory, filled on first read of FileStoragePath.
        /// </summary>
        private string _fileStoragePath;
        /// <summary>
        /// Shared by all instances and filled once per process by InstalledPrinters.
        /// </summary>
        private static List<string> _installedPrinters;

        //==========================================================
        private string FileStoragePath
        {
            get
            {
                // Re-reads the setting while the cached value is empty, so a blank setting is
                // looked up again on each access.
                if (_fileStoragePath.IsEmpty())
                {
                    _fileStoragePath = Setup.Values.exp_dir;
                }

                return _fileStoragePath;
            }
        }

        //==========================================================
        public NameValueCollection ReportParameters { get; set; }

        // Set if an error occurred while making the report.
        public string ReportError { get; set; }

        // Set on a successful report creation.
        public string Filename { get; private set; }

        /// <summary>
        /// Printer name, copies and orientation for printed output.
        /// </summary>
        public PrinterPropertyBag PrinterPropertyBag { get; set; }

        //==========================================================
        public static List<string> InstalledPrinters
        {
            get
            {
                // Printers are listed only on first access, so a printer installed later is not
                // seen until the process restarts.
                if (_installedPrinters == null)
                {
                    _installedPrinters = GetInstalledPrinters();
                }

                return _installedPrinters;
            }
        }

        //==========================================================
        public ReportBase()
        {
            _utility = new Utility();
            _webReport = new WebReport();
        }

        //==========================================================
        public DataSet GetComparisonReportData(string reportType)
        {
            // Runs the stored procedure with the report type as its only parameter and returns
            // every result set it produces.
            return
                _utility.GetDataSetSP("dbo.usp_GetComparisonReportData",
                                      _utility.CreateSqlParameter("@ReportType", reportType));
        }

        //==========================================================
        private static List<string> GetInstalledPrinters()
        {
            List<string> list = new List<string>();

            // PrinterSettings.InstalledPrinters is a non-generic string collection, so its names
            // are copied one at a time into a List.
            foreach (string item in PrinterSettings.InstalledPrinters)
            {
                list.Add(item);
            }

            return list;
        }

        //==========================================================
        public static bool CanMakeCsvReport(WebReportEntity webReportEntity)
        {
            // True only when DataSetForCsvReport finds exactly one usable data source, the same
            // check CreateCsvFile uses to pick its query.
            return (DataSetForCsvReport(webReportEntity) > 0);
        }

        //==========================================================
        //
        // If there is a connection to the AUTH service, then the AUTH service may fail
        // to start the associated application used to view the file.
        //
        // So in this case, send an error but return true indicating the calling method
        // should continue.
        //
        private bool StoreFileInExportDirectory(bool isError = true)
        {
            // Returns true on both paths, so callers carry on whatever happens, and ReportError
            // holds the outcome.
            try
            {
                // Move the file to the export directory.
                string destinationDirectory = Setup.Values.exp_dir.TrimOrDefault();
                // Keeps only the file name, so the file lands directly in the export directory
                // whatever folder it started in.
                string destinationName = Path.GetFileName(Filename);
                string dest = Path.Combine(destinationDirectory, destinationName);

                File.Move(Filename, dest);
                // Filename is updated before the message is built, so the message names the moved
                // file.
                Filename = dest;

                if (isError)
                {
                    ReportError +=
                        String.Format("Unable to start application for {0}. File moved to {1}.",
                                      Path.GetFileName(Filename), Setup.Values.exp_dir);
                }
                else
                {
                    ReportError +=
                        String.Format("File {0} stored in {1}.",
                                      Path.GetFileName(Filename), Setup.Values.exp_dir);
                }

                return true;
            }
            catch (Exception error)
            {
                // This path replaces any ReportError text gathered earlier instead of appending to
                // it.
                ReportError = String.Format("Unable to move {0} to export directory: {1}.", Filename, error.Message);

                return true;
            }
        }

        //==========================================================
        //
        // Log this so the user can click on it and see it the next time they need to view it.
        //
        // There isn't any point is saving .pdf because those files are already stored in the
        // Completion and Supplement tables and can be clicked on from the link.
        //
        private void LogReport(int webReportPk, string reportFormat)
        {
            // Writes one ReportLog row per call, stamped with Utility.Now and the current user's
            // LAN id.
            _utility.ExecuteSql(
                "INSERT INTO ReportLog (WebReportFk, ReportFormat, Created, CreatedBy) VALUES (@WebReportFk, @ReportFormat, @Created, @CreatedBy)",
                _utility.CreateSqlParameter("@WebReportFk", webReportPk),
                _utility.CreateSqlParameter("@ReportFormat", reportFormat),
                _utility.CreateSqlParameter("@Created", Utility.Now),
                _utility.CreateSqlParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId()));

            // Any error text gathered while making the report is published after the log row is
            // written, so a report with warnings is still logged.
            if (ReportError.IsNotEmpty())
            {
                ExceptionManager.Publish(
                    new ApplicationException(ReportError), ExceptionCommon.AdditionalInfomation(
                        "Form", "Report", "Method", "Report.LogReport"));
            }
        }
        
        //==========================================================
        private string GetFilenameWithPath(WebReportEntity webReportEntity, GetReportFileName getFilenameCallback,
            bool isTemporary)
        {
            // The callback turns the report name into a bare file name, and the directory is then
            // chosen by isTemporary.
            string filename = getFilenameCallback(webReportEntity.ReportName);

            if (isTemporary)
            {
                filename = Path.Combine(Path.GetTempPath(), filename);
            }
            else
            {
                filename = Path.Combine(FileStoragePath, filename);
            }

            return filename;
        }

        //==========================================================
        private string GetRdlcFilenameWithPath(int webReportPk)
        {
            WebReport webReport = new WebReport();
            string filenameWithPath;
            WebReportEntity entity = webReport.GetByPk(webReportPk);
            StoredFile storedFile = new StoredFile();
            // A layout saved in the StoredFile table under type "Report" takes precedence over a
            // file in the FormsRDLCpath folder.
            var storedFiles = storedFile.GetByFileTypeFilename("Report", entity.RdlcFile);

            if (storedFiles.Count > 0)
            {
                // Writes the stored bytes to disk and returns that path, which is empty if
                // WriteRdlcFile fails.
                filenameWithPath = WriteRdlcFile(entity.RdlcFile, storedFiles[0].FileData);
            }
            else
            {
                filenameWithPath = Path.Combine(Utility.GetAppSetting("FormsRDLCpath"), entity.RdlcFile);
            }

            // Subreport layouts found in storage are written through WriteRdlcFile, which picks
            // the directory the same way each time, so they end up in the same folder as the main
            // layout; subreports not in storage are not written.
            foreach (WebReportEntity reportEntity in webReport.GetSubReports(webReportPk))
            {
                storedFiles = storedFile.GetByFileTypeFilename("Report", reportEntity.RdlcFile);

                if (storedFiles.Count > 0)
                {
                    WriteRdlcFile(reportEntity.RdlcFile, storedFiles[0].FileData);
                }
            }

            return filenameWithPath;
        }

        //==========================================================
        private string GetRdlcFilenameWithPath(string rdlcFilenames)
        {
            // Return the first rdlc filename pathed. Make sure that the overview is first in the list.
            string rdlcFilenameWithPath = null;
            StoredFile storedFile = new StoredFile();
            // Takes a semicolon-separated list. The first entry that yields a non-empty path
            // becomes the result, and every stored entry is still written to disk. Example:
            // "Overview.rdlc;Detail.rdlc" with only Detail stored returns
            // FormsRDLCpath\Overview.rdlc and writes Detail.rdlc.
            string[] files = rdlcFilenames.Split(';');

            foreach (string filename in files)
            {
                var storedFiles = storedFile.GetByFileTypeFilename("Report", filename);

                if (storedFiles.Count > 0)
                {
                    var storedFileEntity = storedFiles[0];

                    string filenameWithPath = WriteRdlcFile(filename, storedFileEntity.FileData);

                    // A failed write returns an empty path, so a later file can still become the
                    // result.
                    if (rdlcFilenameWithPath.IsEmpty())
                    {
                        rdlcFilenameWithPath = filenameWithPath;
                    }
                }
                else if (rdlcFilenameWithPath.IsEmpty())
                {
                    rdlcFilenameWithPath = Path.Combine(Utility.GetAppSetting("FormsRDLCpath"), filename);
                }
            }

            return rdlcFilenameWithPath;
        }

        //==========================================================
        private void SetReportParameterKeys()
        {
            // Split the key/values. Fill in the report parameter keys.
            ReportParameters = new NameValueCollection();
            // Splits the entity's comma-separated parameter names into keys with empty values, for
            // example "Filter, Start" gives the keys "Filter" and "Start". Any earlier
            // ReportParameters collection is replaced.
            string[] reportParameters = _webReport.Entity.Parameters.Split(',');

            foreach (string parameter in reportParameters)
            {
                if (parameter.IsNotEmpty())
                {
                    ReportParameters.Add(parameter.Trim(), "");
                }
            }
        }

        //==========================================================
        private string ReplaceReportParameters(string sql)
        {
            foreach (var reportParameterKey in ReportParameters.AllKeys)
            {
                // Each key is matched as <<Key>> in the SQL text. For example, Filter set to
                // "(3,7)" turns "WHERE Id IN <<Filter>>" into "WHERE Id IN (3,7)".
                string replaceKey = "<<" + reportParameterKey + ">>";
                // Plain text substitution: the value goes into the SQL as it stands, and a
                // placeholder with no matching key is left in place.
                sql = sql.Replace(replaceKey, ReportParameters[reportParameterKey]);
            }

            return sql;
        }

        //==========================================================
        private string CreateCsvFile(WebReportEntity entity, string fileName, bool isTemporary)
        {
            // Only take the first data source and make the CSV.
            int which = DataSetForCsvReport(entity);
            DataSet dataSet;

            // The number from DataSetForCsvReport picks Select1 through Select5. Control
            // characters are removed before the placeholders are filled, and 0 means no query
            // runs.
            switch (which)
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

            // A null dataset or missing first table ends the method with an empty string and an
            // error message, and no file is written.
            if ((dataSet == null) || (dataSet.Tables[0] == null))
            {
                ReportError += "Unable to get dataset for CSV report.";

                return "";
            }

            DataTable dataTable = dataSet.Tables[0];
            StringBuilder stringBuilder = new StringBuilder();

            // Add the column headers.
            for (int j = 0; j < dataTable.Columns.Count; j++)
            {
                // Every column header is wrapped in double quotes, and the last column ends the
                // line instead of adding a comma.
                stringBuilder.AppendFormat("\"{0}\"", dataTable.Columns[j].ColumnName);
                stringBuilder.Append(j == dataTable.Columns.Count - 1 ? Environment.NewLine : ",");
            }

            // Add the data.
            foreach (DataRow row in dataTable.Rows)
            {
                for (int k = 0; k < dataTable.Columns.Count; k++)
                {
                    if (dataTable.Columns[k].DataType == typeof (String))
                    {
                        // String values are quoted with embedded quotes doubled, so He said "hi"
                        // is written as "He said ""hi""". Other types are written with their
                        // default ToString and no quotes.
                        stringBuilder.AppendFormat("\"{0}\"", row[k].ToString().Replace("\"", "\"\""));
                    }
                    else
                    {
                        stringBuilder.Append(row[k]);
                    }

                    stringBuilder.Append(k == dataTable.Columns.Count - 1 ? Environment.NewLine : ",");
                }
            }

            // Forces a .csv extension. The text is written as UTF-8 bytes, and WriteReportToFile
            // sets Filename when the write succeeds.
            return WriteReportToFile(Path.ChangeExtension(fileName, "csv"), isTemporary, Encoding.UTF8.GetBytes(stringBuilder.ToString()));
        }

        //==========================================================
        private string GetRenderingExtension(ReportFormat reportFormat)
        {
            // Maps a format to the rendering name the report viewer expects. Printer output
            // renders as "Image", and ReportViewer, ReportServer, CSV and any unknown value throw
            // because they have no rendering name here.
            switch (reportFormat)
            {
                case ReportFormat.PDF:
                    return "PDF";

                case ReportFormat.Excel:
                    return "Excel";

                case ReportFormat.Printer:
                    return "Image";

                case ReportFormat.ReportViewer:
                    throw new ArgumentException("Invalid value", "reportFormat");

                case ReportFormat.ReportServer:
                    throw new ArgumentException("Invalid value", "reportFormat");

                case ReportFormat.Word:
                    return "Word";

                case ReportFormat.CSV:
                    throw new ArgumentException("Invalid value", "reportFormat");

                default:
                    throw new ArgumentException("Invalid value", "reportFormat");
            }
        }

        //==========================================================
        // Path.GetFileNameWithoutExtension(filename) sometimes returns a name that when
        // mapped to the directory causes a problem.
        //
        // Example: 2.2.Swan-Ganz Cath_2014-08-20.pdf
        //
        // These turn into "2.2.Swan-Ganz Cath_2014-08-20" which is invalid, since "2.2" is 
        // thought to be an extension.
        //
        // This method removes all the text after the "." that is part of the filename.
        //
        private string GetPath(string path)
        {
            // Cuts at the last dot only, so "Report.v2.pdf" becomes "Report.v2", and a path with
            // no dot is returned unchanged.
            if (path.Contains('.'))
            {
                return path.Substring(0, path.LastIndexOf('.'));
            }

            return path;
        }

        //==========================================================
        private string WriteRdlcFile(string rdlcFilename, byte[] filedata)
        {
            // Example: @"C:\CustomerWebRequests\TestingConversionToWeb\CastRepository\Reports\Swan-Ganz_Cath.rdlc"
            string formsRdlcPath = Utility.GetAppSetting("FormsRDLCpath");

            // Falls back to the system temp folder when the configured folder does not exist on
            // this machine.
            if (!Directory.Exists(formsRdlcPath))
            {
                formsRdlcPath = Path.GetTempPath();
            }

            string filenameWithPath = Path.Combine(formsRdlcPath, rdlcFilename);

            try
            {
                // FileMode.Create overwrites any existing file with the same name.
                using (FileStream stream = new FileStream(filenameWithPath, FileMode.Create))
                {
                    stream.Write(filedata, 0, filedata.Length);
                }
            }
            catch (IOException ioError)
            {
                // Only IOException is caught; the error text is appended and an empty path is
                // returned for the caller to check.
                ReportError += "Unable to write RDLC File: " + ioError;

                return String.Empty;
            }

            return filenameWithPath;
        }

        // This method was written to simplify the process of writing the report to the 
        // filesystem.
        private string WriteReportToFile(string reportFilename, bool isTemporary, byte[] renderedBytes)
        {
            // The filename sent in to the method may only be a filename with no path, therefore, the fully qualified
            // pathname needs to be constructed.
            string fileName;

            if (isTemporary)
            {
                // Path.Combine returns reportFilename unchanged when it is already rooted, so a
                // full path passed in keeps its own folder.
                fileName = Path.Combine(Path.GetTempPath(), reportFilename);
            }
            else
            {
                fileName = Path.Combine(FileStoragePath, reportFilename);
            }

            // Make sure the destination folder exists before writing the file.
            if (Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                // An existing temporary file is deleted and replaced. An existing file in
                // permanent storage stops the write with an error, and an empty string is
                // returned.
                if (File.Exists(fileName))
                {
                    if (isTemporary)
                    {
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (IOException)
                        {
                            ReportError += "Unable to overwrite the file. It may be still be in use. ";

                            return String.Empty;
                        }
                    }
                    else
                    {
                        // This report has already been run - no need to rerun it.
                        ReportError += String.Format("File {0} already exists. ", fileName);

                        return String.Empty;
                    }
                }

                FileStream stream = null;

                try
                {
                    stream = new FileStream(fileName, FileMode.Create);
                    stream.Write(renderedBytes, 0, renderedBytes.Length);
                }
                finally
                {
                    // Closes the stream even if the write throws; the exception itself still
                    // reaches the caller.
                    stream?.Close();
                }

                // Filename is set only on this successful path. Every failure returns an empty
                // string and leaves Filename unchanged.
                Filename = fileName;
            }
            else
            {
                ReportError += String.Format("Directory {0} does not exist. ", Path.GetDirectoryName(fileName));
                fileName = string.Empty;
            }

            return fileName;
        }

        //===========================================================
        // Returns which data source select can be written to a .csv file, or 0 if there
        // is none.
        private static int DataSetForCsvReport(WebReportEntity webReportEntity)
        {
            // Reports that use subreports never qualify for CSV.
            if (webReportEntity.UseSubReports)
            {
                return 0;
            }

            int dataSourceCount = 0;
            int whichSelect = 0;

            // The logo and setup-default views are skipped because they do not hold report rows.
            // Only the first DataSourceCount sources, up to five, are checked.
            if ((webReportEntity.DataSourceCount > 0) &&
                (!webReportEntity.DataSource1.TrimOrDefault().Equals(
                    "vwGetLogo",
                    StringComparison.CurrentCultureIgnoreCase)) &&
                (!webReportEntity.DataSource1.TrimOrDefault().Equals(
                    "vwSetupDefaults",
                    StringComparison.CurrentCultureIgnoreCase)))
            {
                dataSourceCount++;
                whichSelect = 1;
            }

            if ((webReportEntity.DataSourceCount > 1) &&
                (!webReportEntity.DataSource2.TrimOrDefault().Equals(
                    "vwGetLogo",
                    StringComparison.CurrentCultureIgnoreCase)) &&
                (!webReportEntity.DataSource2.TrimOrDefault().Equals(
                    "vwSetupDefaults",
                    StringComparison.CurrentCultureIgnoreCase)))
            {
                dataSourceCount++;
                whichSelect = 2;
            }

            if ((webReportEntity.DataSourceCount > 2) &&
                (!webReportEntity.DataSource3.TrimOrDefault().Equals(
                    "vwGetLogo",
                    StringComparison.CurrentCultureIgnoreCase)) &&
                (!webReportEntity.DataSource3.TrimOrDefault().Equals(
                    "vwSetupDefaults",
                    StringComparison.CurrentCultureIgnoreCase)))
            {
                dataSourceCount++;
                whichSelect = 3;
            }

            if ((webReportEntity.DataSourceCount > 3) &&
                (!webReportEntity.DataSource4.TrimOrDefault().Equals(
                    "vwGetLogo",
                    StringComparison.CurrentCultureIgnoreCase)) &&
                (!webReportEntity.DataSource4.TrimOrDefault().Equals(
                    "vwSetupDefaults",
                    StringComparison.CurrentCultureIgnoreCase)))
            {
                dataSourceCount++;
                whichSelect = 4;
            }

            if ((webReportEntity.DataSourceCount > 4) &&
                (!webReportEntity.DataSource5.TrimOrDefault().Equals(
                    "vwGetLogo",
                    StringComparison.CurrentCultureIgnoreCase)) &&
                (!webReportEntity.DataSource5.TrimOrDefault().Equals(
                    "vwSetupDefaults",
                    StringComparison.CurrentCultureIgnoreCase)))
            {
                dataSourceCount++;
                whichSelect = 5;
            }

            // This should return 0 if there was more than one successfully loaded dataset. The entry form
            // needs to know this.
            if (dataSourceCount != 1)
            {
                whichSelect = 0;
            }

            return whichSelect;
        }

        //==========================================================
        //
        // This method is never called by the application. It exists so that developers will know how to
        // fill in the report parameters.
        //
        private void ExampleSetReportParameters()
        {
            // Shows the expected pattern: each key from SetReportParameterKeys needs a value. Only
            // Filter is handled here, and any other key throws with the report name.
            foreach (var reportParameterKey in ReportParameters.AllKeys)
            {
                bool isUnhandled = false;

                if (reportParameterKey == "Filter")
                {
                    ReportParameters[reportParameterKey] = String.Format(
                        "({0})", "comma-delimited list of eventIds");
                }
                else
                {
                    isUnhandled = true;
                }

                if (isUnhandled)
                {
                    throw new ApplicationException(
                        String.Format(
                            "No value set for the {0} parameter in report: {1}.", reportParameterKey,
                            _webReport.Entity.ReportName));
                }
            }
        }

        //==========================================================
        public enum ReportFormat
        {
            PDF,
            Excel,
            Printer,
            ReportViewer,
            ReportServer,
            Word,
            CSV
        }
    }
}
