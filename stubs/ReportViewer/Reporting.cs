// Stand-in for the report viewer assemblies Microsoft.ReportViewer.WinForms and Microsoft.ReportViewer.WebForms
// (namespaces Microsoft.Reporting.WinForms / Microsoft.Reporting.WebForms), which no package registry serves.
// One source builds both (WINFORMS / WEBFORMS); only the members the program calls are here.
// Local (RDLC) reports keep their path, data sources and parameters and read their page settings from the RDLC
// file, but this stand-in has no report-processing engine: rendering one throws LocalProcessingException.
// Server reports are rendered by the report server named in ReportServerUrl through its URL access interface.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

#if WINFORMS
namespace Microsoft.Reporting.WinForms
#else
namespace Microsoft.Reporting.WebForms
#endif
{
    public enum ProcessingMode { Local, Remote }

    public sealed class Warning
    {
        public string Message { get; internal set; }
    }

    public class ReportViewerException : Exception
    {
        public ReportViewerException(string message, Exception innerException = null) : base(message, innerException) { }
    }

    public class LocalProcessingException : ReportViewerException
    {
        public LocalProcessingException(string message, Exception innerException = null) : base(message, innerException) { }
    }

    public class ReportServerException : ReportViewerException
    {
        public ReportServerException(string message, Exception innerException = null) : base(message, innerException) { }
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value) : this(name, new[] { value }) { }

        public ReportParameter(string name, string[] values)
        {
            Name = name;
            Values = new List<string>(values ?? new string[0]);
        }

        public string Name { get; }
        public IList<string> Values { get; }
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public sealed class ReportPageSettings
    {
        internal ReportPageSettings(PaperSize paperSize, Margins margins)
        {
            PaperSize = paperSize;
            Margins = margins;
        }

        /// <summary>Size in hundredths of an inch, as System.Drawing.Printing counts it.</summary>
        public PaperSize PaperSize { get; }
        public Margins Margins { get; }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath)
        {
            ReportPath = reportPath;
        }

        public string ReportPath { get; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

#if WINFORMS
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);
#endif

    public abstract class Report
    {
        protected readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var parameter in parameters)
            {
                Parameters.RemoveAll(p => p.Name == parameter.Name);
                Parameters.Add(parameter);
            }
        }

        public abstract ReportPageSettings GetDefaultPageSettings();

        public abstract byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings);

        /// <summary>Letter paper and no margins: the defaults of a report definition that names none.</summary>
        protected static ReportPageSettings PageSettings(XElement definition)
        {
            int Size(string name, int defaultValue)
            {
                var text = definition?.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value.Trim();
                return text == null ? defaultValue : ToHundredthsOfInch(text);
            }

            var width = Size("PageWidth", 850);
            var height = Size("PageHeight", 1100);
            return new ReportPageSettings(new PaperSize("Custom", width, height),
                new Margins(Size("LeftMargin", 0), Size("RightMargin", 0), Size("TopMargin", 0), Size("BottomMargin", 0)));
        }

        private static int ToHundredthsOfInch(string size)
        {
            var unit = new string(size.Where(char.IsLetter).ToArray()).ToLowerInvariant();
            var number = decimal.Parse(size.Substring(0, size.Length - unit.Length), CultureInfo.InvariantCulture);
            decimal perInch;
            switch (unit)
            {
                case "in": perInch = 1m; break;
                case "cm": perInch = 2.54m; break;
                case "mm": perInch = 25.4m; break;
                case "pt": perInch = 72m; break;
                case "pc": perInch = 6m; break;
                default: throw new FormatException("Unknown size unit in report definition: " + size);
            }
            return (int)Math.Round(number / perInch * 100m);
        }
    }

    public sealed class LocalReport : Report
    {
        public bool EnableHyperlinks { get; set; }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public event SubreportProcessingEventHandler SubreportProcessing;

        public override ReportPageSettings GetDefaultPageSettings()
        {
            return PageSettings(LoadDefinition());
        }

        public override byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            LoadDefinition();
            throw NoEngine(format);
        }

#if WINFORMS
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            LoadDefinition();
            throw NoEngine(format);
        }

        public void ReleaseSandboxAppDomain()
        {
            // Reports run in no separate domain here, so there is none to release.
        }
#endif

        private XElement LoadDefinition()
        {
            if (string.IsNullOrEmpty(ReportPath))
                throw new LocalProcessingException("The report definition for report '' has not been specified.");
            try
            {
                return XElement.Load(ReportPath);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Xml.XmlException)
            {
                throw new LocalProcessingException("The report definition '" + ReportPath + "' could not be read.", ex);
            }
        }

        private LocalProcessingException NoEngine(string format)
        {
            return new LocalProcessingException("An error occurred during local report processing: rendering '" + ReportPath +
                "' as " + format + " needs the report viewer's processing engine, which this build does not include.");
        }
    }

