/*
 * Provides static file helpers that pick a free file name in a directory, test whether a name
 * includes a path, write a string to a file by overwriting or appending, and order FileInfo
 * objects by last write time.
 */
using System;
using System.IO;

namespace MiraLix.MM.Main
{
	public class mmFile
	{
		//*******************************************
		//
		// Code Notes:
		// File-related methods (moved from strings for convenient access)
		//
		//*******************************************
		
		//*******************************************
		//
		// Code Notes:
		// User-defined methods
		//
		//*******************************************		
		public static string CreateUniqueFileName(string directory, string fileName)
		{
			// Adds the separator so that directory + fileName forms a full path for File.Exists.
			directory = mmString.AddBackSlash(directory);
			string prefix = System.IO.Path.GetFileNameWithoutExtension(fileName);
			string suffix = System.IO.Path.GetExtension(fileName);
			// handle Designer files
			if (prefix.EndsWith(".Designer") && mmString.Occurs('.', prefix) == 1)
			{
				// For "Main.Designer.cs", the stem becomes "Main" and the suffix ".Designer.cs",
				// so the numbering yields "Main1.Designer.cs" rather than "Main.Designer1.cs".
				prefix = prefix.Substring(0, prefix.IndexOf('.'));
				suffix = ".Designer" + suffix;
			}
			int i = 1;
			// The number is added to the original stem, so if "a.txt" is taken the loop tries
			// "a1.txt", then "a2.txt". A free name is returned unchanged.
			while (System.IO.File.Exists(directory + fileName))
			{
				fileName = prefix + i.ToString() + suffix;
				i++;
			}
			return fileName;
		}
		
		public static bool IsFullName(string fileName)
		{
			return (! String.IsNullOrEmpty(mmString.JustPath(fileName)));
		}
		
		public static void StringToFile(string expression, string fileName)
		{
			StringToFile(expression, fileName, false);
		}

		public static void StringToFile(string expression, string fileName, bool additive)
		{
			if (! additive)
			{
				if (File.Exists(fileName))
				{
					File.Delete(fileName);
				}
			}
			FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
			StreamWriter sw = new StreamWriter(fs);
			// In non-additive mode the file was deleted above, so OpenOrCreate starts it empty. In
			// additive mode, seeking to the end appends the text.
			sw.BaseStream.Seek(0, SeekOrigin.End);			
			sw.Write(expression);
			sw.Flush();
			sw.Close();
			fs.Close();
		}
		
		public static int CompareLastWriteTime(FileInfo fileInfo1, FileInfo fileInfo2)
		{
			// An earlier write time sorts first.
			return fileInfo1.LastWriteTime.CompareTo(fileInfo2.LastWriteTime);
		}
	}
}
