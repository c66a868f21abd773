// Stand-in for Syncfusion's PDF library (namespaces Syncfusion.Pdf and Syncfusion.Pdf.Parsing), which is sold
// under a paid licence. Only the members the program calls: a PdfLoadedDocument takes the bytes of a PDF file,
// checks that they are one, and saves them again. It has no PDF optimiser: the compression options are kept
// but the document is saved as it was loaded.
using System;
using System.IO;
using System.Text;

namespace Syncfusion.Pdf
{
    public class PdfException : Exception
    {
        public PdfException(string message) : base(message) { }
    }

    public class PdfCompressionOptions
    {
        public bool CompressImages { get; set; }
        public int ImageQuality { get; set; } = 100;
        public bool OptimizeFont { get; set; }
        public bool OptimizePageContents { get; set; }
        public bool RemoveMetadata { get; set; }
    }

    public class PdfFileStructure
    {
        public bool IncrementalUpdate { get; set; } = true;
    }
}

namespace Syncfusion.Pdf.Parsing
{
    public class PdfLoadedDocument
    {
        private readonly byte[] _data;

        public PdfLoadedDocument(byte[] file)
        {
            if (file == null)
                throw new ArgumentNullException(nameof(file));
            if (file.Length < 8 || Encoding.ASCII.GetString(file, 0, 5) != "%PDF-")
                throw new PdfException("Could not find valid signature (%PDF-).");
            if (Encoding.ASCII.GetString(file, Math.Max(0, file.Length - 1024), Math.Min(1024, file.Length)).IndexOf("%%EOF", StringComparison.Ordinal) < 0)
                throw new PdfException("The document has no end-of-file marker (%%EOF).");
            _data = file;
        }

        public PdfCompressionOptions CompressionOptions { get; set; } = new PdfCompressionOptions();
        public PdfFileStructure FileStructure { get; } = new PdfFileStructure();

        public void Save(Stream stream)
        {
            stream.Write(_data, 0, _data.Length);
        }
    }
}