#if WINFORMS
    public sealed class ReportServerCredentials
    {
        public ICredentials NetworkCredentials { get; set; }
    }
#else
    public interface IReportServerCredentials
    {
        System.Security.Principal.WindowsIdentity ImpersonationUser { get; }
        ICredentials NetworkCredentials { get; }
        bool GetFormsCredentials(out Cookie authCookie, out string userName, out string password, out string authority);
    }
#endif

    public sealed class ServerReport : Report
    {
        private readonly CookieContainer _session = new CookieContainer();

        public Uri ReportServerUrl { get; set; }
#if WINFORMS
        public ReportServerCredentials ReportServerCredentials { get; } = new ReportServerCredentials();
        private ICredentials Credentials => ReportServerCredentials.NetworkCredentials;
#else
        public IReportServerCredentials ReportServerCredentials { get; set; }
        private ICredentials Credentials => ReportServerCredentials?.NetworkCredentials;
#endif

        public override ReportPageSettings GetDefaultPageSettings()
        {
            // The URL access interface does not hand out the report definition's page settings.
            return PageSettings(null);
        }

        public override byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            encoding = null;
            streams = new string[0];
            warnings = new Warning[0];
            using (var stream = Render(format, deviceInfo, null, out mimeType, out fileNameExtension))
                return ((MemoryStream)stream).ToArray();
        }

        /// <summary>Renders through the report server's URL access: ?/path&amp;rs:Command=Render&amp;rs:Format=...</summary>
        public Stream Render(string format, string deviceInfo, NameValueCollection urlAccessParameters, out string mimeType, out string fileNameExtension)
        {
            if (ReportServerUrl == null || string.IsNullOrEmpty(ReportPath))
                throw new ReportServerException("The report server URL and the report path must be set before rendering.");

            var query = new StringBuilder(ReportServerUrl.ToString().TrimEnd('/'));
            query.Append('?').Append(Uri.EscapeUriString(ReportPath.StartsWith("/") ? ReportPath : "/" + ReportPath));
            void Add(string name, string value) => query.Append('&').Append(Uri.EscapeDataString(name)).Append('=').Append(Uri.EscapeDataString(value ?? ""));
            Add("rs:Command", "Render");
            Add("rs:Format", format);
            if (!string.IsNullOrEmpty(deviceInfo))
                foreach (var item in XElement.Parse(deviceInfo).Elements())
                    Add("rc:" + item.Name.LocalName, item.Value.Trim());
            if (urlAccessParameters != null)
                foreach (string key in urlAccessParameters)
                    Add(key, urlAccessParameters[key]);
            foreach (var parameter in Parameters)
                foreach (var value in parameter.Values)
                    Add(parameter.Name, value);

            var request = (HttpWebRequest)WebRequest.Create(query.ToString());
            request.CookieContainer = _session;
            request.Credentials = Credentials ?? CredentialCache.DefaultCredentials;
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var body = response.GetResponseStream())
                {
                    var result = new MemoryStream();
                    body.CopyTo(result);
                    result.Position = 0;
                    mimeType = response.ContentType;
                    fileNameExtension = format.ToLowerInvariant() == "excel" ? "xls" : format.ToLowerInvariant() == "word" ? "doc" : format.ToLowerInvariant();
                    return result;
                }
            }
            catch (WebException ex)
            {
                var text = ex.Message;
                if (ex.Response != null)
                    using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                        text = reader.ReadToEnd();
                throw new ReportServerException(text, ex);
            }
        }
    }

#if WINFORMS
    public class ZoomChangeEventArgs : EventArgs { }

    public delegate void ZoomChangeEventHandler(object sender, ZoomChangeEventArgs e);

    /// <summary>The viewer control: a plain stand-in that shows which report it holds.</summary>
    public class ReportViewer : System.Windows.Forms.Control
    {
        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        public bool ShowParameterPrompts { get; set; } = true;
        public event ZoomChangeEventHandler ZoomChange;

        public void RefreshReport()
        {
            Text = ProcessingMode == ProcessingMode.Remote
                ? "Server report " + ServerReport.ReportPath
                : "Local report " + LocalReport.ReportPath + " (" + LocalReport.DataSources.Count + " data sources)";
            Invalidate();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
        }
    }
#else
    public class ReportViewer
    {
        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        public bool ShowParameterPrompts { get; set; } = true;
    }
#endif
}
