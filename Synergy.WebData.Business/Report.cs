/*
 * Builds reports described by WebReportEntity records and delivers them as PDF, Excel, Word or CSV
 * files, as printed output or inside a ReportViewer control. Each report is either a local RDLC
 * report whose data sources are filled from SQL (or from public data methods of this class), or a
 * report rendered by a remote report server with a primary and a backup server. GenerateReport is
 * the main entry: InitilizeReport loads the definition into _webReport, resets per-run state and
 * creates the ReportParameters keys; the caller's callback then fills parameter values; a
 * format-specific branch renders bytes and WriteReportToFile stores them. Fields such as
 * _reportViewer, _reportType, ReportParameters, ReportError and Filename carry state between these
 * calls, so InitilizeReport must run before the parameter callback, CreateReport or PrintReport.
 * Each generation that gets past preparation is recorded in the ReportLog table.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Microsoft.Reporting.WinForms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using Synergy.WebData.Business.Reporting;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Holds the state of one report run at a time: InitilizeReport overwrites the shared fields,
	/// so runs on one instance follow each other rather than overlap.
	/// </summary>
	public class Report
	{
		/// <summary>
		/// Selects the delivery path in GenerateReport. ReportServer only appears as a marker in
		/// InitilizeReport and CreateServerReport; GenerateReport's first switch sends it to the
		/// default branch, so that call returns false.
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
		}

		#region Private Fields

		/// <summary>
		/// Its Entity is filled by GetByReportName in InitilizeReport and is the definition that
		/// data source loading, rendering, server path building and printing read afterwards.
		/// </summary>
		private readonly WebReport _webReport;
		private readonly Utility _utility;
		/// <summary>
		/// Viewer whose LocalReport or ServerReport performs rendering; it is either the caller's
		/// visible control or a new hidden viewer from the public InitilizeReport overload.
		/// </summary>
		private ReportViewer _reportViewer;
		/// <summary>
		/// Set by InitilizeReport; CreateReport, RenderReport and PrintReport switch on this field
		/// instead of taking the format as a parameter.
		/// </summary>
		private ReportFormat _reportType;
		/// <summary>
		/// Copied from alwaysCreateFile after InitilizeReport clears it; when set, printed and
		/// viewer runs also write a temporary PDF.
		/// </summary>
		private bool _saveReportToDatabase;
		/// <summary>
		/// When true, SetupServerReport takes report paths from the default-report folder settings,
		/// and server errors are reported instead of triggering another retry.
		/// </summary>
		private bool _useDefault;

		/// <summary>
		/// Static cache shared by all instances, filled on first read of InstalledPrinters.
		/// </summary>
		private static List<string> _installedPrinters;

		#endregion Private Fields

		#region Public properties

		/// <summary>
		/// Keys come from the entity's comma-separated parameter list with empty values; the
		/// SetReportParameters callback is expected to fill the values, which are then substituted
		/// into SQL as &lt;&lt;key&gt;&gt; and passed to the report engine.
		/// </summary>
		public NameValueCollection ReportParameters { get; set; }

		/// <summary>
		/// Messages are appended with +=, so several failures in one run accumulate;
		/// InitilizeReport and single-report GenerateReport runs clear it.
		/// </summary>
		public string ReportError { get; set; }

		/// <summary>
		/// After a run, null means a viewer or printer run that needs no file, an empty string
		/// means nothing was produced, and any other value is the written file's path.
		/// </summary>
		public string Filename { get; private set; }

		public PrinterPropertyBag PrinterPropertyBag { get; set; }

		/// <summary>
		/// Directory used by WriteReportToFile and GetFilenameWithPath when a file is not
		/// temporary.
		/// </summary>
		public string FileStoragePath { get; set; }

		#endregion Public properties

		#region Constructor

		public Report()
		{
			_utility = new Utility();
			_webReport = new WebReport();
			// Defaults the storage directory to the same export directory that
			// StoreFileInExportDirectory moves files into.
			FileStoragePath = Setup.Values.exp_dir;
		}

		#endregion Constructor

		#region Public Methods

		/// <summary>
		/// Get the list of installed printers on producing computer
		/// </summary>
		public static List<string> InstalledPrinters
		{
			get
			{
				// The list is read from the system once per process and not refreshed afterwards.
				if (_installedPrinters == null)
				{
					_installedPrinters = GetInstalledPrinters();
				}
				return _installedPrinters;
			}
		}

		/// <summary>
		/// Returns true when the report was shown, printed, opened or stored; on false, ReportError
		/// explains why. Compound reports recurse into this method once per component, and the
		/// rsItemNotFound path recurses once more with useDefault set.
		/// </summary>
		public bool GenerateReport(WebReportEntity webReportEntity, ReportFormat reportFormat, SetReportParameters setReportParametersCallback,
			GetReportFileName getReportFilenameCallback, string printerName = null, 
			bool isTemporary = true, ReportViewer reportViewer = null, bool alwaysCreateFile = false, Func<bool> launchApp = null, bool useDefault = false)
		{
			_useDefault = useDefault;
			var result = true;

			// Compound reports produce no output themselves; each component report is generated in
			// turn, components whose lookup has no values are skipped, and the result is false if
			// any component failed. ReportError is not cleared in this branch, so messages from
			// all components accumulate.
			if (webReportEntity.IsCompoundReport)
			{
				var webReport = new WebReport();
				var compoundReports = new WebReportsCompound();
				foreach (var component in compoundReports.GetByMasterReport(webReportEntity.WebReportsPk))
				{
					var entity = webReport.GetByPk(component.ComponentReportFk);
					if (entity.HasValues)
					{
						// For printing, the component's copy count goes into the shared
						// PrinterPropertyBag and one print job is sent; the printer branch below
						// turns a count of zero or less into 1. Other formats generate the
						// component Copies times, so a count of 0 produces nothing for it. The
						// recursive calls leave useDefault at its default of false.
						if (reportFormat == ReportFormat.Printer)
						{
							if (PrinterPropertyBag == null)
							{
								PrinterPropertyBag = new PrinterPropertyBag();
							}
							PrinterPropertyBag.Copies = component.Copies;
							if (!GenerateReport(entity, reportFormat, setReportParametersCallback, getReportFilenameCallback, printerName, isTemporary, reportViewer, alwaysCreateFile, launchApp))
							{
								result = false;
							}
						} else
						{
							for (var i = 0; i < component.Copies; i++)
							{
								if (!GenerateReport(entity, reportFormat, setReportParametersCallback, getReportFilenameCallback, printerName, isTemporary, reportViewer, alwaysCreateFile, launchApp))
								{
									result = false;
								}
							}
						}
					}
				}
				return result;
			}
			ReportError = string.Empty;
			bool reportPrepared;

			// Prepares the viewer for the format; ReportViewer output needs the caller's control,
			// and the remaining formats use a hidden viewer. Unknown formats and ReportServer
			// leave reportPrepared false and the method ends with false.
			switch (reportFormat)
			{
				case ReportFormat.PDF:
				case ReportFormat.Excel:
				case ReportFormat.Printer:
				case ReportFormat.Word:
				case ReportFormat.CSV:
					reportPrepared = InitilizeReport(webReportEntity.ReportName, reportFormat);
					break;
				case ReportFormat.ReportViewer:
					if (reportViewer == null)
					{
						ReportError += "ReportViewer reports require a report viewer";
						return false;
					}
					reportPrepared = InitilizeReport(webReportEntity.ReportName, reportFormat, reportViewer);
					break;
				default:
					reportPrepared = false;
					break;
			}

			// Assigned here because InitilizeReport, called just above, resets this field to
			// false.
			_saveReportToDatabase = alwaysCreateFile;

			if (reportPrepared)
			{
				// The callback fills ReportParameters values; if it returns false nothing is
				// rendered or logged and the result is false.
				if (setReportParametersCallback(webReportEntity))
				{
					try
					{
						Filename = string.Empty;
						switch (reportFormat)
						{
							case ReportFormat.PDF:
							case ReportFormat.Excel:
							case ReportFormat.Word:
								// Server reports render through the viewer's ServerReport; if
								// neither server can be reached, Filename stays empty and the
								// error is in ReportError.
								if (webReportEntity.IsReportServerReport)
								{
									if (SetupRemoteReportServer(webReportEntity, _useDefault))
									{
										Filename = CreateTemporaryServerReport(GetFilenameWithPath(webReportEntity, getReportFilenameCallback, isTemporary), reportFormat);
									}
								} else
								{
									Filename = CreateReport(GetFilenameWithPath(webReportEntity, getReportFilenameCallback, isTemporary), isTemporary);
								}

								break;
							case ReportFormat.CSV:
								Filename = CreateCsvFile(webReportEntity, GetFilenameWithPath(webReportEntity, getReportFilenameCallback, isTemporary), isTemporary);
								break;
							case ReportFormat.Printer:

								// Merges the caller's bag with defaults. Example: with
								// PrinterPropertyBag null and printerName "Office", the job prints
								// 1 copy in the entity's Orientation on printer "Office"; a bag
								// with Copies 3 and PrinterName set overrides the copy count and
								// the printer.
								var printerPropertyBag = new PrinterPropertyBag
								{
									Copies = (PrinterPropertyBag != null && PrinterPropertyBag.Copies > 0) ? PrinterPropertyBag.Copies : 1,
									PageOrientation = ((PrinterPropertyBag != null) && PrinterPropertyBag.PageOrientation.IsNotEmpty()) ? PrinterPropertyBag.PageOrientation : webReportEntity.Orientation,
									PrinterName = ((PrinterPropertyBag != null) && PrinterPropertyBag.PrinterName.IsNotEmpty()) ? PrinterPropertyBag.PrinterName : printerName
								};

								Filename = PrintReport(printerPropertyBag, _useDefault);

								// PrintReport reports failures only through ReportError, so the
								// message is raised here to reach the catch below, which returns
								// false with the full exception text.
								if (ReportError.IsNotEmpty())
								{
									throw new ApplicationException(ReportError);
								}
								// The PDF is rendered from the report already loaded for printing,
								// and Filename then points at that temporary file.
								if (_saveReportToDatabase)
								{
									Filename = CreateTemporaryPdfReport(GetFilenameWithPath(webReportEntity, getReportFilenameCallback, true), true);
								}

								break;
							case ReportFormat.ReportViewer:
								// A server report in the viewer yields Filename null on success,
								// which later returns true, and an empty string when server setup
								// failed.
								if (webReportEntity.IsReportServerReport)
								{
									if (CreateServerReport(webReportEntity, reportViewer, _useDefault))
									{
										Filename = null;
									} else
									{
										Filename = string.Empty;
									}
								} else
								{
									// For a local report in a viewer, CreateReport fills data
									// sources and returns null, as no file is written.
									Filename = CreateReport();
								}

								reportViewer.Show();
								reportViewer.RefreshReport();
								if (_saveReportToDatabase)
								{
									Filename = CreateTemporaryPdfReport(GetFilenameWithPath(webReportEntity, getReportFilenameCallback, true), true);
								}
								break;
						}
						// Logged before the outcome is judged, so failed runs with a known report
						// are recorded too, and LogReport publishes any accumulated ReportError.
						LogReport(webReportEntity.WebReportsPk, reportFormat.ToString());
						if (Filename.IsNotEmpty())
						{
							// Because & binds tighter than ||, this holds for every PDF run, and
							// for server-based ReportViewer runs only when alwaysCreateFile is
							// set. A .pdf file is then opened with its associated application.
							if ((reportFormat == ReportFormat.PDF) || ((reportFormat == ReportFormat.ReportViewer) && (webReportEntity.IsReportServerReport)) & alwaysCreateFile)
							{
								if (Path.GetExtension(Filename).Equals(".PDF", StringComparison.CurrentCultureIgnoreCase))
								{
									try
									{
										System.Diagnostics.Process.Start(Filename);
										return true;
									} catch (Exception ex)
									{
										ReportError += "Unable to show PDF: " + ex.Message;
										return false;
									}
								}
							}
							// Office and CSV files are opened only when the launchApp callback
							// agrees; otherwise, or if starting the application fails, the file is
							// moved to the export directory and a note is added to ReportError.
							// StoreFileInExportDirectory returns true in every case.
							if ((reportFormat == ReportFormat.Excel ||
								(reportFormat == ReportFormat.Word) ||
								(reportFormat == ReportFormat.CSV)))
							{
								if ((launchApp != null) && launchApp())
								{
									try
									{
										System.Diagnostics.Process.Start(Filename);
										return true;
									} catch
									{
										return StoreFileInExportDirectory();
									}
								}
								return StoreFileInExportDirectory(false);
							}
							// Server reports that got this far count as success; for other reports
							// the null comparison decides the result.
							return webReportEntity.IsReportServerReport ? true : Filename == null;
						}
						// Reached when Filename is null or empty: null is a successful viewer or
						// printer run, an empty string means no output.
						return Filename == null;
					} catch (Exception ex)
					{
						if (_useDefault)
						{
							ReportError = Utility.GetFullExceptionMessage(ex);
							return false;
						}
						// A server error naming rsItemNotFound retries the whole run with
						// useDefault true, which makes SetupServerReport use the default-report
						// folders; the retry's ReportError decides the result. The retry itself,
						// having _useDefault set, returns its error instead of retrying again.
						if (ex.Message.Contains("rsItemNotFound"))
						{
							GenerateReport(webReportEntity, reportFormat, setReportParametersCallback, getReportFilenameCallback, printerName, isTemporary, reportViewer, alwaysCreateFile, launchApp, true);
							return ReportError.IsEmpty();
						}
						ReportError = Utility.GetFullExceptionMessage(ex);
						return false;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Renders the report as a PDF file without showing it and returns the path, or an empty
		/// string with ReportError set. Local-processing and argument errors are published to the
		/// exception manager; server errors follow the same rsItemNotFound retry rule as
		/// GenerateReport; other exception types propagate to the caller.
		/// </summary>
		public string GenerateTemporaryPdfReport(WebReportEntity webReportEntity, SetReportParameters setReportParametersCallback,
			GetReportFileName getReportFilenameCallback, bool isTemporary = true, bool useDefault = false)
		{
			_useDefault = useDefault;
			var result = string.Empty;
			try
			{
				// InitilizeReport must come first because it creates the ReportParameters keys
				// that the callback fills.
				if (InitilizeReport(webReportEntity.ReportName, ReportFormat.PDF) && setReportParametersCallback(webReportEntity))
				{
					if (webReportEntity.IsReportServerReport)
					{
						if (SetupRemoteReportServer(webReportEntity, _useDefault))
						{
							result = CreateTemporaryPdfReport(GetFilenameWithPath(webReportEntity, getReportFilenameCallback, isTemporary), isTemporary);
						}
					} else
					{
						result = CreateReport(GetFilenameWithPath(webReportEntity, getReportFilenameCallback, isTemporary), isTemporary);
					}
				}
				// Logged as "TempPDF" whenever no exception was thrown, even if preparation or
				// rendering produced nothing.
				LogReport(webReportEntity.WebReportsPk, "TempPDF");
			} catch (LocalProcessingException ex)
			{
				ExceptionManager.Publish(ex, ExceptionCommon.AdditionalInfomation("Report", "GenerateTemporaryPdfReport"));
				ReportError += "There was an error creating the report. The error has been logged.";
			} catch (ArgumentException ex)
			{
				ExceptionManager.Publish(ex, ExceptionCommon.AdditionalInfomation("Report", "GenerateTemporaryPdfReport"));
				ReportError += "There was an error storing the report. The error has been logged.";
			} catch (ReportServerException ex)
			{
				if (_useDefault)
				{
					ReportError = Utility.GetFullExceptionMessage(ex);
				} else if (ex.Message.Contains("rsItemNotFound"))
				{
					// One retry against the default-report folders; the result of that call
					// replaces the empty result.
					result = GenerateTemporaryPdfReport(webReportEntity, setReportParametersCallback, getReportFilenameCallback, isTemporary, true);
				} else
				{
					ReportError = Utility.GetFullExceptionMessage(ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Runs the comparison-report stored procedure with the report type as its only parameter
		/// and returns its DataSet.
		/// </summary>
		public DataSet GetComparisonReportData(string reportType)
		{
			return _utility.GetDataSetSP("dbo.usp_GetComparisonReportData", _utility.CreateSqlParameter("@ReportType", reportType));
		}
		#endregion Public Methods

		#region Private Methods

		private static List<string> GetInstalledPrinters()
		{
			var ret = new List<string>();
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				ret.Add(printer);
			}
			return ret;
		}

		/// <summary>
		/// True only when DataSetForCsvReport finds exactly one data source usable for CSV export.
		/// </summary>
		public static bool CanMakeCsvReport(WebReportEntity webReportEntity)
		{
			return DataSetForCsvReport(webReportEntity) > 0;
		}

		/// <summary>
		/// Creates a new hidden viewer for file and printer output, where no visible control is
		/// involved.
		/// </summary>
		public bool InitilizeReport(string reportName, ReportFormat reportFormat)
		{
			return InitilizeReport(reportName, reportFormat, new ReportViewer());
		}

		/// <summary>
		/// Moves the generated file into the export directory and records where it went; isError
		/// selects whether the note says the application failed to start. It returns true both on
		/// success and when the move fails, in which case ReportError is replaced by the move
		/// error.
		/// </summary>
		private bool StoreFileInExportDirectory(bool isError = true)
		{
            try 
			{
				// Only the file name is kept, so for example a temporary Sales_45296.xls ends up
				// as Sales_45296.xls inside the export directory.
				var movedFilename = Path.Combine(Setup.Values.exp_dir.TrimOrDefault(), Path.GetFileName(Filename));
				File.Move(Filename, movedFilename);
				Filename = movedFilename;
				if (isError) 
				{
					ReportError += $"Unable to start application for {Path.GetFileName(Filename)}. File moved to {Setup.Values.exp_dir}.";
				} else 
				{
					ReportError += $"File {Path.GetFileName(Filename)} stored in {Setup.Values.exp_dir}.";
				}
				return true;
			} 
			catch (Exception ex) 
			{
				ReportError = $"Unable to move {Filename} to export directory: {ex.Message}.";
				return true;
			}
		}

		/// <summary>
		/// Inserts one ReportLog row with the report key, format text, current time and the current
		/// user's id. If ReportError holds text at that moment, it is also published to the
		/// exception manager.
		/// </summary>
		private void LogReport(int webReportPk, string reportFormat)
		{
			_utility.ExecuteSql(@"INSERT INTO ReportLog (WebReportFk, ReportFormat, Created, CreatedBy) VALUES (@WebReportFk, @ReportFormat, @Created, @CreatedBy)",
								_utility.CreateSqlParameter("@WebReportFk", webReportPk),
								_utility.CreateSqlParameter("@ReportFormat", reportFormat),
								_utility.CreateSqlParameter("@Created", Utility.Now),
								_utility.CreateSqlParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId()));
			if (ReportError.IsNotEmpty())
			{
				ExceptionManager.Publish(new ApplicationException(ReportError), ExceptionCommon.AdditionalInfomation("Form", "Report", "Method", "Report.LogReport"));
			}
		}

		/// <summary>
		/// Valid only after InitilizeReport with the Printer format. Returns null after the print
		/// job is sent, or an empty string with ReportError set when setup, data loading or
		/// printing fails.
		/// </summary>
		public string PrintReport(PrinterPropertyBag propertyBag, bool useDefault)
		{
			if (_reportType == ReportFormat.Printer)
			{
				try
				{
					ReportPrintDocument printDocument;
					if (_webReport.Entity.IsReportServerReport)
					{
						// Server reports print from a new ServerReport rather than the viewer's; a
						// null result means neither the primary nor the backup server answered.
						var report = SetupServerReport(new ServerReport(), useDefault);
						if (report == null)
						{
							return string.Empty;
						}
						printDocument = new ReportPrintDocument(report, propertyBag);

					} else
					{
						// Local reports need their data sources filled first; with subreports,
						// parameters are also set explicitly on the LocalReport from
						// ReportParameters.
						if (SetReportDataSources(_reportViewer.LocalReport.DataSources, _webReport.Entity))
						{
							if (_webReport.Entity.UseSubReports)
							{
								var keys = ReportParameters.AllKeys;
								var reportParameters = new List<ReportParameter>();

								foreach (string key in keys)
								{
									reportParameters.Add(new ReportParameter(key, ReportParameters[key]));
								}

								_reportViewer.LocalReport.SetParameters(reportParameters.ToArray());
							}
						} else
						{
							ReportError += string.Format("Missing dataset for report {0}. ", _webReport.Entity.ReportName);
							return string.Empty;
						}
						printDocument = new ReportPrintDocument(_reportViewer.LocalReport, propertyBag);
					}
					printDocument.Print();
				} catch (Exception ex)
				{
					ReportError += "Exception printing report:\\n" + ex;
					return string.Empty;
				}

				// Null signals a sent print job, matching the Filename convention used by
				// GenerateReport.
				return null;
			}
			ReportError += "Invalid call for printed report type.";
			return string.Empty;
		}

		/// <summary>
		/// Adapts to the nullable overload, which needs isTemporary only for file formats.
		/// </summary>
		private string CreateReport(string reportFilename, bool isTemporary)
		{
			return CreateReport(reportFilename, (bool?)isTemporary);
		}

		/// <summary>
		/// Resets the per-run fields, loads the report definition by name and, for local non-CSV
		/// output, locates the RDLC file and attaches it to the viewer. Returns false when the name
		/// is unknown or the RDLC file cannot be found; a server report only needs the definition.
		/// </summary>
		private bool InitilizeReport(string reportName, ReportFormat reportFormat, ReportViewer reportViewer)
		{
			_reportType = reportFormat;
			ReportError = string.Empty;
			Filename = null;
			_saveReportToDatabase = false;

			_reportViewer = reportViewer;

			// Later steps read _webReport.Entity, which this lookup fills.
			var webReportEntity = _webReport.GetByReportName(reportName);

			if (webReportEntity.HasValues)
			{
				// Keys are created here so the caller's parameter callback has entries to fill.
				SetReportParameterKeys();

				if (!webReportEntity.IsReportServerReport && (reportFormat != ReportFormat.ReportServer) && reportFormat != ReportFormat.CSV)
				{
					string reportFilename;
					// A semicolon-separated list names the main RDLC file first and its subreports
					// after it; otherwise the files are resolved through the report key and its
					// subreport records.
					if (_webReport.Entity.RdlcFile.Contains(";"))
					{
						reportFilename = GetRdlcFilenameWithPath(_webReport.Entity.RdlcFile);
					} else
					{
						reportFilename = GetRdlcFilenameWithPath(_webReport.Entity.WebReportsPk);
					}
					if (reportFilename.IsEmpty()) {
						ReportError += $"Unable to find RDLC file {_webReport.Entity.RdlcFile}";
						return false;
					}
					// The stored path may point to the fallback RDLC folder, where the file may
					// not exist.
					if (!File.Exists(reportFilename)) {
						ReportError += $"File {reportFilename} does not exist";
						return false;
					}

					_reportViewer.LocalReport.ReportPath = reportFilename;
					_reportViewer.LocalReport.EnableHyperlinks = true;
					_reportViewer.LocalReport.EnableExternalImages = true;

					if (webReportEntity.UseSubReports)
					{
						// Subreports get their data from the handler below whenever the local
						// report asks for one.
						_reportViewer.LocalReport.SubreportProcessing += reportViewer_SubreportProcessing;
					}
				}
			}
			return webReportEntity.HasValues;
		}

		/// <summary>
		/// Only valid for the ReportViewer format with a viewer set; it returns null on success and
		/// an empty string with an error otherwise.
		/// </summary>
		public string CreateReport()
		{
			if (_reportType == ReportFormat.ReportViewer && _reportViewer != null)
			{
				// The null isTemporary is never read, because the ReportViewer case returns before
				// any file is written.
				return CreateReport(string.Empty, null);
			}

			ReportError += "Invalid call for Report Viewer report type.";
			return string.Empty;
		}

		/// <summary>
		/// Reset the report viewer to use a remote server and override paramters as provided
		/// </summary>
		/// <param name="webReportEntity">The webreports entity defining the report to place in the viewer</param>
		/// <param name="reportViewer">The report viewer that will access the server based report</param>
		private bool CreateServerReport(WebReportEntity webReportEntity, ReportViewer reportViewer, bool useDefault)
		{
			if (!webReportEntity.IsReportServerReport && _reportType != ReportFormat.ReportServer)
			{
				ReportError += "Invalid Report Format for CreateServerReport";
				return false;
			}
			_reportViewer = reportViewer;
			return SetupRemoteReportServer(webReportEntity, useDefault);
		}

		/// <summary>
		/// Builds a unique-per-second file name from the callback's name. Example: "Sales.pdf" at
		/// 12:34:56 is 45296 seconds after midnight and becomes "Sales_45296.pdf"; at 00:00:05 the
		/// format pads it to "Sales_00005.pdf". The result goes into the temp folder or
		/// FileStoragePath.
		/// </summary>
		private string GetFilenameWithPath(WebReportEntity webReportEntity, GetReportFileName getFilenameCallback, bool isTemporary)
		{
			var reportfilename = getFilenameCallback(webReportEntity.ReportName);
			reportfilename = string.Format("{0}_{1:00000}{2}", Path.GetFileNameWithoutExtension(reportfilename), (new TimeSpan(Utility.Now.Hour, Utility.Now.Minute, Utility.Now.Second)).TotalSeconds, Path.GetExtension(reportfilename));
			if (isTemporary)
			{
				reportfilename = Path.Combine(Path.GetTempPath(), reportfilename);
			} else
			{
				reportfilename = Path.Combine(FileStoragePath, reportfilename);
			}
			return reportfilename;
		}

		/// <summary>
		/// Get the RDLC file from the database, store it on the local machine and return the filename to the file
		/// Used when the entry in the WebReports table contains no data for Report Server or Local reports.
		/// </summary>
        /// <returns>The path (relative to local machine) of where the file is expected to be</returns>
		private string GetRdlcFilenameWithPath(int webReportPk)
		{
			var webReport = new WebReport();
			string reportPath;
			var entity = webReport.GetByPk(webReportPk);
			var storedFile = new StoredFile();
			var files = storedFile.GetByFileTypeFilename("Report", entity.RdlcFile);
			if (files.Count > 0) 
			{
				reportPath = WriteRdlcFile(entity.RdlcFile, files[0].FileData);
			} else 
			{
				reportPath = Path.Combine(Utility.GetAppSetting("FormsRDLCpath"), entity.RdlcFile);
			}

			// Subreport RDLC files are written beside the main one so the report engine can load
			// them by name; subreports without stored data are left as they are.
			var subReports = webReport.GetSubReports(webReportPk);
			foreach (var item in subReports)
			{
				var subReportFiles = storedFile.GetByFileTypeFilename("Report", item.RdlcFile);
				if (subReportFiles.Count > 0) 
				{
					WriteRdlcFile(item.RdlcFile, subReportFiles[0].FileData);
				}
			}
			return reportPath;
		}

		/// <summary>
		/// The first name in the list decides the returned main report path; every name with stored
		/// data is written to disk. Example: "Main.rdlc;Detail.rdlc" returns the path written for
		/// Main.rdlc.
		/// </summary>
		private string GetRdlcFilenameWithPath(string rdlcFilenames)
		{
			string reportPath = null;
			var storedFile = new StoredFile();
			foreach (var rdlcFilename in rdlcFilenames.Split(';'))
			{
				var files = storedFile.GetByFileTypeFilename("Report", rdlcFilename);
				if (files.Count > 0) {
					var file = files[0];
					var filePath = WriteRdlcFile(rdlcFilename, file.FileData);
					if (reportPath.IsEmpty())
					{
						reportPath = filePath;
					}
				} else if (reportPath.IsEmpty())
				{
					reportPath = Path.Combine(Utility.GetAppSetting("FormsRDLCpath"), rdlcFilename);
				}
			}
			return reportPath;
		}

		/// <summary>
		/// Example: the parameter list "StartDate, EndDate," gives keys "StartDate" and "EndDate",
		/// each with an empty value; the empty piece after the last comma is skipped.
		/// </summary>
		private	void SetReportParameterKeys()
		{
			ReportParameters = new NameValueCollection(); 

			foreach (var reportParameter in _webReport.Entity.Parameters.Split(','))
			{
				if (reportParameter.IsNotEmpty())
				{
					ReportParameters.Add(reportParameter.Trim(), "");
				}
			}
		}
		
		/// <summary>
		/// Adds up to five data sources in slot order and stops at the first failure. Counts 1 to 4
		/// fill that many slots, and the fifth is added only when the count is exactly 5.
		/// </summary>
		private bool SetReportDataSources(ReportDataSourceCollection dataSources, WebReportEntity entity)
		{
			var dataSourceCount = entity.DataSourceCount;
			var result = true;

			if (dataSourceCount >= 1)
			{
				result = AddReportDataSource(dataSources, entity.DataSource1, entity.Select1);
			}
			if ((result) && (dataSourceCount >= 2))
			{
				result = AddReportDataSource(dataSources, entity.DataSource2, entity.Select2);
			}
			if ((result) && (dataSourceCount >= 3))
			{
				result = AddReportDataSource(dataSources, entity.DataSource3, entity.Select3);
			}
			if ((result) && (dataSourceCount >= 4))
			{
				result = AddReportDataSource(dataSources, entity.DataSource4, entity.Select4);
			}
			if ((result) && (dataSourceCount == 5))
			{
				result = AddReportDataSource(dataSources, entity.DataSource5, entity.Select5);
			}
			return result;
		}

		/// <summary>
		/// Cleans the SQL text, substitutes parameters, fetches the data and adds its first table
		/// under the given source name. Returns false when no table was added, with the reason
		/// appended to ReportError.
		/// </summary>
		private bool AddReportDataSource(ReportDataSourceCollection dataSources, string source, string sqlSelect)
		{
			var result = false;
			var sql = ReplaceReportParameters(Utility.RemoveControlChars(sqlSelect));

			DataSet dataset = null;
			// A "C#:" prefix calls a public instance method of this class by name with one string
			// argument. Example: "C#:SecurityListForDrivers(dr_id IN (1,2))" gives method
			// "SecurityListForDrivers" and argument "dr_id IN (1,2)", since the name stops at the
			// first "(" and the argument runs to the final ")".
			if (sql.StartsWith("C#:"))
			{
				try
				{
					var m = Regex.Match(sql, @"^C#:(.*?)\((.*)\)$");
					if (m.Success && m.Groups.Count == 3) {
						var method  = m.Groups[1].Value;
						var argument = m.Groups[2].Value;
						// Optional parameters after the argument, such as selectFields, take their defaults.
						dataset = (DataSet)this.GetType().InvokeMember(method, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance | BindingFlags.OptionalParamBinding, null, this, new object[] { argument });
					}
				} catch (Exception ex) {
					// Reflection and method errors are recorded; dataset stays null and the checks
					// below report it.
					ReportError += Utility.GetFullExceptionMessage(ex) + "\n";
				}
			} else
			{
				dataset = _utility.GetDataSetSQL(sql);
			}
			
			// With this setting set to "Yes", a returned table is used even if the SQL layer
			// recorded an error; otherwise any recorded error rejects the source. Only the first
			// line of the error text is kept.
			if (Utility.GetAppSetting("IgnoreConstaintErrorInReporting").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
			{
				if (dataset != null && dataset.Tables.Count > 0)
				{
					dataSources.Add(new ReportDataSource(source.Trim(), dataset.Tables[0]));
					result = true;
				} else if (_utility.SqlError.IsNotEmpty())
				{
					var errorMessage = _utility.SqlError;
					if (errorMessage.Contains("\n"))
					{
						errorMessage = errorMessage.Left(errorMessage.IndexOf("\n"));
					}
					ReportError += errorMessage + "\n";
				} else if (dataset == null)
				{
					ReportError += "Unable to get dataset. \n";
				}
			} else if (_utility.SqlError.IsNotEmpty())
			{
				var errorMessage = _utility.SqlError;
				if (errorMessage.Contains("\n"))
				{
					errorMessage = errorMessage.Left(errorMessage.IndexOf("\n"));
				}
				ReportError += errorMessage + "\n";
			} else if (dataset == null)
			{
				ReportError += "Unable to get dataset. \n";
			} else if (dataset.Tables.Count > 0)
			{
				dataSources.Add(new ReportDataSource(source.Trim(), dataset.Tables[0]));
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Plain text substitution with no quoting. Example: key CustomerId with value "42" turns
		/// "WHERE id = &lt;&lt;CustomerId&gt;&gt;" into "WHERE id = 42"; a key with an empty value
		/// removes its placeholder.
		/// </summary>
		private string ReplaceReportParameters(string sql)
		{
			foreach (string key in ReportParameters.AllKeys)
			{
				var parmName = "<<" + key + ">>";
				sql = sql.Replace(parmName, ReportParameters[key]);
			}
			return sql;
		}

		/// <summary>
		/// Loads data (or configures the server), renders according to _reportType and writes the
		/// bytes under the given name with the format's extension. Returns the written path, null
		/// for the ReportViewer format, or an empty string when data or rendering failed.
		/// </summary>
		public string CreateReport(string name, bool? isTemporary)
		{
			if (_webReport.Entity.IsReportServerReport)
			{
				SetupRemoteReportServer(_webReport.Entity, _useDefault);
			} else
			{
				if (SetReportDataSources(_reportViewer.LocalReport.DataSources, _webReport.Entity))
				{
					if (_webReport.Entity.UseSubReports)
					{
						var keys = ReportParameters.AllKeys;
						var reportParameters = new List<ReportParameter>();

						foreach (string key in keys)
						{
							reportParameters.Add(new ReportParameter(key, ReportParameters[key]));
						}

						_reportViewer.LocalReport.SetParameters(reportParameters.ToArray());
					}
				} else
				{
					ReportError += string.Format("Missing dataset for report {0}. ", _webReport.Entity.ReportName);
					return "";
				}
			}

			var renderedBytes = RenderReport(_webReport.Entity);
			switch (_reportType)
			{
				case ReportFormat.PDF:
					// The extension is replaced, for example "Sales_45296.tmp" becomes
					// "Sales_45296.pdf"; an empty render means failure and no file.
					var pdfWithExt = Path.ChangeExtension(name, "pdf");
					if (renderedBytes.Length > 0)
					{
						return WriteReportToFile(pdfWithExt, isTemporary.Value, renderedBytes);
					}
					return string.Empty;
				case ReportFormat.Excel:
					var excelWithExt = Path.ChangeExtension(name, "xls");
					if (renderedBytes.Length > 0)
					{
						return WriteReportToFile(excelWithExt, isTemporary.Value, renderedBytes);
					}
					return string.Empty;
				case ReportFormat.Word:
					var wordWithExt = Path.ChangeExtension(name, "doc");
					if (renderedBytes.Length > 0)
					{
						return WriteReportToFile(wordWithExt, isTemporary.Value, renderedBytes);
					}
					return string.Empty;
				case ReportFormat.ReportViewer:
					return null;
				default:
					ReportError += "Invalid ReportType";
					return string.Empty;
			}
		}

		/// <summary>
		/// Sets up a remote report server. Assumes WebReportEntity is for report server supported report
		/// </summary>
		/// <param name="entity">WebReportEntity definining report</param>
		/// <returns>True of succeeful</returns>
		private bool SetupRemoteReportServer(WebReportEntity entity, bool useDefault)
		{
			if (SetupServerReport(_reportViewer.ServerReport, useDefault) == null) {
				return false;
			}
			_reportViewer.ProcessingMode = ProcessingMode.Remote;
			_reportViewer.ShowParameterPrompts = false;
			return true;
		}

		/// <summary>
		/// Renders PDF from whichever report the viewer currently holds. Only the file name is
		/// passed on, so isTemporary alone decides between the temp folder and FileStoragePath.
		/// </summary>
		private string CreateTemporaryPdfReport(string filename, bool isTemporary = true)
		{
			var pdfFilename = Path.ChangeExtension(filename, "pdf");
			var renderedBytes = RenderTemporaryReport(_webReport.Entity, "PDF");

			if (renderedBytes.Length > 0)
			{
				return WriteReportToFile(Path.GetFileName(pdfFilename), isTemporary, renderedBytes);
			}
			return string.Empty;
		}

		/// <summary>
		/// Only PDF, Excel and Word produce a file here; the file always goes to the temp folder
		/// whatever isTemporary GenerateReport received.
		/// </summary>
		private string CreateTemporaryServerReport(string filename, ReportFormat reportFormat)
		{
			string extension;
			switch (reportFormat)
			{
				case ReportFormat.PDF:
					extension = "pdf";
					break;
				case ReportFormat.Excel:
					extension = "xls";
					break;
				case ReportFormat.Printer:
					return string.Empty;
				case ReportFormat.ReportViewer:
					return string.Empty;
				case ReportFormat.ReportServer:
					return string.Empty;
				case ReportFormat.Word:
					extension = "doc";
					break;
				case ReportFormat.CSV:
					return string.Empty;
				default:
					return string.Empty;
			}

			var name = Path.ChangeExtension(filename, extension);
			var renderedBytes = RenderTemporaryReport(_webReport.Entity, GetRenderingExtension(reportFormat));

			if (renderedBytes.Length > 0)
			{
				return WriteReportToFile(Path.GetFileName(name), true, renderedBytes);
			}
			return string.Empty;
		}
		// This assumes the following for the reporting entity:
		// Only one dataset is required to produce a CSV report
		// The dataset is found in the following sequence: Select1..5 (as long as the datasets are not vwGetLogo or vwSetupDefaults)
		// The report does not useSubReports
		private string CreateCsvFile(WebReportEntity entity, string fileName, bool isTemporary)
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
			// Zero from DataSetForCsvReport lands in the default case, so a report with no single
			// usable data source ends here.
			if ((dataSet == null) | ((dataSet != null) && dataSet.Tables[0] == null)) 
			{
				ReportError += "Unable to get dataset for CSV report.";
				return "";
			}
			var dataTable = dataSet.Tables[0];
			var strBuilder = new StringBuilder();
			for (var colCounter = 0; colCounter < dataTable.Columns.Count; colCounter++) 
			{
				strBuilder.AppendFormat("\"{0}\"", dataTable.Columns[colCounter].ColumnName);
				strBuilder.Append((colCounter == dataTable.Columns.Count - 1) ? Environment.NewLine : ",");
			}
			foreach (DataRow rowCounter in dataTable.Rows)
			{
				for (var colCounter = 0; colCounter < dataTable.Columns.Count; colCounter++) 
				{
					if (dataTable.Columns[colCounter].DataType == typeof(string))
					{
						strBuilder.AppendFormat("\"{0}\"", rowCounter[colCounter]);
					} else 
					{
						strBuilder.Append(rowCounter[colCounter]);
					}
					strBuilder.Append((colCounter == dataTable.Columns.Count - 1) ? Environment.NewLine : ",");
				}
			}
			return WriteReportToFile(Path.ChangeExtension(fileName, "csv"), isTemporary, Encoding.UTF8.GetBytes(strBuilder.ToString()));
		}

		/// <summary>
		/// Maps formats to report-server rendering extension names; formats without a file
		/// rendering throw ArgumentException.
		/// </summary>
		private string GetRenderingExtension(ReportFormat reportFormat)
		{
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

		/// <summary>
		/// Removes text from the last dot onward, so "Sales.rdl" becomes "Sales" and a name without
		/// a dot is returned as it is; the server path is built from this.
		/// </summary>
		private string GetPath(string path)
		{
			if (path.Contains('.')) {
				return path.Substring(0, path.LastIndexOf('.'));
			}
			return path;
		}

		/// <summary>
		/// Renders through the server or local report to match the entity; PDF output is passed
		/// through CompressPdf.Process. Any failure is recorded and an empty array returned, which
		/// callers treat as no file.
		/// </summary>
		private byte[] RenderTemporaryReport(WebReportEntity entity, string outputFormat)
		{
			var deviceInfo = GetDeviceInfo(outputFormat, entity);
			try
			{
				string encoding, mimeType;
				string[] streamids;
				Warning[] warnings;
				byte[] returnValue;

				if (entity.IsReportServerReport)
				{
					returnValue = _reportViewer.ServerReport.Render(outputFormat, deviceInfo, out mimeType, out encoding, out mimeType, out streamids, out warnings);
				} else
				{
					returnValue = _reportViewer.LocalReport.Render(outputFormat, deviceInfo, out mimeType, out encoding, out mimeType, out streamids, out warnings);
				}
				return outputFormat == "PDF" ? CompressPdf.Process(returnValue) : returnValue;
			} catch (Exception ex)
			{
				ReportError += Utility.GetFullExceptionMessage(ex);
				return new byte[0];
			}
		}

		/// <summary>
		/// The first switch names the output format for the device info, the second renders through
		/// LocalReport. Word failures are rethrown after being recorded, while PDF and Excel
		/// failures return an empty array.
		/// </summary>
		private byte[] RenderReport(WebReportEntity entity)
		{
			string outputFormat;

			switch (_reportType)
			{
				case ReportFormat.PDF:
					outputFormat = "PDF";
					break;
				case ReportFormat.Excel:
					outputFormat = "EXCEL";
					break;
				case ReportFormat.Word:
					outputFormat = "WORD";
					break;
				case ReportFormat.Printer:
					return null;
				case ReportFormat.ReportViewer:
					outputFormat = string.Empty;
					break;
				default:
					ReportError += "Invalid ReportType";
					return new byte[0];
			}
			var deviceInfo = GetDeviceInfo(outputFormat, entity);

			string encoding, mimeType;
			string[] streamids;
			Warning[] warnings;

			switch (_reportType)
			{
				case ReportFormat.PDF:
					try
					{
						return CompressPdf.Process(_reportViewer.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out mimeType, out streamids, out warnings));
					} catch (Exception ex)
					{
						ReportError += Utility.GetFullExceptionMessage(ex);
						return new byte[0];
					}
				case ReportFormat.Excel:
					try
					{
						return _reportViewer.LocalReport.Render("Excel", deviceInfo, out mimeType, out encoding, out mimeType, out streamids, out warnings);
					} catch (Exception ex)
					{
						ReportError += Utility.GetFullExceptionMessage(ex);
						return new byte[0];
					}
				case ReportFormat.Word:
					try
					{
						return _reportViewer.LocalReport.Render("Word", deviceInfo, out mimeType, out encoding, out mimeType, out streamids, out warnings);
					} catch (Exception ex)
					{
						ReportError += Utility.GetFullExceptionMessage(ex);
						throw;
					}
				case ReportFormat.Printer:
					return new byte[0];
				case ReportFormat.ReportViewer:
					// The viewer renders itself, so no bytes are returned.
					_reportViewer.RefreshReport();
					return new byte[0];
				default:
					ReportError += "Invalid ReportType";
					return new byte[0];
			}
		}

		/// <summary>
		/// Page sizes and margins are in hundredths of an inch and are converted to inches.
		/// Example: Letter 850 by 1100 gives 8.5in wide by 11in high; with Orientation "L" the
		/// larger side becomes the width, giving 11in by 8.5in. Resolution is fixed at 96 dpi.
		/// </summary>
		private string GetDeviceInfo(string outputFormat, WebReportEntity entity)
		{
			ReportPageSettings pageSettings;
			if (entity.IsReportServerReport)
			{
				pageSettings = _reportViewer.ServerReport.GetDefaultPageSettings();
			} else
			{
				pageSettings = _reportViewer.LocalReport.GetDefaultPageSettings();
			}
			var paperSizeHeight = (decimal)pageSettings.PaperSize.Height / 100;
			var paperSizeWidth = (decimal)pageSettings.PaperSize.Width / 100;
			var marginTop = (decimal)pageSettings.Margins.Top / 100;
			var marginLeft = (decimal)pageSettings.Margins.Left / 100;
			var marginRight = (decimal)pageSettings.Margins.Right / 100;
			var marginBottom = (decimal)pageSettings.Margins.Bottom / 100;
			string deviceInfo;

			if (entity.Orientation == "L")
			{
				deviceInfo = "<DeviceInfo>" +
							"  <OutputFormat>" + outputFormat + "</OutputFormat>" +
							"  <PageWidth>" + Math.Max(paperSizeWidth, paperSizeHeight) + "in</PageWidth>" +
							"  <PageHeight>" + Math.Min(paperSizeWidth, paperSizeHeight) + "in</PageHeight>" +
							"  <MarginTop>" + marginTop + "in</MarginTop>" +
							"  <MarginLeft>" + marginLeft + "in</MarginLeft>" +
							"  <MarginRight>" + marginRight + "in</MarginRight>" +
							"  <MarginBottom>" + marginBottom + "in</MarginBottom>" +
							"  <DpiX>" + 96 + "</DpiX>" +
							"  <DpiY>" + 96 + "</DpiY>" +
							"</DeviceInfo>";
			} else
			{
				deviceInfo = "<DeviceInfo>" +
							"  <OutputFormat>" + outputFormat + "</OutputFormat>" +
							"  <PageWidth>" + paperSizeWidth + "in</PageWidth>" +
							"  <PageHeight>" + paperSizeHeight + "in</PageHeight>" +
							"  <MarginTop>" + marginTop + "in</MarginTop>" +
							"  <MarginLeft>" + marginLeft + "in</MarginLeft>" +
							"  <MarginRight>" + marginRight + "in</MarginRight>" +
							"  <MarginBottom>" + marginBottom + "in</MarginBottom>" +
							"  <DpiX>" + 96 + "</DpiX>" +
							"  <DpiY>" + 96 + "</DpiY>" +
							"</DeviceInfo>";
			}
			return deviceInfo;
		}

		/// <summary>
		/// Writes into the FormsRDLCpath folder, or the temp folder when that does not exist,
		/// replacing any existing file. An IO failure returns an empty string, which
		/// InitilizeReport reports as a missing RDLC file.
		/// </summary>
		private string WriteRdlcFile(string rdlcFilename, byte[] filedata)
		{
			var path = Utility.GetAppSetting("FormsRDLCpath");

			if (!Directory.Exists(path))
			{
				path = Path.GetTempPath();
			}

			var filenameAndPath = Path.Combine(path, rdlcFilename);

			try
			{
				using (var fs = new FileStream(filenameAndPath, FileMode.Create))
				{
					fs.Write(filedata, 0, filedata.Length);
				}
			} catch (IOException ex)
			{
				ReportError += "Unable to write RDLC File: " + ex;
				return string.Empty;
			}
			return filenameAndPath;
		}

		/// <summary>
		/// Path.Combine returns the second argument when it is already rooted, so full paths from
		/// GetFilenameWithPath are kept while bare names land in the temp folder or
		/// FileStoragePath. An existing temporary file is replaced, an existing permanent file is
		/// refused, and a missing directory returns an empty string.
		/// </summary>
		private string WriteReportToFile(string reportFilename, bool isTemporary, byte[] renderedBytes)
		{
			var fullFilename = Path.Combine(isTemporary ? Path.GetTempPath() : FileStoragePath, reportFilename);

			if (Directory.Exists(Path.GetDirectoryName(fullFilename)))
			{
				if (File.Exists(fullFilename))
				{
					if (isTemporary)
					{
						try
						{
							File.Delete(fullFilename);
						} catch (IOException)
						{
							ReportError += "Unable to overwrite the file. It may be still be in use. ";
							return string.Empty;
						}
					} else
					{
						ReportError += "File " + fullFilename + " already exists. ";
						return string.Empty;
					}
				}
				using (var stream = new FileStream(fullFilename, FileMode.Create))
				{
					stream.Write(renderedBytes, 0, renderedBytes.Length);
				}
				Filename = fullFilename;
			} else
			{
				ReportError += "Directory " + Path.GetDirectoryName(fullFilename) + " does not exist. ";
				fullFilename = string.Empty;
			}
			return fullFilename;
		}

		/// <summary>
		/// Runs for each subreport the local report needs: the subreport's name is looked up in
		/// WebReports and its data sources are filled with the same parameter substitution.
		/// Failures are only recorded, so processing continues without that data.
		/// </summary>
		private void reportViewer_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
		{
			var path = e.ReportPath;
			var webReport = new WebReport();
			webReport.GetByReportName(path);
			if (!webReport.Entity.HasValues)
			{
				ReportError += "Report " + path + " is not defined in the WebReports Table. ";
				return;
			}
			if (!SetReportDataSources(e.DataSources, webReport.Entity))
			{
				ReportError += "Missing Dataset for report " + path + ". ";
			}
		}

		/// <summary>
		/// Determine if only one dataset is defined in webReportEntity and return that to be used.
		/// </summary>
		/// <param name="webReportEntity">The web report entry to be evaluated</param>
		/// <returns>0 if no dataset, or more than one dataset defined in the entity, or the dataset number (1..5)</returns>
		private static int DataSetForCsvReport(WebReportEntity webReportEntity)
		{
			if (webReportEntity.UseSubReports)
			{
				return 0;
			}
			var dataSourceCount = 0;
			var returnValue = 0;
			if ((webReportEntity.DataSourceCount > 0) && !webReportEntity.DataSource1.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase)
				&& !webReportEntity.DataSource1.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))	
			{
				dataSourceCount++;
				returnValue = 1;
			}
			if ((webReportEntity.DataSourceCount > 1) && !webReportEntity.DataSource2.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase)
				&& !webReportEntity.DataSource2.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))	
			{
				dataSourceCount++;
				returnValue = 2;
			}
			if ((webReportEntity.DataSourceCount > 2) && !webReportEntity.DataSource3.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase)
				&& !webReportEntity.DataSource3.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))	
			{
				dataSourceCount++;
				returnValue = 3;
			}
			if ((webReportEntity.DataSourceCount > 3) && !webReportEntity.DataSource4.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase)
				&& !webReportEntity.DataSource4.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))	
			{
				dataSourceCount++;
				returnValue = 4;
			}
			if ((webReportEntity.DataSourceCount > 4) && !webReportEntity.DataSource5.TrimOrDefault().Equals("vwGetLogo", StringComparison.CurrentCultureIgnoreCase)
				&& !webReportEntity.DataSource5.TrimOrDefault().Equals("vwSetupDefaults", StringComparison.CurrentCultureIgnoreCase))	
			{
				dataSourceCount++;
				returnValue = 5;
			}
			if (dataSourceCount != 1) {
				returnValue = 0;
			}
			return returnValue;
		}

		/// <summary>
		/// Set up the report server - called by print report before report to print is set
		/// </summary>
		/// <param name="report">The server based report</param>
		/// <returns>The report</returns>
		private ServerReport SetupServerReport(ServerReport report, bool useDefault)
		{
			var networkCredential = new NetworkCredential(
						Utility.GetAppSetting("ReportServerUserId", string.Empty),
						Utility.GetAppSetting("ReportServerPassword", string.Empty),
						Utility.GetAppSetting("ReportServerDomain", string.Empty));

			report.ReportServerCredentials.NetworkCredentials = networkCredential;
			Uri serverUri = new Uri(Utility.GetAppSetting("SSRSWebServiceUrl"));

			if (CanConnectToReportServer(serverUri, networkCredential))
			{
				report.ReportServerUrl = serverUri;
				if (useDefault) {
					report.ReportPath = Utility.GetAppSetting("SSRSDefaultReports") + "/" + GetPath(_webReport.Entity.RdlcFile);
				} else {
					report.ReportPath = Utility.GetAppSetting("SSRSReportFolder") + "/" + GetPath(_webReport.Entity.RdlcFile);
				}
			} else
			{
				// The primary RS is not available so setup for the backup
				var backupServerUrl = Utility.GetAppSetting("SSRSWebServiceUrlBackup");
				if (backupServerUrl.IsEmpty()) {
					ReportError += "Primary report server is unavailable and a backup server is not defined";
					return null;
				}
				serverUri = new Uri(backupServerUrl);
				networkCredential = new NetworkCredential(
						Utility.GetAppSetting("ReportServerUserIdBackup", string.Empty),
						Utility.GetAppSetting("ReportServerPasswordBackup", string.Empty),
						Utility.GetAppSetting("ReportServerDomainBackup", string.Empty));
				if (CanConnectToReportServer(serverUri, networkCredential))
				{
					report.ReportServerUrl = serverUri;
					if (useDefault) {
						report.ReportPath = Utility.GetAppSetting("SSRSDefaultFolderBackup") + "/" + GetPath(_webReport.Entity.RdlcFile);
					} else {
						report.ReportPath = Utility.GetAppSetting("SSRSReportFolderBackup") + "/" + GetPath(_webReport.Entity.RdlcFile);
					}
				} else
				{
					// neither the primary RS nor Backup is available, so just abandon ship
					ReportError += "Unable to contact the primary nor the backup report server";
					return null;
				}
			}

			var keys = ReportParameters.AllKeys;
			var reportParameters = new List<ReportParameter>();
			
			foreach (var key in keys)
			{
				var value = ReportParameters[key];

				// A value written as a parenthesised comma list of word characters becomes a
				// multi-value parameter. Example: "(NY,CA)" passes the values NY and CA, while
				// "(NY, CA)" does not match because of the space and is passed as one string.
				var regex = new Regex(@"^\((\w+,)*\w+\)$");
				if (regex.Match(value).Success) {
					var values = value.Substring(1,value.Length-2).Split(',');
					reportParameters.Add(new ReportParameter(key, values));
				} else {
					reportParameters.Add(new ReportParameter(key, value));
				}
			}
			report.SetParameters(reportParameters.ToArray());

			return report;
		}

		/// <summary>
		/// Determine that the automatically selected SSRS server is reachable
		/// </summary>
		/// <returns>True if server available, else False</returns>
		private bool CanConnectToReportServer(Uri reportServerUri, NetworkCredential credentials)
		{
			try
			{
				var request = (HttpWebRequest)WebRequest.Create(reportServerUri);
				request.Method = "GET";
				request.UseDefaultCredentials = false;
				request.PreAuthenticate = true;
				request.Credentials = credentials;
				GenericLoggingExtensions.Log(this).WriteDebug(new LogPropertyBag
				{
					DataType = this,
					Message = () => $"Trying to connect to {reportServerUri} with Domain: {credentials.Domain}, UserName: {credentials.UserName}."
				}, "CanConnectToReportServer");
				var response = (HttpWebResponse)request.GetResponse();
				GenericLoggingExtensions.Log(this).WriteDebug(new LogPropertyBag
				{
					DataType = this,
					Message = () => $"Got response: {response.StatusCode} - {response.StatusDescription}"
				}, "CanConnectToReportServer");
				return response.StatusCode == HttpStatusCode.OK;
			}
			catch (Exception ex)
			{
				GenericLoggingExtensions.Log(this).WriteError(new LogPropertyBag
				{
					DataType = this,
					Message = () => $"Trying to connect to {reportServerUri}",
					Exception = ex
				}, "CanConnectToReportServer");
				return false;
			}
		}

		/// <summary>
		/// Data method reachable from a "C#:" data source; the WHERE clause text is inserted as
		/// given and selectFields, when present, replaces the "*" in the query. The first table's
		/// ssncrypt and dlncrypt bytes are decrypted into the ssn and driverlicnum columns.
		/// </summary>
		public DataSet SecurityListForDrivers(string whereClause, string selectFields = null)
		{
			var sql = $"SELECT * FROM vwSecurityListForDrivers_NOSSE WHERE {whereClause}";

			if (selectFields.IsNotEmpty())
			{
				sql = sql.Replace("*", selectFields);
			}

			var results = _utility.GetDataSetSQL(sql);

			if (results.Tables.Count > 0)
			{
				foreach (DataRow row in results.Tables[0].Rows)
				{
					row["ssn"] = _utility.DecryptString(row.Field<byte[]>("ssncrypt"));
					row["driverlicnum"] = _utility.DecryptString(row.Field<byte[]>("dlncrypt"));
				}
			}

			return results;
		}

		/// <summary>
		/// Same query shape and decryption as SecurityListForDrivers, against the helpers view.
		/// </summary>
		public DataSet SecurityListForHelpers(string whereClause, string selectFields = null)
		{
			var sql = $"SELECT * FROM vwSecurityListForHelpers_NOSSE WHERE {whereClause}";

			if (selectFields.IsNotEmpty())
			{
				sql = sql.Replace("*", selectFields);
			}
			var results = _utility.GetDataSetSQL(sql);

			if (results.Tables.Count > 0)
			{
				foreach (DataRow row in results.Tables[0].Rows)
				{
					row["ssn"] = _utility.DecryptString(row.Field<byte[]>("ssncrypt"));
					row["driverlicnum"] = _utility.DecryptString(row.Field<byte[]>("dlncrypt"));
				}
			}

			return results;
		}
		/// <summary>
		/// An empty WHERE clause selects all rows. The first table's DecryptCCBilling column is
		/// made writable so each row can receive the evb_cardnum value.
		/// </summary>
		public DataSet EventBilling(string whereClause, string selectFields = null)
		{
			string sql;
			if (whereClause.IsEmpty()) {
				sql = "SELECT * FROM vwEvent_Billing_NOSSE";
			} else {
				sql = $"SELECT * FROM vwEvent_Billing_NOSSE WHERE {whereClause}";
			}
			if (selectFields.IsNotEmpty())
			{
				sql = sql.Replace("*", selectFields);
			}
			var results = _utility.GetDataSetSQL(sql);
			results.Tables[0].Columns["DecryptCCBilling"].ReadOnly = false;
			foreach (DataRow row in results.Tables[0].Rows)
			{
				row["DecryptCCBilling"] = row["evb_cardnum"];
			}
			return results;
		}

		/// <summary>
		/// An empty WHERE clause selects all rows; each row's cccrypt bytes are passed to
		/// DecryptCreditCard and the result is stored in cred_card.
		/// </summary>
		public DataSet EventbilGetCcInfo(string whereClause, string selectFields = null)
		{
			string sql;
			if (whereClause.IsEmpty()) {
				sql = "SELECT * FROM vwEventbilGetCCInfo_NOSSE";
			} else {
				sql = $"SELECT * FROM vwEventbilGetCCInfo_NOSSE WHERE {whereClause}";
			}
			if (selectFields.IsNotEmpty())
			{
				sql = sql.Replace("*", selectFields);
			}
			var results = _utility.GetDataSetSQL(sql);
			foreach (DataRow row in results.Tables[0].Rows)
			{
				var ccnum = _utility.DecryptCreditCard(row.Field<byte[]>("cccrypt"));
				row["cred_card"] = ccnum;
			}
			return results;
		}
		#endregion Private Methods
	}
}
