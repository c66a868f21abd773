using System.Xml;

namespace MiraLix.MM.Main.Data
{
	/// <summary>
	/// XmlTextReader subclass.
	/// </summary>

	public class mmXmlMyReader : XmlTextReader
	{
		public mmXmlMyReader(): base()
		{
		}
	}
}
