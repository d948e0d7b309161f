/*
 * Fills an RTF template string from the rows of a TestingSet, guided by the bookmark and
 * dependency rows of a FieldsSet. Placeholders of the form $V...V$ are replaced by column values
 * through ReplaceResult, which can also scale and format numbers; DefaultMergeFields,
 * ReplaceInsideMerge and Second_LVL_loop share the same scan for the first field whose text holds
 * a column name. Loop blocks between '$_Type Name Type_$' and '$_END_Type Name Type_END_$' tags
 * are repeated once per table row, with GetRtfTableRow cutting out a single RTF table row for TA
 * blocks and FindChildren listing nested loops. IfStatement keeps or drops parts of $_IF / $_ELSE
 * / $_END_IF blocks using boolean columns read by IfResult, and finds later copies of a block with
 * IfScan. The editing methods work on string positions: they remove a span and insert the new text
 * at the same index.
 */
using System;
using System.Collections.Generic;
using System.Data;


/* *****************************************************************************************
 * Description
 * 
 * Initially Created 14-12-2006
 * This class Updates document that contains fields and result it based on the 
 * input XML. XML that identifies tables in DataSet.
 * It also has bookmarks defined and update format in dataset.
 * Merging data to table form, table form to string, opportunity to insert textual
 * fields are defined.
 * *****************************************************************************************/
