/*
 * Static string utilities: regex-based searching and counting, stripping accents from Greek
 * capitals, mapping Latin look-alike letters to Greek, and converting between numbers and text by
 * hand. To turn text into a number, ConvertStringToNumeric first passes the text through
 * pFormatText, which rewrites the decimal and group separators using the two static separator
 * fields, then calls Convert.ChangeType. Those fields are read once, when the type is first
 * initialized, so a later change of the current culture does not reach them. The other methods are
 * independent of each other and of that state.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using System.Globalization;

namespace PriveVex.Common
{
	/// <summary>
	///		A class which can handle common tasks for string formatting
	/// </summary>
	public class StringHelper
	{
		#region Constructors and Destructors
		public StringHelper()
		{
		} //Constructor
		#endregion //Constructors and Destructors

		#region Members
		/// <summary>
		/// m_comma holds the currency decimal separator and m_dot the currency group separator;
		/// pFormatText treats m_comma as the decimal mark and m_dot as the thousands mark.
		/// </summary>
		private static string m_comma = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
		private static string m_dot = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
		
		/// <summary>
		/// The search argument is a regular expression, not literal text, so characters such as "."
		/// or "(" keep their regex meaning. Matches do not overlap, so "aaa" searched for "aa"
		/// gives 1.
		/// </summary>
		public static int CountOccurrences(string source, string search, bool ignoreCase = false)
		{
			System.Text.RegularExpressions.RegexOptions regExOptions;
			if (ignoreCase)
			{
				regExOptions = RegexOptions.IgnoreCase;
			}
			else
			{
				regExOptions = RegexOptions.None;
			}
			System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(source, search, regExOptions);
			return matches.Count;
		}
		
		/// <summary>
		/// Only the tail of source from startIndex onward is searched; Substring throws if
		/// startIndex is past the end of the string.
		/// </summary>
		public static int CountOccurrences(string source, int startIndex, string search, bool ignoreCase = false)
		{
			return CountOccurrences(source.Substring(startIndex), search, ignoreCase);
		}
		
		/// <summary>
		/// Only the seven accented Greek capitals are replaced, matched case-sensitively; accented
		/// lowercase letters pass through unchanged. A null word gives an empty string.
		/// </summary>
		public static string ReplaceStressMarkToUppercase(string word)
		{
			if (word == null)
			{
				return string.Empty;
			}

			string wordOut = string.Empty;
			wordOut = Strings.Replace(word, "Ά", "Α", 1, -1, CompareMethod.Binary);

			wordOut = Strings.Replace(wordOut, "Έ", "Ε", 1, -1, CompareMethod.Binary);
			wordOut = Strings.Replace(wordOut, "Ή", "Η", 1, -1, CompareMethod.Binary);
			wordOut = Strings.Replace(wordOut, "Ί", "Ι", 1, -1, CompareMethod.Binary);
			wordOut = Strings.Replace(wordOut, "Ύ", "Υ", 1, -1, CompareMethod.Binary);
			wordOut = Strings.Replace(wordOut, "Ό", "Ο", 1, -1, CompareMethod.Binary);
			wordOut = Strings.Replace(wordOut, "Ώ", "Ω", 1, -1, CompareMethod.Binary);
			return wordOut;
		}
		
		/// <summary>
		/// Convert.ToString formats with the current culture, so a culture that writes 1.5 as "1,5"
		/// yields "1,5", which becomes "1.5" here.
		/// </summary>
		public static string ConvertNumericToString(decimal value)
		{
			string s = "";
						
			s = System.Convert.ToString(value);
						
			return s.Replace(",", ".");
		}
		
		public static string ConvertNumericToString(double value)
		{
			string s = "";
						
			s = System.Convert.ToString(value);
						
			return s.Replace(",", ".");
		}
		
		public static string ConvertNumericToString(float value)
		{
			string s = "";
						
			s = System.Convert.ToString(value);
						
			return s.Replace(",", ".");
		}
		
		/// <summary>
		/// When pFormatText cannot produce numeric text it returns null, and that null is what
		/// ChangeType receives.
		/// </summary>
		public static object ConvertStringToNumeric(string value, System.TypeCode type)
		{
			value = pFormatText(value);
			return System.Convert.ChangeType(value, type);
		}
		
		/// <summary>
		/// The text is split on each separator before a trailing separator is trimmed, so the
		/// counts include it. Worked with "," as m_comma and "." as m_dot: "12.5" has one dot and
		/// no comma, so it becomes "12,5"; "5." also counts one dot and becomes "5" after the trim.
		/// </summary>
		private static string pFormatText(string txt)
		{
			string[] dotArray;
			string[] commaArray;
			dotArray = Strings.Split(txt, m_dot, -1, CompareMethod.Binary);
			commaArray = Strings.Split(txt, m_comma, -1, CompareMethod.Binary);
			
			// Only one trailing separator is removed; without this, "12," would reach the
			// IsNumeric check still ending in a separator.
			if (txt.EndsWith(m_dot) | txt.EndsWith(m_comma))
			{
				txt = txt.Remove(txt.Length - 1, 1);
			}
			
			string retValue = default(string), result;
			if (dotArray.Length == 2 & commaArray.Length == 1)
			{
				result = (Strings.Replace(txt, m_dot, m_comma, 1, -1, CompareMethod.Binary));
			}
			else if (dotArray.Length == 1 & commaArray.Length == 2)
			{
				result = txt;
			}
			else if (dotArray.Length == 1 & commaArray.Length > 2)
			{
				// Several commas and no dot: the first comma is kept as the decimal mark and the
				// rest are removed, so "1,234,56" becomes "1,23456".
				result = (Strings.Replace(txt, m_comma, "~", 1, 1, CompareMethod.Binary));
				result = (Strings.Replace(result, m_comma, "", 1, -1, CompareMethod.Binary));
				result = (Strings.Replace(result, "~", m_comma, 1, -1, CompareMethod.Binary));
			}
			else if (dotArray.Length > 2 & commaArray.Length == 1)
			{
				// Several dots and no comma: the first dot becomes the decimal mark and the rest
				// are removed, so "1.234.567" becomes "1,234567".
				result = (Strings.Replace(txt, m_dot, "~", 1, 1, CompareMethod.Binary));
				result = (Strings.Replace(result, m_dot, "", 1, -1, CompareMethod.Binary));
				result = (Strings.Replace(result, "~", m_comma, 1, -1, CompareMethod.Binary));
			}
			else if (dotArray.Length > 1 & commaArray.Length > 1)
			{
				// Both separators present: only the last separator is treated as the decimal mark.
				// For "1.234,56" the parts are "1", "234" and "56", giving "1234,56".
				result = (Strings.Replace(txt, m_comma, "~", 1, -1, CompareMethod.Binary));
				result = (Strings.Replace(result, m_dot, "~", 1, -1, CompareMethod.Binary));
				string[] splits = Strings.Split(result, "~", -1, CompareMethod.Binary);
				result = string.Join("", splits, 0, splits.Length - 1);
				result = (Strings.Replace(result, "~", "", 1, -1, CompareMethod.Binary));
				result = result + m_comma + splits[splits.Length - 1];
			}
			else
			{
				result = txt;
			}

			// Anything that fails the IsNumeric check is returned as null, the default value of
			// retValue.
			if (Information.IsNumeric(result))
			{
				return result;
			}
			
			return retValue;
		}
		
		/// <summary>
		/// Returns the zero-based index of the first character matching \d, which in .NET also
		/// matches non-ASCII Unicode digits, or -1 when there is none.
		/// </summary>
		public static int FindFirstDigit(string value)
		{
			System.Text.RegularExpressions.Match match;
			string pattern = @"\d";
			System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(pattern);
			match = System.Text.RegularExpressions.Regex.Match(value, pattern, RegexOptions.IgnoreCase);
			if (match.Success)
			{
				return match.Index;
			}
			return -1;
		}
		
		/// <summary>
		/// Returns the index of the first character that is not a digit, or -1 when the string is
		/// empty or all digits.
		/// </summary>
		public static int FindFirstNoDigit(string value)
		{
			System.Text.RegularExpressions.Match match;
			string pattern = @"\D";
			System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(pattern);
			match = System.Text.RegularExpressions.Regex.Match(value, pattern, RegexOptions.IgnoreCase);
			if (match.Success)
			{
				return match.Index;
			}
			return -1;
		}
		
		/// <summary>
		/// \w also matches digits and underscore, so for "_a" the result is 0.
		/// </summary>
		public static int FindFirstCharacter(string value)
		{
			System.Text.RegularExpressions.Match match;
			string pattern = @"\w";
			System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(pattern);
			match = System.Text.RegularExpressions.Regex.Match(value, pattern, RegexOptions.IgnoreCase);
			if (match.Success)
			{
				return match.Index;
			}
			return -1;
		}
		
		/// <summary>
		/// Because of the *, the pattern also matches empty strings, so the loop walks through
		/// matches until it reaches one that is not empty. For "12ab", empty matches at 0 and 1 are
		/// skipped, and "ab" gives 2.
		/// </summary>
		public static int FindFirstCharacterNoDigit(string value)
		{
			System.Text.RegularExpressions.Match match;
			string pattern = "[a-zA-Zα-ωΑ-ΩϊϋόύώΰίήέάΆΈΉΊΌΎΏΐ]*";
			System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(pattern);
			match = System.Text.RegularExpressions.Regex.Match(value, pattern, RegexOptions.IgnoreCase);
			while ( true )
			{
				if (match.Length > 0)
				{
					return match.Index;
				}
				match = match.NextMatch();
				if (!match.Success)
				{
					break;
				}
			} //wend
			return -1;
		}
		
		
		/// <summary>
		/// Uses the same empty-match skipping as FindFirstCharacterNoDigit, but only Greek letters
		/// count.
		/// </summary>
		public static int FindFirstGreekCharacterNoDigit(string value)
		{
			System.Text.RegularExpressions.Match match;
			string pattern = "[α-ωΑ-ΩϊϋόύώΰίήέάΆΈΉΊΌΎΏΐ]*";
			System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(pattern);
			match = System.Text.RegularExpressions.Regex.Match(value, pattern, RegexOptions.IgnoreCase);
			while ( true )
			{
				if (match.Length > 0)
				{
					return match.Index;
				}
				match = match.NextMatch();
				if (!match.Success)
				{
					break;
				}
			} //wend
			return -1;
		}
		
		/// <summary>
		/// Uses the same loop with only Latin letters; "Αb" returns 1.
		/// </summary>
		public static int FindFirstLatinCharacterNoDigit(string value)
		{
			System.Text.RegularExpressions.Match match;
			string pattern = "[a-zA-Z]*";
			System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(pattern);
			match = System.Text.RegularExpressions.Regex.Match(value, pattern, RegexOptions.IgnoreCase);
			while ( true )
			{
				if (match.Length > 0)
				{
					return match.Index;
				}
				match = match.NextMatch();
				if (!match.Success)
				{
					break;
				}
			} //wend
			return -1;
		}
		
		/// <summary>
		/// Returns the index of the first whitespace character, or -1 when there is none.
		/// </summary>
		public static int FindFirstWhiteSpace(string value)
		{
			System.Text.RegularExpressions.Match match;
			string pattern = @"\s";
			System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(pattern);
			match = System.Text.RegularExpressions.Regex.Match(value, pattern, RegexOptions.IgnoreCase);
			if (match.Success)
			{
				return match.Index;
			}
			return -1;
		}
		
		/// <summary>
		/// Each Latin letter that looks like a Greek letter is replaced with that Greek letter,
		/// keeping its case. The order of the replacements does not matter because the results are
		/// Greek characters that no later pattern matches. A null value throws.
		/// </summary>
		public static string ForceLatin2Greek(string value)
		{
			value = value.Replace("A", "Α");
			value = value.Replace("B", "Β");
			value = value.Replace("E", "Ε");
			value = value.Replace("I", "Ι");
			value = value.Replace("H", "Η");
			value = value.Replace("k", "κ");
			value = value.Replace("K", "Κ");
			value = value.Replace("M", "Μ");
			value = value.Replace("N", "Ν");
			value = value.Replace("P", "Ρ");
			value = value.Replace("T", "Τ");
			value = value.Replace("Y", "Υ");
			value = value.Replace("o", "ο");
			value = value.Replace("O", "Ο");
			value = value.Replace("Z", "Ζ");
			value = value.Replace("x", "χ");
			value = value.Replace("X", "Χ");
			value = value.Replace("v", "ν");
			return value;
		}
		
		/// <summary>
		/// Both cases of each listed Latin letter become the Greek capital; lowercase "z" is
		/// handled here, unlike the other two variants.
		/// </summary>
		public static string ForceLatin2GreekUpper(string value)
		{
			value = value.Replace("A", "Α");
			value = value.Replace("B", "Β");
			value = value.Replace("E", "Ε");
			value = value.Replace("I", "Ι");
			value = value.Replace("H", "Η");
			value = value.Replace("k", "Κ");
			value = value.Replace("K", "Κ");
			value = value.Replace("M", "Μ");
			value = value.Replace("N", "Ν");
			value = value.Replace("P", "Ρ");
			value = value.Replace("T", "Τ");
			value = value.Replace("Y", "Υ");
			value = value.Replace("o", "Ο");
			value = value.Replace("O", "Ο");
			value = value.Replace("z", "Ζ");
			value = value.Replace("Z", "Ζ");
			value = value.Replace("x", "Χ");
			value = value.Replace("X", "Χ");
			value = value.Replace("v", "Ν");
			return value;
		}
		
		/// <summary>
		/// Every listed Latin letter becomes the Greek lowercase letter, so "K" and "k" both give
		/// κ.
		/// </summary>
		public static string ForceLatin2GreekLower(string value)
		{
			value = value.Replace("A", "α");
			value = value.Replace("B", "β");
			value = value.Replace("E", "ε");
			value = value.Replace("I", "ι");
			value = value.Replace("H", "η");
			value = value.Replace("k", "κ");
			value = value.Replace("K", "κ");
			value = value.Replace("M", "μ");
			value = value.Replace("N", "ν");
			value = value.Replace("P", "ρ");
			value = value.Replace("T", "τ");
			value = value.Replace("Y", "υ");
			value = value.Replace("o", "ο");
			value = value.Replace("O", "ο");
			value = value.Replace("Z", "ζ");
			value = value.Replace("x", "χ");
			value = value.Replace("X", "χ");
			value = value.Replace("v", "ν");
			return value;
		}

		
		#endregion //Members
	} //StringHelper
} //PriveVex.Common
