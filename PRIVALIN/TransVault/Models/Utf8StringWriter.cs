/*
 * A StringWriter that reports UTF-8 as its encoding, so an XmlWriter over it declares utf-8 rather
 * than utf-16.
 */
using System.IO;
using System.Text;

namespace PRIVALIN.TransVault.Models
{
    public sealed class Utf8StringWriter : StringWriter
    {
        public Utf8StringWriter(StringBuilder sb)
            : base(sb)
        {
        }

        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
