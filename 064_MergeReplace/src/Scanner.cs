/*
 * Reads an RTF template and fills the FieldsSet tables that describe it. Bookmark tags "$_ ... _$"
 * from the file text go into Bookmarks_Indexes and, one row per opening tag, into BookMarks. Merge
 * fields "$V ... V$" from rtf_string go into Merge_Indexes. CheckDependencies merges both lists by
 * position into Dependency rows with nesting level and parent, and GenerateTree builds the Tree
 * table from the top-level ones. Each step reads the tables filled by the step before, so the
 * calls must keep this order.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;

namespace MergeReplace
{
    public class Scanner
    {

        /// <summary>
        /// Clear empties the tables so row ids restart at 0 and the scans, which read the previous
        /// row by index, see only this run's rows. Bookmarks and the tree use the text read from
        /// FilePath, while fields and dependencies use rtf_string. ErrorToReturn must be empty on
        /// entry, or no Dependency rows are made.
        /// </summary>
        public void scan(string FilePath, string rtf_string, ref FieldsSet DataSet, ref string ErrorToReturn)
        {
            StreamReader SR = new StreamReader(FilePath);
            string rtfcode = SR.ReadToEnd();
            SR.Close();
            DataSet.Clear();
            BookMarksScan(rtfcode, ref DataSet);
            FieldScan(rtf_string, ref DataSet);
            CheckDependencies(ref DataSet,rtf_string,ref ErrorToReturn);
            GenerateTree gt = new GenerateTree();
            gt.BuildTree(ref DataSet, rtfcode);
            
        }
        /// <summary>
        /// Each field becomes a Merge_Indexes row whose start is just after "$V", whose end is the
        /// index of "V$", and whose name is the trimmed text between. A '#' splits off a suffix
        /// that picks a unit code and a format, and the first unit check that matches wins, e.g.
        /// "$V Price#In f2 V$" gives Name "Price", Convert_to "In", Format "f2". A name with "if("
        /// in any case sets IfState.
        /// </summary>
        protected void FieldScan(string rtf_string, ref FieldsSet DataSet)
        {
            int p = 0;
            int i = 1;
            bool flag = true;
            string bareName;
            string suffix;
            FieldsSet.Merge_IndexesRow find;
            FieldsSet.Merge_IndexesRow find2;

            find = DataSet.Merge_Indexes.NewMerge_IndexesRow();
            find.id = 0;
            find.start = rtf_string.IndexOf("$V") + 2;
            find.end = rtf_string.IndexOf("V$");
            // start is IndexOf plus 2, so this passes only when "$V" sits at index 1 or later;
            // otherwise nothing is recorded and the loop is skipped.
            if (find.start > 2)
            {
                find.Name = rtf_string.Substring(find.start,find.end-find.start).Trim();
                if (find.Name.Contains("#"))
                {
                    p = find.Name.IndexOf("#");
                    // bareName keeps any space before '#', since only the full name was trimmed.
                    bareName = find.Name.Substring(0, p);
                    suffix = find.Name.Substring(p);

                    if (suffix.Contains("m"))
                        find.Convert_to = "m";
                    else if (suffix.Contains("c"))
                        find.Convert_to = "c";
                    else if (suffix.Contains("kN"))
                        find.Convert_to = "kN";
                    else if (suffix.Contains("tN"))
                        find.Convert_to = "tN";
                    else if (suffix.Contains("oN"))
                        find.Convert_to = "oN";
                    else if (suffix.Contains("In"))
                        find.Convert_to = "In";
                    else if (suffix.Contains("Su"))
                        find.Convert_to = "Su";
                    else if (suffix.Contains("ICn"))
                        find.Convert_to = "ICn";
                    else if (suffix.Contains("SCu"))
                        find.Convert_to = "SCu";
                    else if (suffix.Contains("Ang"))
                        find.Convert_to = "Ang";
                    else if (suffix.Contains("I6n"))
                        find.Convert_to = "I6n";
                    

                    if (suffix.Contains("f2"))
                        find.Format = "f2";
                    else if(suffix.Contains("f3"))
                        find.Format = "f3";
                    else if(suffix.Contains("f1"))
                        find.Format = "f1";
                    
                    find.Name = bareName;
                }
                if (find.Name.ToLower().Contains("if("))
                    find.IfState = true;
                else
                    find.IfState = false;

                DataSet.Merge_Indexes.Rows.Add(find);
                DataSet.AcceptChanges();
            }
            else
            {
                flag = false;
            }
           
            while (flag == true)
            {
                find2 = DataSet.Merge_Indexes.NewMerge_IndexesRow();
                find2.id = i;
                // The search begins two past the previous start, which already points after its
                // "$V", so that field is not found again; start moves past the new "$V" only when
                // one is found.
                find2.start = rtf_string.IndexOf("$V", int.Parse(DataSet.Merge_Indexes.Rows[i - 1].ItemArray[1].ToString())+2);
                if (find2.start > -1)
                    find2.start = find2.start + 2;
                // The end search starts two past the previous "V$" index, skipping that closing
                // marker.
                find2.end = rtf_string.IndexOf("V$", int.Parse(DataSet.Merge_Indexes.Rows[i - 1].ItemArray[2].ToString())+2);
                // end is never offset, so a missing "V$" leaves -1.
                if (find2.start == -1 || find2.end == -1)
                {
                    flag = false;
                }
                else
                {
                    find2.Name = rtf_string.Substring(find2.start, find2.end - find2.start).Trim();
                    if (find2.Name.Contains("#"))
                    {
                        p = find2.Name.IndexOf("#");
                        bareName = find2.Name.Substring(0, p);
                        suffix = find2.Name.Substring(p);
                        #region convert
                        if (suffix.Contains("m"))
                            find2.Convert_to = "m";
                        else if (suffix.Contains("c"))
                            find2.Convert_to = "c";
                        else if (suffix.Contains("kN"))
                            find2.Convert_to = "kN";
                        else if (suffix.Contains("tN"))
                            find2.Convert_to = "tN";
                        else if (suffix.Contains("oN"))
                            find2.Convert_to = "oN";
                        else if (suffix.Contains("In"))
                            find2.Convert_to = "In";
                        else if (suffix.Contains("Su"))
                            find2.Convert_to = "Su";
                        else if (suffix.Contains("ICn"))
                            find2.Convert_to = "ICn";
                        else if (suffix.Contains("SCu"))
                            find2.Convert_to = "SCu";
                        else if (suffix.Contains("Ang"))
                            find2.Convert_to = "Ang";
                        else if (suffix.Contains("I6n"))
                            find2.Convert_to = "I6n";

                        #endregion
                        if (suffix.Contains("f2"))
                            find2.Format = "f2";
                        else if(suffix.Contains("f3"))
                            find2.Format = "f3";
                        else if(suffix.Contains("f1"))
                            find2.Format = "f1";
                        find2.Name = bareName;
                    }
                    if (find2.Name.ToLower().Contains("if("))
                        find2.IfState = true;
                    else
                        find2.IfState = false;
                    DataSet.Merge_Indexes.Rows.Add(find2);
                    DataSet.AcceptChanges();
                    // i is both the next row id and one past the row whose positions the next
                    // search continues from.
                    i++;
                }
            }
        }
        /// <summary>
        /// Pairs each "$_" with the next "_$", storing Start at the underscore after '$' and End at
        /// the '$' of "_$", so names keep their outer underscores: "$_TA Items TA_$" at index 10
        /// gives Start 11, End 24, Name "_TA Items TA_". A second pass then builds BookMarks rows.
        /// </summary>
        protected void BookMarksScan(string rtfcode, ref FieldsSet DataSet)
        {
            int i = 1,prev_end = 0,prev_start = 0;
            FieldsSet.Bookmarks_IndexesRow find, find2;
            bool flag = true;
            find = DataSet.Bookmarks_Indexes.NewBookmarks_IndexesRow();
            find.id = 0;
            find.Start = rtfcode.IndexOf("$_") + 1;
            find.End = rtfcode.IndexOf("_$") + 1;
            if (find.Start > 1)
            {
                find.Name = rtfcode.Substring(find.Start, find.End - find.Start);
                DataSet.Bookmarks_Indexes.Rows.Add(find);
                prev_start = find.Start;
                prev_end = find.End;
                DataSet.AcceptChanges();
            }
            else
            {
                flag = false;
            }
                
            while (flag == true)
            {
                find2 = DataSet.Bookmarks_Indexes.NewBookmarks_IndexesRow();
                find2.id = i;
                // Searching from prev_start+1 skips the previous opening underscore, and the "_$"
                // search from prev_end starts on the previous '$', so the same closing pair cannot
                // match again.
                find2.Start = rtfcode.IndexOf("$_", prev_start + 1);
                if (find2.Start > 0)
                {
                    find2.Start += 1;
                    find2.End = rtfcode.IndexOf("_$", prev_end) + 1;
                }
                // IndexOf's -1 plus 1 makes End 0 when no "_$" remains, and either miss ends the
                // scan.
                if (find2.Start == -1 || find2.End == 0)
                {
                    flag = false;
                }
                else
                {
                    find2.Name = rtfcode.Substring(find2.Start, find2.End - find2.Start);
                    DataSet.Bookmarks_Indexes.Rows.Add(find2);
                    DataSet.Bookmarks_Indexes.AcceptChanges();
                    prev_start = find2.Start;
                    prev_end = find2.End;
                    i++;
                }             
                
            }
           
            // level is the nesting depth: each opening row takes it and raises it, each "_END_"
            // row lowers it, "_ELSE" rows leave it; A containing B gives A level 0, B level 1.
            int level=0;
            int BookMark_end,Book_mark_start;
            string Tag;
            for (int j = 0; j < DataSet.Bookmarks_Indexes.Rows.Count; j++)
            {
                string bookmarkName = DataSet.Bookmarks_Indexes.Rows[j].ItemArray[3].ToString();
                if (!bookmarkName.Contains("_END_") && !bookmarkName.Contains("_ELSE"))
                {
                    FieldsSet.BookMarksRow row = DataSet.BookMarks.NewBookMarksRow();
                    row.id = int.Parse(DataSet.Bookmarks_Indexes.Rows[j].ItemArray[0].ToString());
                    row.Name = DataSet.Bookmarks_Indexes.Rows[j].ItemArray[3].ToString();
                    if (row.Name.Contains("_TA"))
                        row.Type = "TA";
                    else if (row.Name.Contains("_TX"))
                        row.Type = "TX";
                    else
                        row.Type = "IF";

                    row.Name = CleanName(row.Name);

                    row.Level = level.ToString();
                    // Both tags are rebuilt from the cleaned name, and Source is the text between
                    // the end of the opening tag and the start of its END tag, left unset when
                    // either tag is not found past index 0.
                    Tag = "$_" + row.Type + " " + row.Name + " " + row.Type + "_$";
                    BookMark_end = rtfcode.IndexOf(Tag) + Tag.Length;
                    Tag = "$_END_" + row.Type + " " + row.Name + " " + row.Type + "_END_$";
                    Book_mark_start = rtfcode.IndexOf(Tag);
                    if(BookMark_end>0 && Book_mark_start>0)
                        row.Source = rtfcode.Substring(BookMark_end, Book_mark_start - BookMark_end);
                    level++;

                    row.Value = "0";
                    DataSet.BookMarks.Rows.Add(row);
                    DataSet.AcceptChanges();
                }
                else if (!bookmarkName.Contains("_ELSE"))
                {
                    level--;
                }
            }
            
            
        }
        /// <summary>
        /// Rewrites each Bookmarks_Indexes row with the position of its name in rtf_string and the
        /// index of its last character. It then merges bookmarks and fields by start into
        /// Dependency rows. A stack of BookMarks ids gives each row its level and enclosing block.
        /// </summary>
        protected void CheckDependencies(ref FieldsSet DataSet,string rtf_string,ref string ErrorToReturn)
        {
            int bookmarks_count=DataSet.Bookmarks_Indexes.Rows.Count;
            int merge_count=DataSet.Merge_Indexes.Rows.Count;
            int bookindex=0;
            int mergeindex=0;
            int dependecy_index=0;
            int start_compare=0,start_merge=0;
            int node_father=0;
            int level=0;
            Stack<int> my_stack = new Stack<int>();
            DataTable DT_tmp = new DataTable();
            // DT_tmp refers to the Bookmarks_Indexes table itself, so the row edits below change
            // that table.
            DT_tmp = DataSet.Bookmarks_Indexes;
            for (int j = 0; j < DT_tmp.Rows.Count; j++)
            {
                // IndexOf finds the first occurrence; an opening name such as "_TA Items TA_" also
                // appears inside its END tag, but the opening tag comes first.
                start_compare = rtf_string.IndexOf(DT_tmp.Rows[j].ItemArray[3].ToString());
                DT_tmp.Rows[j].ItemArray = new string[4] { DT_tmp.Rows[j].ItemArray[0].ToString(), 
                                                           start_compare.ToString(),
                                                           (start_compare + DT_tmp.Rows[j].ItemArray[3].ToString().Length-1).ToString(),
                                                           DT_tmp.Rows[j].ItemArray[3].ToString() };
                                                         
            }

            start_compare = 0;
            while (dependecy_index <= bookmarks_count + merge_count - 1 && ErrorToReturn.Equals(""))
            {
                FieldsSet.DependencyRow DependencyRow = DataSet.Dependency.NewDependencyRow();

                // An exhausted list keeps its last start, and later items of the other list lie
                // further on: bookmarks 5, 40 and fields 10, 50 give 5, 10, 40, then 50 through
                // the third branch.
                if (bookindex < bookmarks_count)
                    start_compare = int.Parse(DT_tmp.Rows[bookindex].ItemArray[1].ToString());
                if (mergeindex < merge_count)
                    start_merge = int.Parse(DataSet.Merge_Indexes[mergeindex].ItemArray[1].ToString());
                DependencyRow.id = dependecy_index;

                //A Label virá primeiro no documento
                if (start_compare < start_merge && bookindex < bookmarks_count)
                {
                    #region Start Compare
                    DependencyRow.Start =start_compare;
                    DependencyRow.Name = DT_tmp.Rows[bookindex].ItemArray[3].ToString();
                    if (DependencyRow.Name.Contains("_TA") || DependencyRow.Name.Contains("_TX"))
                        DependencyRow.Type = "Loop";
                    else
                        DependencyRow.Type = "If";
                    DependencyRow.Convert_to = "-";
                    bookindex++;
                    #endregion
                }
                else if (start_merge < start_compare && mergeindex < merge_count)
                {
                    #region Merge
                    DependencyRow.Start =start_merge;
                    DependencyRow.Name = DataSet.Merge_Indexes[mergeindex].ItemArray[3].ToString();
                    DependencyRow.Type = "Variable";
                    DependencyRow.Convert_to = DataSet.Merge_Indexes[mergeindex].ItemArray[4].ToString();
                    DependencyRow.Format = DataSet.Merge_Indexes[mergeindex].ItemArray[6].ToString();
                    mergeindex++;
                    #endregion
                }
                else if (mergeindex < merge_count)
                {
                    DependencyRow.Start =start_merge;
                    DependencyRow.Name = DataSet.Merge_Indexes[mergeindex].ItemArray[3].ToString();
                    DependencyRow.Type = "Variable";
                    DependencyRow.Convert_to = DataSet.Merge_Indexes[mergeindex].ItemArray[4].ToString();
                    DependencyRow.Format = DataSet.Merge_Indexes[mergeindex].ItemArray[6].ToString();
                    mergeindex++;
                }
                else if (bookindex < bookmarks_count)
                {
                    #region Start Compare
                    DependencyRow.Start = start_compare;
                    DependencyRow.Name = DT_tmp.Rows[bookindex].ItemArray[3].ToString();
                    if (DependencyRow.Name.Contains("_TA") || DependencyRow.Name.Contains("_TX"))
                        DependencyRow.Type = "Loop";
                    else
                        DependencyRow.Type = "If";
                    bookindex++;
                    #endregion
                }

               

               
                dependecy_index++;
                // A closing row pops before FatherId is set, so it gets the same parent and level
                // as its opening row; a closing row with nothing open sets ErrorToReturn, ending
                // the loop after this row is added.
                if (DependencyRow.Type.Equals("Loop") || DependencyRow.Type.Equals("If"))
                    if (DependencyRow.Name.Contains("END_"))
                    {
                        if (my_stack.Count > 0)
                        {
                            level--;
                            my_stack.Pop();
                        }
                        else
                        {
                            ErrorToReturn = "Error on Node " + DependencyRow.Name;
                        }
                    }

                if (level > 0)
                    DependencyRow.FatherId = my_stack.Peek();
                else
                    DependencyRow.FatherId = -1;

                DependencyRow.Level = level.ToString();
                DataSet.Dependency.Rows.Add(DependencyRow);
                DataSet.AcceptChanges();
               
                if (DependencyRow.Type.Equals("Loop") || DependencyRow.Type.Equals("If"))
                    if (!DependencyRow.Name.Contains("END_") && !DependencyRow.Name.Contains("ELSE_"))
                {
                    level++;
                    // Opening rows push the id of the BookMarks row with the same cleaned name, so
                    // nested rows point at it; quotes are doubled for the Select filter and the
                    // first match is used.
                    node_father = int.Parse(DataSet.BookMarks.Select("Name='" + CleanName(DependencyRow.Name).Replace("'", "''") + "'")[0].ItemArray[0].ToString());
                    my_stack.Push(node_father);

                }
                
            
            }
            
        }
        /// <summary>
        /// Strips the type markers and trims, e.g. "_TA Items TA_" loses "TA_" to give "_TA Items
        /// ", then "_TA" to give " Items ", then "Items".
        /// </summary>
        protected string CleanName(string Name)
        {
            string New_Name = Name;
            if (New_Name.Contains("_TA"))
            {
                New_Name = New_Name.Replace("TA_", string.Empty);
                New_Name = New_Name.Replace("_TA", string.Empty).Trim();
            }
            else if (New_Name.Contains("_TX"))
            {
                New_Name = New_Name.Replace("TX_", string.Empty);
                New_Name = New_Name.Replace("_TX", string.Empty).Trim();
            }
            else
            {
                New_Name = New_Name.Replace("IF_", string.Empty);
                New_Name = New_Name.Replace("_IF", string.Empty).Trim();
            }

            return New_Name;
               
        }

    }
}
