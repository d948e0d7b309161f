using System;
using System.Text.RegularExpressions;

namespace PriveVex.Common
{
	/// <summary>
	/// Splits command-line text into arguments with one alternation regex. The input is fixed at
	/// construction, so the result is computed once.
	/// </summary>
	internal class ArgumentTokenizer
	{
		private string m_qt = '"'.ToString();
		private bool m_isDirty = true;
		private string m_argument;
		private string[] m_arguments;
		private	string[] m_patterns;
		private string m_pattern;
		private Regex m_argsRegExp;
		private MatchCollection m_matches;

		public string[] Arguments
		{
			get
			{
				if(m_isDirty == false)
					return m_arguments;
				return this.pTokenize();
			}
		}
		
		public ArgumentTokenizer(string arg)
		{
			// Alternatives, tried left to right: "-name" switches; "/x:value" with an unquoted
			// value of two or more characters; "/x:" with a quoted value holding exactly one
			// space; and a whitespace-led quoted token. Text matching none of them is dropped.
			m_patterns = new string[]{"-\\S+", "/.:[^" + m_qt + "]\\S+", "/.:" + m_qt + "\\S+\\s\\S+" + m_qt, "\\s" + m_qt + "\\S+\\s?[^\\s" + m_qt + "]\\S+" + m_qt};
			m_isDirty = true;
			m_argument = arg;
			this.BuildPattern();
			m_argsRegExp = new Regex(m_pattern);
		}

		#region "private Methods"
		private string[] pTokenize()
		{
			// Regular expression to match for either a quote or a space
			Regex regExp = new Regex(" " + m_qt + "|" + m_qt);
			
			// Regular expression returns a collection instance
			m_matches = m_argsRegExp.Matches(m_argument);

			// Size array to contain the correct number or args
			this.m_arguments = new string[m_matches.Count];

			// copy the contents from the regex results to the args array
			for(int i = 0; i <= (m_matches.Count - 1); i++)
			{
				this.m_arguments[i] = m_matches[i].ToString();

				// Use the regular expression to clear out any unwanted teminators
				this.m_arguments[i] = regExp.Replace(this.m_arguments[i], "");
			}
			m_isDirty = false;
			// m_isDirty is now false, so this returns the cached array without tokenizing again.
			return this.Arguments;
		}
		private void BuildPattern()
		{
			foreach(string p in m_patterns)
			{
				// m_pattern starts null, which concatenation treats as empty. The trailing "|" is
				// trimmed next.
				m_pattern = m_pattern + p + "|";
			}
			m_pattern = this.pTrimLastCharacter(m_pattern);
		}

		private string pTrimLastCharacter(string value)
		{
			value = value.Substring(0, value.Length - 1);
			return value;
		}
		#endregion
	}
}