namespace MergeReplace
{
    /// <summary>
    /// All members are static and the class keeps no fields; state travels in the ref strings and
    /// in the FieldsSet tables, where IfStatement also writes a bookmark's Value.
    /// </summary>
    class UpdateRtf
    {
        /// <summary>
        /// Reads one boolean per table row for the condition named by a dependency row. For
        /// example, ItemArray[2] 'If(Active)' becomes 'active', and each row's value in the column
        /// whose lower-cased name matches adds true or false. Any other value adds nothing, so the
        /// list can be shorter than the row count: rows True, False and blank give [true, false]. A
        /// table that doesn't exist gives an empty list.
        /// </summary>
        protected static List<bool> IfResult(DataRow parts, TestingSet DataSet, string bookmark)
        {
            //results of if(), all of the fields inside of if()
            List<bool> result = new List<bool>();
            //original if statement
            string org_if = parts.ItemArray[2].ToString().ToLower().Replace("if(", "").Replace(")", "");
            string value = "";

            int pos = 0;

            // The '_No' suffix and everything after it are cut off, so 'Items_No2' looks up the
            // table 'Items'.
            if (bookmark.Contains("_No"))
            {
                pos = bookmark.IndexOf("_No");
                bookmark = bookmark.Substring(0, pos);
            }

            if (DataSet.Tables.Contains(bookmark))
            {
                for (int row = 0; row < DataSet.Tables[bookmark].Rows.Count; row++)
                    for (int column = 0; column < DataSet.Tables[bookmark].Columns.Count; column++)
                        if (DataSet.Tables[bookmark].Columns[column].ToString().ToLower().Equals(org_if))
                        {
                            value = DataSet.Tables[bookmark].Rows[row].ItemArray[column].ToString().ToLower();
                            if (value.Equals("true"))
                                result.Add(true);
                            else if (value.Equals("false"))
                                result.Add(false);

                        }
            }

            return result;
        }
        /// <summary>
        /// Replace one block of if statements
        /// </summary>
        /// <param name="rtfcode">rtf code</param>
        /// <param name="testing">tables</param>
        /// <param name="DataSet">bookmarks and dependencies</param>
        /// <param name="lvl">outside of the loop or inside</param>
        public static void IfStatement(ref string rtfcode, TestingSet testing, ref FieldsSet DataSet, int lvl)
        {
            // Each IF bookmark of the requested level is handled in id order. Its block is found
            // by its tags, its condition list comes from IfResult, and the block is rewritten once
            // per list entry, moving on to the next copy of the same block with IfScan. Level 0
            // picks the bookmarks whose Level is '0'; any other lvl picks all the rest.
            string bookmark;
            string old_bookmark;
            string item = "";
            int start = 0;
            int End = 0;
            //result of if() statement
            List<bool> result = new List<bool>();

            result.Clear();
            DataRow[] bookMarks;
            if (lvl == 0)
                bookMarks = DataSet.BookMarks.Select("Type = 'IF' And Level = '0'", "id ASC");
            else
                bookMarks = DataSet.BookMarks.Select("Type = 'IF' And NOT Level LIKE '0'", "id ASC");

            for (int i = 0; i < bookMarks.Length; i++)
            {
                bookmark = bookMarks[i].ItemArray[1].ToString();
                int else_start;
                int pos;

                item = "$_IF " + bookmark + " IF_$";
                // If the IF tag is absent, IndexOf returns -1 and start becomes item.Length - 1;
                // only End is tested below.
                start = rtfcode.IndexOf(item) + item.Length;

                item = "$_END_IF " + bookmark + " IF_END_$";
                End = rtfcode.IndexOf(item);

                bool if_found = true;

                // A block with no END_IF tag is left as it is.
                if (End > -1)
                {

                    DataRow[] row = DataSet.BookMarks.Select("Name = '" + bookmark + "'");
                    // The last Variable dependency whose text holds 'if(' supplies the condition
                    // list through IfResult.
                    DataRow[] if_IDs = DataSet.Dependency.Select("FatherId =" + int.Parse(row[0].ItemArray[0].ToString()) + " And Type='Variable'");

                    for (int j = 0; j < if_IDs.Length; j++)
                        if (if_IDs[j].ItemArray[2].ToString().ToLower().Contains("if("))
                            result = IfResult(if_IDs[j], testing, bookmark);
                    
                    bookmark = bookMarks[i].ItemArray[1].ToString();
                    old_bookmark = bookmark;
                    pos = 0;

                    // The ELSE tag is built from the name without '_CRITICAL' and what follows it,
                    // while the IF and END_IF tags above use the full bookmark name.
                    if (bookmark.Contains("_CRITICAL"))
                    {
                        pos = bookmark.IndexOf("_CRITICAL");
                        bookmark = bookmark.Substring(0, pos);
                    }

                    item = "$_ELSE " + bookmark + " ELSE_$";

                    // When there is no ELSE tag, else_start ends up at item.Length - 1, which is
                    // why the test below subtracts item.Length and compares with -1.
                    else_start = rtfcode.IndexOf(item) + item.Length;

                    int cnt = 0;

                    //remove if field
                    while (if_found && result.Count > 0)
                    {
                        if (else_start - item.Length > -1)
                        {
                            if (result[cnt])
                                //if statement is true try to remove part after else_
                            {
                                // True with an ELSE: the text before the ELSE tag is filled from
                                // row cnt and kept, followed by the ELSE tag, and the text after
                                // it is dropped. So 'A$_ELSE X ELSE_$B' becomes filled 'A' plus
                                // the tag.
                                string TEXT = rtfcode.Substring(start, else_start - item.Length - start);
                                rtfcode = rtfcode.Remove(start, End - start);
                                ReplaceInsideMerge(ref TEXT, bookmark, cnt, testing, DataSet);
                                rtfcode = rtfcode.Insert(start, TEXT);
                                rtfcode = rtfcode.Insert(start + TEXT.Length, item);
                            }
                            else
                            //if statement is faulse try to remove part before else_
                            {
                                // False with an ELSE: the ELSE tag is written first, and only the
                                // text after it is filled from row cnt and kept.
                                string TEXT = rtfcode.Substring(else_start, End - else_start);
                                rtfcode = rtfcode.Remove(start, End - start);
                                ReplaceInsideMerge(ref TEXT, bookmark, cnt, testing, DataSet);
                                rtfcode = rtfcode.Insert(start, item);
                                rtfcode = rtfcode.Insert(start + item.Length, TEXT);
                            }
                        }
                        else
                            //ELSE VERSION
                        {
                            // Without an ELSE, a false condition deletes the whole body, and a
                            // true one keeps it with its fields filled from row cnt.
                            if (!result[cnt])
                                rtfcode = rtfcode.Remove(start, End - start);
                            else
                            //if statement is true
                            {
                                string TEXT = rtfcode.Substring(start, End - start);
                                rtfcode = rtfcode.Remove(start, End - start);
                                // if () statement is anywhere else, and it needs to be replaced also
                                ReplaceInsideMerge(ref TEXT, bookmark, cnt, testing, DataSet);
                                rtfcode = rtfcode.Insert(start, TEXT);
                            }
                        }

                        // With more than one condition value, each further copy of the same IF
                        // block in the text takes the next row's value, so the n-th copy pairs
                        // with row n. The bookmark's Value column records the index reached.
                        if (result.Count > 1)
                        {
                            cnt++;

                            //Update DataSet's index
                            ((FieldsSet.BookMarksRow[])(DataSet.BookMarks.Select("Name = '" + old_bookmark + "'")))[0].Value = cnt.ToString();
                            DataSet.BookMarks.AcceptChanges();

                            // The search restarts at start, which lies past the current IF tag;
                            // the IF and END_IF tags themselves are not removed here, so the next
                            // match is the following copy.
                            if_found = IfScan(rtfcode, bookmark, ref start, ref End, ref else_start, start);
                        }
                        else
                            if_found = false;
                    }
                }
            }
        }
        /// <summary>
        /// Expands a nested loop block inside one copy of its father's block. The child's tagged
        /// body in newSource is removed and replaced by one filled copy of Child_Source for each
        /// child-table row whose FatherLoopName.id equals id. Each copy recurses into its own
        /// level-1 loops. word (BookMarks column 5) gives the tag type, and the child's Variable
        /// dependencies give the convert and format codes. The incoming tag argument is overwritten
        /// before use.
        /// </summary>
        public static void Second_LVL_loop(ref string newSource, FieldsSet update, TestingSet testing, string tag, string Child_Source, string id, string ChildLoopName,
                                           string FatherLoopName)
        {
            //Start and End tag new text and Replace
            string Replace = "";

            string NewText = "";

            List<int> children = new List<int>();
            List<int> Level = new List<int>();

            string word = string.Empty;

            DataRow[] child_row = update.BookMarks.Select("Name ='" + ChildLoopName + "'");
            // A bookmark named ChildLoopName must exist, because child_row[0] is read without a
            // check.
            DataRow[] if_IDs = update.Dependency.Select("FatherId ="  + int.Parse(child_row[0].ItemArray[0].ToString()) + " And Type='Variable'");
            int Child_id = int.Parse(child_row[0].ItemArray[0].ToString());

            word = child_row[0].ItemArray[5].ToString();
            
            // Levels are counted from this child, so Level 1 marks its direct loops, including
            // those reached through IF blocks.
            FindChildren(ref children, ref Level, update, Child_id, 0);

            int pos = 0;

            //Remove any text that might have been added to the bookmark (not the IF bookmark case)
            //in order to eventually find a table with such name
            if (ChildLoopName.Contains("_No"))
            {
                pos = ChildLoopName.IndexOf("_No");
                ChildLoopName = ChildLoopName.Substring(0, pos);
            }

            //if table doesn't exist do not try to insert Text
            if (!testing.Tables.Contains(ChildLoopName))
                return;

            //Replace the father by id
            DataRow[] nn = testing.Tables[ChildLoopName].Select(FatherLoopName + ".id='" + id + "'");

            int i = 0;
            int first_column = 0;
            int start_new = 0;
            int end_new = 0;
            
            //Get Start tag

            tag = "$_" + word + " " + ChildLoopName + " " + word + "_$";
            // Both tags are built from the name without its '_No' part, so a template's tags must
            // use that shortened name to be found.
            start_new = newSource.IndexOf(tag) + tag.Length;

            //Get End tag
            tag = "$_END_" + word + " " + ChildLoopName + " " + word + "_END_$";
            end_new = newSource.IndexOf(tag);

            string Text = Child_Source;

            int startRow = -1,
                childStartRow = -1;

            //likely a table row
            if (word.Equals("TA"))
            {
                // For TA blocks only the RTF table row marked by #R...#ER is repeated. startRow is
                // an offset inside Child_Source and is added to start_new, which expects
                // Child_Source to match the text right after the start tag. That row,
                // childStartRow characters long, is removed, and the copies are later inserted
                // where it stood.
                Text = GetRtfTableRow(Text, ref startRow, ref childStartRow);
                if (startRow >= 0)
                {
                    start_new += startRow;

                    startRow = start_new;
                    first_column = startRow;
                    //remove selected table row
                    newSource = newSource.Remove(startRow, childStartRow);
                }
            }
            else
            {
                startRow = -1;
                // For other block types the whole body is removed, and the copies go just before
                // the END tag, whose position is read after the removal.
                newSource = newSource.Remove(start_new, end_new - start_new);
                //Can be updated so no need for recalculation
                first_column = newSource.IndexOf(tag);
            }

            for (int j = 0; j < nn.Length; j++)
            {
                NewText = Text;
                // Column 0 is skipped: it holds the row key that becomes id for nested loops
                // below.
                for (int jj = 1; jj < testing.Tables[ChildLoopName].Columns.Count; jj++)
                {
                    //Prepare replace text <<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<
                    bool found = false;
                    string begin = "$V";
                    string end = "V$";

                    int st = 0;
                    int en = 0;
                    int end_pos = 0;

                    string tempor = "";


                    // Finds the first $V...V$ field whose text contains the column name as a
                    // substring, so a column named 'Price' also matches a field holding
                    // 'UnitPrice'. A field starting at index 0 is never matched, because en must
                    // be above 0. Example: in 'x$VPrice#mf2V$', en = 1, end_pos = 14 and tempor =
                    // 'Price#mf2'.
                    while (!found && st > -1)
                    {
                        en = NewText.IndexOf(begin, st);
                        end_pos = NewText.IndexOf(end, st) + end.Length;
                        if (en > 0 && end_pos - end.Length > 0)
                        {
                            st = end_pos;
                            tempor = NewText.Substring(en + begin.Length, end_pos - end.Length - (en + begin.Length));
                            if (tempor.Contains(testing.Tables[ChildLoopName].Columns[jj].ToString()))
                                found = true;
                        }
                        else
                            st = -1;
                    }

                    if (found)
                    {
                        bool found_if = false;
                        int cnt = 0;

                        // Looks for the Variable dependency whose text equals the column name, to
                        // use its convert code (column 6) and format code (column 7).
                        while (!found_if && cnt < if_IDs.Length)
                        {
                            if (testing.Tables[ChildLoopName].Columns[jj].ToString().Equals(if_IDs[cnt].ItemArray[2].ToString()))
                                found_if = true;
                            else
                                cnt++;
                        }

                        // When no dependency matches the column, the last one is used for
                        // conversion and format; an empty if_IDs gives no conversion or format.
                        if (cnt >= if_IDs.Length && if_IDs.Length != 0)
                            cnt--;

                        string rtfText = ReplaceResult(tempor, testing.Tables[ChildLoopName].Columns[jj].ToString(), nn[j].ItemArray[jj].ToString(),
                                                    if_IDs.Length != 0 ? if_IDs[cnt].ItemArray[6].ToString() : "", if_IDs.Length != 0 ? if_IDs[cnt].ItemArray[7].ToString() : "");
                        
                        // The whole field, markers included, gives way to the filled text. If the
                        // dependency gives 'm' and 'f2' and the value is 2500, 'x$VPrice#mf2V$'
                        // becomes 'x2.50' when '.' is the decimal separator.
                        NewText = NewText.Remove(en, end_pos - en);
                        NewText = NewText.Insert(en, rtfText);
                    }
                }
                
                

                // This child row's key becomes the father id used to filter its own nested loops.
                id = nn[j].ItemArray[0].ToString();


                if (children.Count > 0)
                {
                    for (int cnt = 0; cnt < children.Count; cnt++)
                    {
                        // Only non-IF descendants at level 1 are expanded here; deeper ones are
                        // reached by the recursive call on the copy.
                        DataRow[] ChildName = update.BookMarks.Select("id ='" + children[cnt] + "'" + "And NOT Type = 'IF'");

                        if (ChildName.Length != 0)
                            if (Level[cnt] == 1)
                            {
                                Replace = "$_END_" + ChildName[0].ItemArray[5].ToString() + " " + ChildName[0].ItemArray[1].ToString() + " " + ChildName[0].ItemArray[5].ToString() + "_END_$";
                                Second_LVL_loop(ref NewText, update, testing, Replace, ChildName[0].ItemArray[4].ToString(), id, ChildName[0].ItemArray[1].ToString(), ChildLoopName);
                                startRow = -1;
                            }
                    }
                }

                // i serves as both the flag and the insertion point: it is 0 before the first
                // copy, then the index just past the last copy, which keeps the rows in order.
                if (i == 0)
                {
                    if (startRow >= 0)
                        first_column = startRow;

                    newSource = newSource.Insert(first_column, NewText);
                    i = first_column + NewText.Length;
                }
                else
                {
                    newSource = newSource.Insert(i, NewText);
                    i += NewText.Length;
                }
            }
        }
        /// <summary>
        /// Get rid of those fields that couldn't be updated
        /// </summary>
        /// <param name="rtfcode">rtf code</param>
        /// <param name="DataSet">bookmarks and dependencies</param>
        /// <param name="testing">tables</param>
        public static void DefaultMergeFields(ref string rtfcode, FieldsSet DataSet, TestingSet testing)
        {
            // Fills fields from the single-row 'Default' table. For each column, the first $V...V$
            // field containing the column's name is replaced with row 0's value, using the
            // dependencies with FatherId -1 for convert and format codes. Only one field per
            // column is filled per call; later fields with the same name stay as they are.
            if (testing.Tables.Contains("Default"))
            {
                DataRow[] if_IDs = DataSet.Dependency.Select("FatherId = -1 And Type='Variable'");

                for (int coll = 0; coll < testing.Tables["Default"].Columns.Count; coll++)
                {
                    bool found = false;
                    string begin = "$V";
                    string end = "V$";

                    int st = 0;
                    int en = 0;
                    int end_pos = 0;

                    string tempor = "";

                    while (!found && st > -1)
                    {
                        en = rtfcode.IndexOf(begin, st);
                        end_pos = rtfcode.IndexOf(end, st) + end.Length;
                        if (en > 0 && end_pos - end.Length > 0)
                        {
                            st = end_pos;
                            tempor = rtfcode.Substring(en + begin.Length, end_pos - end.Length - (en + begin.Length));
                            // The field text is trimmed, so spaces around it vanish from the
                            // result.
                            tempor = tempor.Trim();
                            if (tempor.Contains(testing.Tables["Default"].Columns[coll].ToString()))
                            {
                                found = true;

                                rtfcode = rtfcode.Remove(en, end_pos - en);

                                bool found_if = false;
                                int cnt = 0;

                                while (!found_if && cnt < if_IDs.Length)
                                {
                                    if (testing.Tables["Default"].Columns[coll].ToString().Equals(if_IDs[cnt].ItemArray[2].ToString()))
                                        found_if = true;
                                    else
                                        cnt++;
                                }

                                if (cnt >= if_IDs.Length && if_IDs.Length != 0)
                                    cnt--;

                                string rtfText = ReplaceResult(tempor, testing.Tables["Default"].Columns[coll].ToString(), testing.Tables["Default"].Rows[0].ItemArray[coll].ToString(),
                                                            if_IDs.Length != 0 ? if_IDs[cnt].ItemArray[6].ToString() : "", if_IDs.Length != 0 ? if_IDs[cnt].ItemArray[7].ToString() : "");

                                rtfcode = rtfcode.Insert(en, rtfText);
                            }
                        }
                        else
                            st = -1;
                    }


                }
            }
        }
        /// <summary>
        /// Scans for other if statements
        /// </summary>
        /// <param name="rtfcode">rtf code</param>
        /// <param name="bookmark">bookmark name</param>
        /// <param name="Start">position after the if tag</param>
        /// <param name="End">position of the end tag</param>
        /// <param name="else_start">position after the else tag</param>
        /// <returns>true if the if statement was found</returns>
        protected static bool IfScan(string rtfcode, string bookmark, ref int Start, ref int End, ref int else_start, int StartFrom)
        {
            //This if scan that identifies Start, else and End of If
            //This Scan allowes only one If statement
            string item = "$_IF " + bookmark + " IF_$";
            // When the IF tag is absent, IndexOf returns -1, so Start becomes item.Length - 1 and
            // the check below returns false.
            Start = rtfcode.IndexOf(item, StartFrom) + item.Length;

            string end_item = "$_END_IF " + bookmark + " IF_END_$";
            // END_IF and ELSE are searched from Start onward. else_start isn't checked here;
            // callers test else_start minus the tag length against -1 to detect a missing ELSE.
            End = rtfcode.IndexOf(end_item, Start);

            string else_item = "$_ELSE " + bookmark + " ELSE_$";
            else_start = rtfcode.IndexOf(else_item, Start) + else_item.Length;

            // An End smaller than the END_IF tag length counts as not found, which covers
            // IndexOf's -1.
            if (End - end_item.Length < 0 || Start - item.Length < 0)
                return false;
            return true;
        }
        /// <summary>
        /// Function replaces value in if statement with value on the count row
        /// </summary>
        /// <param name="rtfcode">rtf code</param>
        /// <param name="bookmark">bookmark table name in tabels</param>
        /// <param name="count">count row</param>
        /// <param name="testing">tables</param>
        /// <param name="DataSet">all tables together</param>
        public static void ReplaceInsideMerge(ref string rtfcode, string bookmark, int count, TestingSet testing, FieldsSet DataSet)
        {
            // Fills one block copy from row count of the bookmark's table. For each column, the
            // first $V...V$ field containing the column name is handled in one of two ways. A
            // plain field is filled with the value, using the matching Variable dependency's
            // codes, or the last dependency's if none matches. A field holding 'if(column)' gets
            // that marker replaced by a space. Nothing happens when the bookmark or its Variable
            // dependencies are not found.
            DataRow[] row = DataSet.BookMarks.Select("Name ='" + bookmark + "'");
            if (row.Length == 0)
                return;

            DataRow[] if_IDs = DataSet.Dependency.Select("FatherId =" + int.Parse(row[0].ItemArray[0].ToString()) + " And Type='Variable'");

            if (if_IDs.Length == 0)
                return;
            
            int pos = 0;

            //Remove any text that might have been added to the bookmark (not the IF bookmark case)
            //in order to eventually find a table with such name
            if (bookmark.Contains("_No"))
            {
                pos = bookmark.IndexOf("_No");
                bookmark = bookmark.Substring(0, pos);
            }

            // Unlike Second_LVL_loop, column 0 is included here. Only the '_No' part is cut, so a
            // table with the shortened name must exist in testing.
            for (int coll = 0; coll < testing.Tables[bookmark].Columns.Count; coll++)
            {
                bool found = false;
                string begin = "$V";
                string end = "V$";

                int st = 0;
                int en = 0;
                int end_pos = 0;
                
                string tempor = "";

                while (!found && st > -1)
                {
                    en = rtfcode.IndexOf(begin, st);
                    end_pos = rtfcode.IndexOf(end, st) + end.Length;
                    if (en > 0 && end_pos - end.Length > 0)
                    {
                        st = end_pos;
                        tempor = rtfcode.Substring(en + begin.Length, end_pos - end.Length - (en + begin.Length));
                        tempor = tempor.Trim();
                        //this one checks for ifs 
                        if (!tempor.Contains("if(" + testing.Tables[bookmark].Columns[coll].ToString() + ")") && tempor.Contains(testing.Tables[bookmark].Columns[coll].ToString()))
                        {
                            bool found_if = false;
                            int cnt = 0;
                            found = true;

                            rtfcode = rtfcode.Remove(en, end_pos - en);

                            while (!found_if && cnt < if_IDs.Length)
                            {
                                if (testing.Tables[bookmark].Columns[coll].ToString().Equals(if_IDs[cnt].ItemArray[2].ToString()))
                                    found_if = true;
                                else
                                    cnt++;
                            }

                            if (cnt >= if_IDs.Length && if_IDs.Length != 0)
                                cnt--;

                            // count must be below the row count of the table, since Rows[count] is
                            // read directly.
                            string rtfText = ReplaceResult(tempor, testing.Tables[bookmark].Columns[coll].ToString(), testing.Tables[bookmark].Rows[count].ItemArray[coll].ToString(),
                                            if_IDs[cnt].ItemArray[6].ToString(), if_IDs[cnt].ItemArray[7].ToString());
                            

                            rtfcode = rtfcode.Insert(en, rtfText);
                        }
                        //$Vif(EAK)V$
                        else if (tempor.Contains("if(" + testing.Tables[bookmark].Columns[coll].ToString() + ")") && tempor.Contains(testing.Tables[bookmark].Columns[coll].ToString()))
                        {
                            found = true;
                            rtfcode = rtfcode.Remove(en, end_pos - en);
                            // With empty convert and format codes, ReplaceResult's last Replace
                            // removes every '#', so 'if(EAK)#x' becomes ' x'.
                            string rtfText = ReplaceResult(tempor, "if(" + testing.Tables[bookmark].Columns[coll].ToString() + ")", " ", "", "");

                            rtfcode = rtfcode.Insert(en, rtfText);
                        }
                    }
                    else
                        st = -1;
                }
            }
        }
        /// <summary>
        /// Replace field with result, if value contains images replace images and restore fields
        /// </summary>
        /// <param name="fieldResult">field text</param>
        /// <param name="fieldName">field name</param>
        /// <param name="value">value to insert</param>
        /// <returns>field text with the value inserted</returns>
        public static string ReplaceResult(string fieldResult, string fieldName, string value, string convert, string format)
        {
            //TRYING TO CONVERT SINGLE VALUE INTO DOUBLE
            double original_value = 0;
            //TRUE IF VALUE IS OF LETTER FORMAT A-Z (in special cases)
            bool letter_format = false;

            // A field name containing 'IMAGE' takes its value from ImportImages.InsertImage and
            // skips conversion and formatting; any other value passes through
            // Converter.LanguageConverter first.
            if (fieldName.Contains("IMAGE"))
                value = ImportImages.InsertImage(value);
            else
            {
                value = MergeReplace.Converter.LanguageConverter(value, ref letter_format);

                // Numeric handling runs only when a convert or format code is given. A value that
                // Double.Parse can't read in the current culture falls into the empty catch and is
                // inserted as language conversion left it.
                if (!string.IsNullOrEmpty(convert) || !string.IsNullOrEmpty(format))
                    try
                    {
                        //CONVERTING OBTAINED VALUE INTO DOUBLE
                        original_value = Double.Parse(value);
                        ///#mN format convert
                        switch (convert)
                        {
                            // The scaled number only reaches the output through a matching format
                            // code: with convert 'm' and no format, '2500' stays '2500', but with
                            // 'f2' as well, 2500 / 1000 = 2.5 becomes '2.50'.
                            case "m": original_value /= 1000; break;
                            case "c": original_value /= 100; break;
                            case "kN": original_value *= 0.001; break;
                            case "tN": original_value *= 1000; break;
                            case "oN": original_value *= 0.000001; break;
                            case "Su": original_value *= 0.01; break;
                            case "In": original_value *= 0.0001; break;
                            case "I6n": original_value *= 0.000001; break;
                            case "SCu": original_value *= 0.001; break;
                            case "ICn": original_value *= 0.0000000001; break;
                            // Multiplies by 180/π, so a value of 1 becomes about 57.296.
                            case "Ang": original_value *= (180 / Math.PI); break;
                        }

                        ///#Nfn format convert
                        switch (format)
                        {
                            // Only f1, f2 and f3 rewrite value, with one, two or three fixed
                            // decimals in the current culture; any other format code leaves the
                            // unscaled text.
                            case "f1": value = original_value.ToString("0.0"); break;
                            case "f2": value = original_value.ToString("0.00"); break;
                            case "f3": value = original_value.ToString("0.000"); break;
                        }
                    }
                    catch
                    {
                    }
            }

            // The field name is replaced by the value and the marker '#' + convert + format is
            // removed, so 'Length#mf2' with '2.50' gives '2.50'. When both codes are empty the
            // marker is just '#', so every '#' in the field goes.
            return fieldResult.Replace(fieldName, value).Replace("#" + convert + format, "");
        }
        /// <summary>
        /// Walks the dependency tree below FatherId depth-first, adding each non-IF descendant's
        /// bookmark id to children and its depth to Level at the same index. lvl is the father's
        /// depth, so direct children get lvl + 1. IF nodes are not listed, but their children are
        /// visited at the IF's own depth, so loops inside an IF count as direct children of the
        /// enclosing loop. Example: loop A called with 0, then 'IF_X_IF', then 'TA_B_TA' records B
        /// at level 1. The lists only grow; callers clear them.
        /// </summary>
        public static void FindChildren(ref List<int> children, ref List<int> Level, FieldsSet Dataset, int FatherId, int lvl)
        {
            string condition = "";
            string value = "";
            lvl++;
            // Variable rows and names starting with '_END' or '_ELSE' are left out, so only the
            // openings of nested loops and IFs are followed.
            condition = "FatherId = " + FatherId + " And NOT Type ='Variable' And NOT(Name LIKE '_END*' OR Name LIKE '_ELSE*')";

            DataRow[] nn = Dataset.Dependency.Select(condition);
            if (nn.Length != 0)
            {
                //There are with same parent ID more than one for example (EunitInfo and matInfo)
                for (int j = 0; j < nn.Length; j++)
                {
                    value = nn[j].ItemArray[2].ToString();
                    // The cleaned name must match a bookmark, since [0] is read without a check.
                    FatherId = int.Parse(Dataset.BookMarks.Select("Name = '" + CleanName(value) + "'")[0].ItemArray[0].ToString());

                    int childLvl = lvl;
                    if (!value.Contains("_IF"))
                    {
                        children.Add(FatherId);
                        Level.Add(lvl);
                    }
                    else//lvl - if row are not added, but are counted
                        childLvl--;

                    FindChildren(ref children, ref Level, Dataset, FatherId, childLvl);
                }
            }
        }
        /// <summary>
        /// Retrieves begining and end index of RTF row
        /// Removes #ER mergefield
        /// </summary>
        /// <param name="rtfcode">Template RTF text</param>
        /// <param name="startRow">Start index</param>
        /// <param name="endRow">End index</param>
        public static string GetRtfTableRow(string rtfcode, ref int startRow, ref int endRow)
        {
            //the row that contains #TA mergefield
            string currentRow = string.Empty;
            // Returns the RTF table row holding '#R', from the '\trowd' that opens it to just past
            // the first '\row' after '#ER', with '#ER' removed; '#R' stays in and is stripped
            // later by Cleaner. When the row isn't found, startRow is -1, endRow is left untouched
            // and the result is empty.
            startRow = -1;

            //find row start
            int rowStart = rtfcode.IndexOf("#R");
            // Only a '#R' found after index 0 is moved back to the nearest earlier '\trowd'. If
            // there is none, LastIndexOf gives -1 and the row counts as not found.
            if (rowStart > 0)
                //case when place holder is in word table
                rowStart = rtfcode.LastIndexOf(@"\trowd", rowStart);

            //find row end
            int rowEnd = rtfcode.IndexOf("#ER");
            if (rowEnd > 0)
                rowEnd = rtfcode.IndexOf(@"\row", rowEnd) + @"\row".Length;

            //check if rows found
            if (rowStart < 0 || rowEnd < 0) return currentRow;

            //store row value in string
            currentRow = rtfcode.Substring(rowStart, rowEnd - rowStart);
            //remove table row mergefield
            currentRow = currentRow.Replace("#ER", string.Empty);

            //get line begininng and end.
            startRow = rowStart;
            // endRow receives the row's length, not an end index: if '\trowd' is at 10 and the row
            // ends at 60, startRow is 10 and endRow is 50.
            endRow = rowEnd - rowStart;

            return currentRow;
        }
        /// <summary>
        /// Turns a dependency name into its bookmark name by removing the TA_/_TA, TX_/_TX or
        /// IF_/_IF wrappers: 'TA_Items_TA' gives 'Items' and 'IF_X_IF' gives 'X'. Any name holding
        /// neither '_TA' nor '_TX' goes through the IF branch.
        /// </summary>
        private static string CleanName(string Name)
        {
            //For loops 
            string TableName = Name;

            if (TableName.Contains("_TA"))
            {
                TableName = TableName.Replace("TA_", string.Empty);
                TableName = TableName.Replace("_TA", string.Empty).Trim();
            }

            else if (TableName.Contains("_TX"))
            {
                TableName = TableName.Replace("TX_", string.Empty);
                TableName = TableName.Replace("_TX", string.Empty).Trim();
            }

            else//IF in the middle
            {
                TableName = TableName.Replace("IF_", string.Empty);
                TableName = TableName.Replace("_IF", string.Empty).Trim();
            }
            return TableName;
        }
    }
}
