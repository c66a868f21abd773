using System;
using System.Text.RegularExpressions;

using MiraLix.MM.Main;

namespace MiraLix.MM.Main
{
	/// <summary>
	/// Mod 10 (Luhn algorithm) check digit methods
	/// </summary>
	public class mmMod10 : mmString
	{
		//*******************************************
		//
		// Code Notes:
		//
		// Mod 10 (Luhn algorithm) Methods
		//
		// Luhn algorithm description:
		//   http://en.wikipedia.org/wiki/Luhn_algorithm
		//
		//*******************************************
		
		//*******************************************
		//
		// Code Notes:
		// User-defined methods
		//
		//*******************************************
		public static bool Mod10Validate(string validString)
		{
			// Mod 10 validate:
			//  Work from right to left, starting with the validation digit and alternate doubling odd and even positions
			string strRet;
			char ch;
			char chkDigit;
			strRet = validString.Trim();
			// extract the check digit
			ch = strRet[strRet.Length - 1];
			//  start working on the string from right to left
			chkDigit = Mod10Check(strRet.Substring(0, strRet.Length - 1), false);
			return ch == chkDigit;
		}

		public static char Mod10Check(string chkString, bool startLeft)
		{
			string str;
			int posn;
			int idx;
			char ch;
			int intRet;
			string strRet;
			// remove whitespace, dashes and periods
			str = chkString;
			// Upper-casing lets lowercase letters match the letter table below.
			str = Regex.Replace(str, @"[\s-\.]*", "").ToUpper();
			intRet = 0;
			int i = 0;
			while (i <= str.Length - 1)
			{
				//  work on the string from left or right as requested
				if (startLeft)
				{
					posn = i;
				}
				else
				{
					// With startLeft false, i = 0 is the rightmost character.
					posn = str.Length - i - 1;
				}
				// process this character
				ch = str[posn];
				if (char.IsDigit(ch))
				{
					posn = (int)(char.GetNumericValue(ch));
				}
				else
				{
					// Letters map to their position modulo 16, so 'C' gives 3 and 'Q' (17) gives
					// 1.
					string letDigits = "ABCDEFGHIJKLMNOPQRSTUVWXYZ..../";
					idx = letDigits.IndexOf(ch) + 1; // start at 1 instead of 0, so blank "letters" won't screw up the calc
					posn = idx >= 0 ? idx % 16 : 0; // in case unrecognized letter
				}
				
				// convert the character to an integer, and then double every odd placed integer
				posn *= (i + 1) % 2 == 0 ? 1 : 2;
				// now add the two characters together to get a single digit
				// eg. 16 -> 1 + 6 = 7
				// a little math trick: eg. 16: 16/10 = 1, 16 % 10 = 6, so 1 + 6 = 7
				// and add it to the output
				posn = (posn / 10) + (posn % 10);
				// A doubled letter can reach 28, which sums to 10; this folds it to 1.
				posn = posn == 10 ? 1 : posn;
				intRet += posn;
				i++;
			}
			// For example, a sum of 67 gives 10 - 7 = 3. A sum of 70 gives 10, which becomes 0, so
			// the result is always one digit.
			intRet = 10 - (intRet % 10);
			intRet = intRet == 10 ? 0 : intRet;
			strRet = intRet.ToString();
			return strRet[0];
		}
	}
}
