/*
 * Prints a ReportViewer local or server report by rendering every page to an EMF image in memory,
 * then drawing one image per PrintPage event. Each public constructor first runs the private one,
 * which builds page and printer settings from the report defaults and the PrinterPropertyBag; only
 * then are the pages rendered, because the EMF device info is built from those settings. The
 * _pages list holds every rendered page stream and _currentPage tracks progress through them
 * during a print job. The page streams stay open until the document is disposed.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using Microsoft.Reporting.WinForms;

    public class ReportPrintDocument : PrintDocument
    {
        /// <summary>
        /// Paper size, margins, orientation and copies for every page, built once in the
        /// constructor.
        /// </summary>
        private readonly PageSettings _pageSettings;
        /// <summary>
        /// One stream per rendered page, in page order.
        /// </summary>
        private readonly List<Stream> _pages = new List<Stream>();
        private int _currentPage;
        private readonly PrinterPropertyBag _propertyBag;

        //==========================================================
        public ReportPrintDocument(ServerReport serverReport, PrinterPropertyBag propertyBag)
            : this(propertyBag, serverReport)
        {
            // Runs after the private constructor, so _pageSettings already exists when
            // CreateEmfDeviceInfo reads it.
            RenderAllServerReportPages(serverReport);
        }

        //==========================================================
        public ReportPrintDocument(LocalReport localReport, PrinterPropertyBag propertyBag)
            : this(propertyBag, localReport)
        {
            RenderAllLocalReportPages(localReport);
        }

        //==========================================================
        private ReportPrintDocument(PrinterPropertyBag propertyBag, Microsoft.Reporting.WinForms.Report report)
        {
            _propertyBag = propertyBag;
            // Starts from the report's own paper size and margins, then applies the property bag.
            ReportPageSettings reportPageSettings = report.GetDefaultPageSettings();

            _pageSettings = new PageSettings
                {
                    PaperSize = reportPageSettings.PaperSize,
                    Margins = reportPageSettings.Margins
                };

            // With no printer name, _pageSettings keeps the system default printer.
            if (_propertyBag.PrinterName != null)
            {
                _pageSettings.PrinterSettings.PrinterName = _propertyBag.PrinterName;
            }

            _pageSettings.PrinterSettings.Copies = Convert.ToInt16(_propertyBag.Copies);
            // Only "L", in any case, means landscape; any other orientation value prints portrait.
            _pageSettings.Landscape = _propertyBag.PageOrientation.Equals("L", StringComparison.CurrentCultureIgnoreCase);

            PrinterSettings = new PrinterSettings
                {
                    PrinterName = _propertyBag.PrinterName,
                    Copies = (short) _propertyBag.Copies
                };
        }

        //==========================================================
        protected override void Dispose(bool disposing)
        {
            // Disposing the document also disposes every page stream and empties the list.
            base.Dispose(disposing);

            if (disposing)
            {
                foreach (Stream stream in _pages)
                {
                    stream.Dispose();
                }

                _pages.Clear();
            }
        }

        //==========================================================
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);

            // Resets the page counter so the same document can be printed more than once.
            _currentPage = 0;
        }

        //==========================================================
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            // Indexes _pages directly, so at least one page must have been rendered before
            // printing starts.
            Stream pageToPrint = _pages[_currentPage];

            // Each stream is rewound, because rendering or an earlier print leaves its position at
            // the end.
            pageToPrint.Position = 0;

            using (Metafile pageMetafile = new Metafile(pageToPrint))
            {
                // Moves the drawing area back by the printer's hard margins, so the image aligns
                // with the paper edge rather than the printable area. For example, HardMarginX 25
                // gives a left edge of -25.
                Rectangle adjustedRect = new Rectangle(
                    e.PageBounds.Left - (int) e.PageSettings.HardMarginX,
                    e.PageBounds.Top - (int) e.PageSettings.HardMarginY,
                    e.PageBounds.Width,
                    e.PageBounds.Height);

                // Parameter for printing is actually in PageSettings.
                e.Graphics.FillRectangle(Brushes.White, adjustedRect);
                e.Graphics.DrawImage(pageMetafile, adjustedRect);

                _currentPage++;

                // Printing stops after the last stored page.
                e.HasMorePages = _currentPage < _pages.Count;
            }
        }

        //==========================================================
        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            // Each page gets a copy, so per-page changes made by the printing code do not alter
            // the shared settings.
            e.PageSettings = (PageSettings) _pageSettings.Clone();
        }

        //==========================================================
        private void RenderAllServerReportPages(ServerReport serverReport)
        {
            string emfDeviceInfo = CreateEmfDeviceInfo();

            NameValueCollection reportParameters = new NameValueCollection
                {
                    {"rs:PersistStreams", "True"}
                };

            NameValueCollection reportParametersNext = new NameValueCollection
                {
                    {"rs:GetNextStream", "True"}
                };

            string mimeType;
            string fileNameExtension;
            Stream stream = serverReport.Render("IMAGE", emfDeviceInfo, reportParameters, out mimeType,
                                                out fileNameExtension);

            while (stream.Length > 0)
            {
                _pages.Add(stream);
                stream = serverReport.Render("IMAGE", emfDeviceInfo, reportParametersNext, out mimeType,
                                             out fileNameExtension);
            }
        }

        //==========================================================
        private void RenderAllLocalReportPages(LocalReport localReport)
        {
            string emfDeviceInfo = CreateEmfDeviceInfo();

            Warning[] warnings;
            // The renderer calls LocalReportCreateStreamCallback once per stream it needs and
            // writes into it, which fills _pages.
            localReport.Render("IMAGE", emfDeviceInfo, LocalReportCreateStreamCallback, out warnings);
        }

        //==========================================================
        private Stream LocalReportCreateStreamCallback(string name, string extension, Encoding encoding, string mimeType,
                                                       bool willSeek)
        {
            // The renderer writes into this stream after it is added to the list.
            MemoryStream memoryStream = new MemoryStream();
            _pages.Add(memoryStream);

            return memoryStream;
        }

        //==========================================================
        private string CreateEmfDeviceInfo()
        {
            PaperSize paperSize = _pageSettings.PaperSize;
            Margins margins = _pageSettings.Margins;

            // In landscape the shorter paper side becomes the page height and the longer the
            // width. For example, a 850 by 1100 paper size gives PageHeight 8.5in and PageWidth
            // 11in. Portrait uses the paper's height and width as they are stored.
            if (_propertyBag.PageOrientation.Equals("L", StringComparison.CurrentCultureIgnoreCase))
            {
                return string.Format(
                    CultureInfo.InvariantCulture,
                    "<DeviceInfo><OutputFormat>emf</OutputFormat><StartPage>0</StartPage><EndPage>0</EndPage><MarginTop>{0}</MarginTop><MarginLeft>{1}</MarginLeft><MarginRight>{2}</MarginRight><MarginBottom>{3}</MarginBottom><PageHeight>{4}</PageHeight><PageWidth>{5}</PageWidth></DeviceInfo>",
                    ToInches(margins.Top),
                    ToInches(margins.Left),
                    ToInches(margins.Right),
                    ToInches(margins.Bottom),
                    ToInches(Math.Min(paperSize.Width, paperSize.Height)),
                    ToInches(Math.Max(paperSize.Width, paperSize.Height)));
            }

            return string.Format(
                CultureInfo.InvariantCulture,
                "<DeviceInfo><OutputFormat>emf</OutputFormat><StartPage>0</StartPage><EndPage>0</EndPage><MarginTop>{0}</MarginTop><MarginLeft>{1}</MarginLeft><MarginRight>{2}</MarginRight><MarginBottom>{3}</MarginBottom><PageHeight>{4}</PageHeight><PageWidth>{5}</PageWidth></DeviceInfo>",
                ToInches(margins.Top),
                ToInches(margins.Left),
                ToInches(margins.Right),
                ToInches(margins.Bottom),
                ToInches(paperSize.Height),
                ToInches(paperSize.Width));
        }

        //==========================================================
        private static string ToInches(int hundrethsOfInch)
        {
            // PaperSize and Margins are in hundredths of an inch, so 850 becomes "8.5in",
            // formatted with the invariant culture so the decimal point is always a dot.
            double inches = hundrethsOfInch/100.0;

            return inches.ToString(CultureInfo.InvariantCulture) + "in";
        }
    }
}
