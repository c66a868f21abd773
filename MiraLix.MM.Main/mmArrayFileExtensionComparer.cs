using System;
using System.Collections;

namespace MiraLix.MM.Main
{
	/// <summary>
	/// Compares file names by extension.
	/// </summary>
	//*******************************************
	//
	// Code Notes:
	// Array comparer class for sorting file names by extension
	//
	//*******************************************

	public class mmArrayFileExtensionComparer : System.Collections.IComparer
	{
		/// <summary>
		/// The sort key is the extension, a dot, then the file name without its directory. Files
		/// therefore group by extension and sort by name within each group, ignoring case.
		/// </summary>
		public int Compare(Object x, Object y)
		{
			string xExt = mmString.JustExt(x.ToString());
			string yExt = mmString.JustExt(y.ToString());
			System.IO.FileInfo xInfo = new System.IO.FileInfo(x.ToString());
			string xFile = xInfo.Name;
			xInfo = new System.IO.FileInfo(y.ToString());
			string yFile = xInfo.Name;
			return System.Collections.CaseInsensitiveComparer.Default.Compare(xExt + "." + xFile, yExt + "." + yFile);
		}	
	}
}
