/*
 * Turns an identifier-style label into display text. ChangeLabel fills two lookup tables the first
 * time a word qualifies, then removes the words "Type", "type", "Case" and "case" and turns
 * underscores into spaces. It then rebuilds the word one character at a time, inserting a space or
 * a '.' where the case changes. The previous character, lowercased, is looked up in m_chars, a set
 * of lowercase Greek letters plus the space, and that lookup decides between space and '.'. Words
 * that are empty, numeric or four characters or shorter come back unchanged.
 */
using System;
using System.Collections;
using Microsoft.VisualBasic;

namespace PriveVex.UIToolkit.UICommon.Helpers
{
    /// <summary>
    /// Summary description for LabelConverter.
    /// </summary>
    public class LabelConverter
    {
        /// <summary>
        /// Key is a substring to find and value is its replacement. It stays null until the first
        /// qualifying ChangeLabel call, and ChangeLabel uses that null as its "not yet filled"
        /// test.
        /// </summary>
        private Hashtable m_words;
        /// <summary>
        /// Holds boxed chars. ArrayList.Contains compares them by value, so a plain char argument
        /// matches.
        /// </summary>
        private ArrayList m_chars;

        public LabelConverter()
        {
        }


        /// <summary>
        /// Fills both tables together. ChangeLabel only checks m_words for null, so the two must
        /// stay paired.
        /// </summary>
        private void FillHashtables()
        {
            m_words = new Hashtable();
            m_chars = new ArrayList();

            //Column Dimensions to look for
            m_words.Add("Type", "");
            m_words.Add("type", "");
            m_words.Add("Case", "");
            m_words.Add("case", "");

            // Underscores become spaces. The rebuild loop then treats the space as a caseless
            // character, which changes the later space and '.' decisions.
            m_words.Add("_", " ");

            //var chars
            char c = Convert.ToChar("α");
            // Each string here must be exactly one character, or Convert.ToChar throws a
            // FormatException. Accented letters therefore have to be single precomposed
            // characters.
            m_chars.Add(c);
            c = Convert.ToChar("ε");
            m_chars.Add(c);
            c = Convert.ToChar("υ");
            m_chars.Add(c);
            c = Convert.ToChar("ο");
            m_chars.Add(c);
            c = Convert.ToChar("ω");
            m_chars.Add(c);
            c = Convert.ToChar("η");
            m_chars.Add(c);
            c = Convert.ToChar("ι");
            m_chars.Add(c);
            c = Convert.ToChar("ά");
            m_chars.Add(c);
            c = Convert.ToChar("έ");
            m_chars.Add(c);
            c = Convert.ToChar("ύ");
            m_chars.Add(c);
            c = Convert.ToChar("ό");
            m_chars.Add(c);
            c = Convert.ToChar("ώ");
            m_chars.Add(c);
            c = Convert.ToChar("ή");
            m_chars.Add(c);
            c = Convert.ToChar("ί");
            m_chars.Add(c);
            c = Convert.ToChar("ς");
            m_chars.Add(c);
            c = Convert.ToChar(" ");	//space
            // The space is in the set, so a character after a space takes the m_chars branch
            // below. No extra space is added there, because the previous character is itself a
            // space.
            m_chars.Add(c);
        }

        private string SetWords(string word)
        {
            string s = null;

            return s;
        }

