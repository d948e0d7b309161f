using BasicOperations;
using System;
using System.Linq;
using System.Text;

namespace MergeReplace
{
    public static class Converter
    {
        public static string LanguageConverter(string toConvert, ref bool converted)
        {
            string str = toConvert;
            Int32 iChar;
            StringBuilder s = new StringBuilder();
            foreach (char c in str)
            {
                iChar = Convert.ToInt32(c);
                if (Char.IsLetter(c) && iChar < 128)
                {
                    // good character
                    s.Append(c.ToString());
                }
                else if (!Char.IsLetter(c))
                {
                    // blank and other delimiters
                    s.Append(c.ToString());
                }
                else
                {
                    // exception
                    s.Append(@"\u" + iChar + "?");
                }
            }
            // The flag is only ever set to true here, so a flag that is already true stays true.
            if (s.ToString().Contains(@"\u"))
                converted = true;


            return s.ToString();
        }
    }
}
