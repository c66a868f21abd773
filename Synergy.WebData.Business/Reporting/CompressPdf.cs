/*
 * Optionally shrinks a PDF byte array with Syncfusion. When the CompressPdfFiles setting is true,
 * it loads the document, applies compression options built from app settings and saves a rewritten
 * copy. Otherwise the input array is returned unchanged.
 */
using System.IO;
using System.Linq;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;

namespace Synergy.WebData.Business.Reporting
{
    public class CompressPdf
    {
        public static byte[] Process(byte[] fileData)
        {
            
            if (Utility.GetBooleanAppSetting("CompressPdfFiles"))
            {
                using (var documentMemoryStream = new MemoryStream())
                {

                    var loadedDocument = new PdfLoadedDocument(fileData)
                    {
                        CompressionOptions = CreateOptions()
                    };
                    // Turning off incremental update makes Save write the whole file anew instead
                    // of appending changes to the original bytes, so the compression can take
                    // effect.
                    loadedDocument.FileStructure.IncrementalUpdate = false;

                    loadedDocument.Save(documentMemoryStream);
                    return documentMemoryStream.ToArray();
                }
            }

            return fileData;
        }

        private static PdfCompressionOptions CreateOptions()
        {
            var imageQuality = 50;
            // If the setting does not parse as an int, TryParse sets imageQuality to 0,
            // overwriting the initial 50.
            int.TryParse(Utility.GetAppSetting("PDFImageQuality", "50"), out imageQuality);

            return new PdfCompressionOptions
            {
                CompressImages = true,
                ImageQuality = imageQuality,//set a value between 0- 100 based on your requirement
                OptimizeFont = Utility.GetBooleanAppSetting("PdfCompressionOptimizeFonts"),
                OptimizePageContents = Utility.GetBooleanAppSetting("PdfCompressionOptimizePageContents"),
                RemoveMetadata = true
            };
        }
    }
}