        /// <summary>
        /// Null passes the first two tests, but Strings.Len(null) is 0, so a null word is returned
        /// as null.
        /// </summary>
        public string ChangeLabel(string word)
        {
            //no need to process a word if it has less than 5 chars
            if (string.Compare(word, string.Empty) != 0
                && Information.IsNumeric(word) == false && Strings.Len(word) > 4)
            {
                //fill hash with words
                if (m_words == null)
                {
                    // Filled lazily. A program that only ever passes short or numeric words never
                    // builds the tables.
                    FillHashtables();
                }

                if (m_words.Contains(word))
                {
                    return word;
                }
                else
                {
                    // Every occurrence of each key is replaced, case-sensitively
                    // (CompareMethod.Binary). Example: "Item_Type" becomes "Item " because "Type"
                    // is removed and '_' becomes a space. The ?? keeps word non-null if Replace
                    // returns null.
                    foreach (string s in m_words.Keys)
                    {
                        word = Strings.Replace(word, s, Convert.ToString(m_words[s]), 1, -1,
                                               CompareMethod.Binary) ?? string.Empty;
                    }
                }
                //move all chars in word String to make original label string
                var str = "";
                // The "uppercase" test used below is char == UCase(char). It is also true for
                // digits, spaces, '.' and any other character without case.
                for (int i = 0; i <= word.Length - 1; i++)
                {
                    // The branch taken by uppercase or caseless characters.
                    if (word[i] == Strings.UCase(word[i]))
                    {
                        //if char is uppercase
                        //if 2nd char or onwards
                        if (i > 0)
                        {
                            //add a space if current char and previous is not spaces
                            if (m_chars.Contains(Strings.LCase(word[i - 1])))
                            {
                                // A space is inserted only when the previous character is in
                                // m_chars, is lowercase and is not a space. Example: a Greek vowel
                                // followed by a capital gets a space between them.
                                if ((word[i - 1] == Strings.LCase(word[i - 1])))
                                {

                                    if (Convert.ToString(word[i - 1]) != " ")
                                    {
                                        if (word[i].ToString().ToUpper() == word[i].ToString())
                                        {
                                            str = str + " ";
                                        }
                                    }

                                }
                                // The current character is always appended in this branch, with or
                                // without the space before it.
                                str = str + word[i];
                                //ignore spaces
                                if (Convert.ToString(word[i]) != " ")
                                {
                                    // The previous character was caseless or uppercase, for
                                    // example a space. A '.' then follows the current character
                                    // when the next character is also uppercase-like and not '.',
                                    // or when the current character is the last one. No '.' is
                                    // added if str already ends with one.
                                    if (word[(i - 1)] == Strings.UCase(word[i - 1]))
                                    {
                                        //previous was an uppercase charachter				
                                        if (!str.EndsWith("."))
                                        {
                                            //if not '.'
                                            if (word[i].ToString() != ".")
                                            {
                                                //and not last char in the string
                                                if (i != word.Length - 1)
                                                {
                                                    //check if the next char is an uppercase char and not a '.'
                                                    //if it is... then insert the '.' after the char added
                                                    if (word[(i + 1)].ToString().ToUpper() == word[(i + 1)].ToString()
                                                       && word[(i + 1)].ToString() != "."
                                                       && word[i].ToString() != ".")
                                                    {
                                                        str = str + ".";
                                                    }
                                                }
                                                else
                                                {
                                                    str = str + ".";
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                //if current char is not '.'
                                if (word[i].ToString() != ".")
                                {
                                    //if prev char is uppercase
                                    if (word[(i - 1)].ToString().ToUpper() ==
                                       word[(i - 1)].ToString())
                                    {
                                        //if current char is uppercase, make a new word by inserting a '.' 
                                        if (word[i].ToString().ToUpper() ==
                                           word[i].ToString())
                                        {
                                            // Two uppercase characters in a row. The current one
                                            // is appended, and a '.' follows it if the next
                                            // character is also uppercase-like and is not '.' or a
                                            // space. Example: "ABC" at 'B' gives "AB.", and the
                                            // whole word becomes "AB.C".
                                            str = str + word[i];

                                            if (i != word.Length - 1)
                                            {
                                                //		only for "ID" like chars for adjacent id			
                                                if (word[(i + 1)].ToString().ToUpper() ==
                                                   word[(i + 1)].ToString())
                                                {
                                                    if (word[(i + 1)].ToString() != ".")
                                                    {
                                                        if (word[i].ToString() != ".")
                                                        {
                                                            if (word[i].ToString() != " ")
                                                            {
                                                                str = str + ".";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // Skips the append at the end of this branch, so the
                                            // character is not added twice.
                                            continue;
                                        }
                                    }
                                }
                                // All other cases in this branch copy the character unchanged.
                                str = str + word[i];
                            }
                        }
                        else
                        {
                            // The first character is copied as it is, even if uppercase. This is
                            // why "ABC" has no '.' between A and B.
                            str = str + word[i];
                        }
                    }
                    else
                    {
                        // Lowercase characters are always copied.
                        str = str + word[i];
                        if (i != word.Length - 1) //not last char
                        {
                            // Before an uppercase-like next character, a '.' is added unless the
                            // current character is in m_chars. Example: "CustomerID" gives
                            // "Customer." before the 'I', then "ID" is copied, for a result of
                            // "Customer.ID".
                            if (word[(i + 1)].ToString().ToUpper() ==
                               word[(i + 1)].ToString() &&
                               m_chars.Contains(word[i]) == false) //next char is uppercase and curr char not in chars. var
                            {
                                if (word[(i + 1)].ToString() != ".")
                                {
                                    //and current is not "."
                                    if (word[i].ToString() != ".")
                                    {
                                        str = str + ".";
                                    }
                                }
                            }
                        }
                    }
                }
                // Returns the rebuilt string, not the word after replacement.
                return str;
            }
            return word;
        }

    }
}
