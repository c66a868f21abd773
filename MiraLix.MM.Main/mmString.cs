/*
 * Static string helpers: splitting text on dots and backslashes, case conversion, converting text
 * to a named CLR type, counting characters or substrings, and formatting values for display.
 * Several build on each other: CamelCase on PascalCase on Proper, and JustStem on JustFileName.
 * ConvertToType also uses JustExt to split dotted type names, taking the text after the last dot.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using System.Windows.Forms;
using MiraLix.MM;


namespace MiraLix.MM.Main
{
    public partial class mmString
    {
        public static string AddBackSlash(string path)
        {
            // Example: "C:\Temp" gives "C:\Temp\", and "C:\Temp\" is returned as is; surrounding
            // spaces are trimmed in both cases.
            if (path.EndsWith("\\"))
                return path.Trim();
            return path.Trim() + "\\";
        }

        public static string LowerCaseFirstCharacter(string str)
        {
            // An empty string is returned unchanged. Example: "Name" gives "name".
            if (str.Length > 0)
            {
                string firstChar = str.Substring(0, 1).ToLower();
                return firstChar + str.Substring(1);
            }
            return str;
        }

        public static object ConvertToType(string stringValue, string type, bool convertEmptyStringToZero)
        {
            if (stringValue == null)
                return null;

            // A qualified name keeps only the part after the last dot, and matching is
            // case-insensitive, so "System.Int32" and "int32" both select the Int32 branch.
            if (type.Contains("."))
                type = mmString.JustExt(type);

            type = type.ToLower();

            switch (type)
            {
                case "int16":
                case "int32":
                case "int64":
                case "decimal":
                case "double":
                case "single":

                    // With the flag set, an empty string becomes zero only for these numeric
                    // types; byte, datetime and boolean still throw FormatException on empty text.
                    if (stringValue == "" && convertEmptyStringToZero == true)
                        stringValue = "0";
                    break;
                default:
                    break;
            }

            object val;
            switch (type)
            {
                case "string":
                    val = stringValue;
                    break;
                case "boolean":
                    // Besides "1" and "0", Boolean.Parse accepts "true" or "false" in any casing
                    // with surrounding whitespace; anything else throws FormatException.
                    if (stringValue == "1")
                        stringValue = "true";
                    else if (stringValue == "0")
                        stringValue = "false";

                    val = Boolean.Parse(stringValue);
                    break;
                case "int16":
                    val = Int16.Parse(stringValue, System.Globalization.NumberStyles.Integer);
                    break;
                case "int32":
                    val = Int32.Parse(stringValue, System.Globalization.NumberStyles.Integer);
                    break;
                case "int64":
                    val = Int64.Parse(stringValue, System.Globalization.NumberStyles.Integer);
                    break;
                case "byte":
                    val = Convert.ToByte(stringValue);
                    break;
                case "decimal":
                    // NumberStyles.Any also allows currency symbols, thousands separators,
                    // parentheses and exponents under the current culture, so "(1,234.50)" parses
                    // as -1234.50 in an en-US culture. The integer cases accept only a sign and
                    // surrounding whitespace.
                    val = Decimal.Parse(stringValue, System.Globalization.NumberStyles.Any);
                    break;
                case "double":
                    val = Double.Parse(stringValue, System.Globalization.NumberStyles.Any);
                    break;
                case "single":
                    val = Single.Parse(stringValue, System.Globalization.NumberStyles.Any);
                    break;
                case "datetime":
                    val = Convert.ToDateTime(stringValue);
                    break;

                default:

                    // Any type name not listed, such as "guid", returns null rather than throwing,
                    // the same result as a null input.
                    val = null;
                    break;
            }

            return val;
        }

        public static object ConvertToType(string stringValue, string type)
        {
            return ConvertToType(stringValue, type, false);
        }
        public static bool Empty(string stringValue)
        {
            return stringValue == null || stringValue.Trim().Length == 0;
        }

        public static string JustExt(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            // Path.GetExtension includes the dot, so it is dropped. Example: "Orders.Name" gives
            // "Name", and text with no dot gives an empty string.
            if (ext.Length > 1)
                return ext.Substring(1);
            return ext;
        }

        public static string JustFileName(string fileName)
        {
            FileInfo fileInfo = new FileInfo(fileName);
            return fileInfo.Name;
        }

        public static string JustPath(string fileName)
        {
            // Example: "C:\dir\file.txt" gives "C:\dir". Forward slashes are not treated as
            // separators, and text with no backslash gives an empty string.
            if (fileName.Contains(@"\"))
                return fileName.Substring(0, fileName.LastIndexOf('\\'));
            return "";
        }

        public static string JustStem(string fileName)
        {
            string stem = JustFileName(fileName);
            if (!stem.Contains("."))
                return stem;

            // Only the last extension is removed: "C:\dir\a.b.txt" gives "a.b".
            return stem.Substring(0, stem.LastIndexOf('.'));
        }

        public static string InsertSpacesInPascalCasedString(string pascalString)
        {
            // a run of capital letters is preceded by a single space
            char c;
            bool wasLastCharSpace = false;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < pascalString.Length; i++)
            {
                c = pascalString[i];
                // 65 to 90 is ASCII A to Z, so only unaccented capitals start words. A space goes
                // before a capital only when the previous character was not a capital, so
                // "MyHTMLPage" gives "My HTMLPage". The first character never gets a space.
                if (c >= 65 && c <= 90)
                {
                    if (!wasLastCharSpace && i != 0)
                        sb.Append(@" ");
                    wasLastCharSpace = true;
                }
                else
                    wasLastCharSpace = false;
                sb.Append(c);
            }
            return sb.ToString().Trim();
        }

        public static bool IsCommentLine(string text, string language)
        {
            bool commentLineFound;
            switch (language)
            {
                case "CSharp":
                    // The marker may appear anywhere in the text, so a line with code before a
                    // trailing comment, or with "//" inside a string, also counts. Any language
                    // other than these two counts every line as a comment.
                    commentLineFound = text.IndexOf(@"//") >= 0;
                    break;
                case "Basic":
                    commentLineFound = text.IndexOf("'") >= 0;
                    break;
                default:
                    commentLineFound = true;
                    break;
            }
            return commentLineFound;
        }

        /// <summary>
        /// This function can be used by components and editors to format an object for display.
        /// </summary>
        /// <param name="value">The object to format for display.</param>
        /// <param name="nullText">The string to be used if value is null.</param>
        /// <param name="format">The string that specifies the format to use if value is IFormattable.</param>
        /// <param name="formatInfo">An IFormatProvider that specifies culture-specific formatting information to use for the format.</param>
        /// <param name="typeConverter">A type converter that can converter value to a string.</param>
        /// <returns>The string that represents the formatted value of the object.</returns>
        /// <remarks>If string.Format fails, the function will try the next available means for formatting the object.
        /// The function will first try to cast value to IFormattable and call Object.ToString(string, IFormatProvider).
        /// If value doesn't support IFormattable, it will check to see if the typeConverter passed in can convert value to a string.
        /// Finally it will look for and call Object.ToString.
        /// </remarks>
        public static string GetText(object value, string nullText, string format, IFormatProvider formatInfo, TypeConverter typeConverter)
        {
            bool noFormat = false;
            bool formatted = false;
            string returnText = null;

            // DBNull takes nullText, but a plain null does not: it falls through to the converter
            // or to an empty string.
            if (value is DBNull)
                returnText = nullText;
            else
            {
                if (format != null && format.Length != 0 && value is IFormattable)
                {
                    try
                    {
                        returnText = ((IFormattable)value).ToString(format, formatInfo);
                        formatted = true;
                    }
                    catch (Exception)
                    {
                        // After a failed format call, the type converter is skipped and the value
                        // goes straight to ToString.
                        noFormat = true;
                    }
                }

                if (!formatted)
                {
                    // Example: 3.5 with format "N2" and a null formatInfo under an en-US culture
                    // gives "3.50". Without a format, the value goes to the converter when one can
                    // produce text, else to ToString.
                    if (!noFormat && typeConverter != null && typeConverter.CanConvertTo(typeof(string)))
                        returnText = (string)typeConverter.ConvertTo(value, typeof(string));
                    else if (value == null)
                        returnText = "";
                    else
                        returnText = value.ToString();
                }
            }

            return returnText;
        }

        public static int Occurs(char searchCharacter, string stringSearched)
        {
            int count;
            int charPosition = 0;
            // Example: '.' in "a.b.c" gives 2.
            for (count = 0; count < stringSearched.Length; count++)
            {
                if (stringSearched[count] == searchCharacter)
                    charPosition++;
            }
            return charPosition;
        }

        public static int Occurs(string searchString, string stringSearched)
        {
            int startIndex = 0;
            int occurrences = 0;

            while (true)
            {
                startIndex = stringSearched.IndexOf(searchString, startIndex);
                if (startIndex < 0)
                    break;
                occurrences++;
                // Skipping past the whole match counts only non-overlapping occurrences: "aa" in
                // "aaaa" gives 2, not 3.
                startIndex += searchString.Length;
            }
            return occurrences;
        }

        public static string PascalCase(string pascalString, char[] separators)
        {
            pascalString = Proper(pascalString.Trim(), separators);
            // Only spaces are removed, so other separators stay in the result: "first_name" with
            // '_' gives "First_Name", while "customer order id" gives "CustomerOrderId".
            pascalString = pascalString.Replace(" ", "");
            return pascalString;
        }

        public static string PascalCase(string pascalString, char separator)
        {
            return PascalCase(pascalString, new char[] { separator });
        }

        public static string PascalCase(string pascalString)
        {
            return PascalCase(pascalString, ' ');
        }

        public static string CamelCase(string camelString)
        {
            camelString = PascalCase(camelString);
            // PascalCase must leave at least one character, so empty or all-space input throws
            // here. Example: "customer order" gives "customerOrder".
            string firstChar = camelString.Substring(0, 1);
            camelString = camelString.Remove(0, 1);
            camelString = camelString.Insert(0, firstChar.ToLower());
            return camelString;
        }

        /// <summary>
        /// Upper-cases the first letter of each word, a word starting the text or following one of
        /// the separators; the other letters are left as they are.
        /// </summary>
        public static string Proper(string text, char[] separators)
        {
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                // Letters that are not first in a word keep their case: "hello wORLD" gives "Hello
                // WORLD".
                if (i == 0 || Array.IndexOf(separators, chars[i - 1]) >= 0) chars[i] = char.ToUpper(chars[i]);
            }
            return new string(chars);
        }

        public static string Proper(string text, char separator)
        {
            return Proper(text, new char[] { separator });
        }

        public static string Proper(string text)
        {
            return Proper(text, ' ');
        }

        public static string TrimStart(string targetString, string trimString)
        {
            // Removes at most one leading copy: "xxabc" with "x" gives "xabc".
            if (targetString.StartsWith(trimString))
                targetString = targetString.Remove(0, trimString.Length);
            return targetString;
        }

        public static string TrimEnd(string targetString, string trimString)
        {
            // Since the text ends with trimString, LastIndexOf finds that trailing copy, so only
            // it is removed: "abcxx" with "x" gives "abcx".
            if (targetString.EndsWith(trimString))
                targetString = targetString.Remove(targetString.LastIndexOf(trimString), trimString.Length);
            return targetString;
        }

    }
}
