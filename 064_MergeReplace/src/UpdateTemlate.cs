/*
 * Builds an output RTF document from the FieldsSet's Tree rows and writes it to DestinationPath,
 * after loading the data tables from an XML file into a TestingSet. Each Tree row carries an RTF
 * section. Text sections only get default fields. Other sections have their level-0 IF blocks
 * resolved, each loop bookmark not already nested in an earlier loop expanded once per table row
 * through UpdateRtf, and their level-1 IF blocks resolved. Cleaner strips loop tags and '#R'
 * markers before each write. Changed lets a listener receive progress through OnChanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using BasicOperations;
using MergeReplace.TestingSetTableAdapters;
using System.IO;
/* *****************************************************************************************
 * Description
 * 
 * Initially Created 14-12-2006
 * This class compiles hole report (comparing template with datasource)
 * It creates RTF code that is then updated by datasource
 * *****************************************************************************************/
namespace MergeReplace
{
        public class UpdateTemlate
    {
        public event StatusEventHandler Changed;
        /// <summary>
        /// Raises Changed with a new StatusEvents holding count, Max and Name; when there are no
        /// subscribers, nothing is created.
        /// </summary>
        protected virtual void OnChanged(int count, int Max, string Name)
        {
            if (Changed != null)
            {
                StatusEvents e = new StatusEvents();

                e.Status = count;
                e.Max = Max;
                e.Name = Name;

                Changed(this, e);
            }
        }
        
        /// <param name="xmlPath">Path to XML used in streaming</param>
        /// <param name="DataSet">Main data retrieval</param>
        /// <param name="DestinationPath">Where to save resulting document</param>
        public void UpdateFields(string xmlPath, FieldsSet DataSet, string DestinationPath, string culture)
        {
            // Instantiate testing DataSet
            TestingSet testing = new TestingSet();

            // Name of the current bookmark table
            string tableName;

            // Field variables
            int start = 0;
            int End = 0;
            string Found = "";
            string Found1 = "";
            string NewText = "";
            string id;

            // new_row_end is -1, or for a TA block the index where the removed table row stood;
            // row_length is that row's length, and first_column is where the first copy goes.
            int row_length = -1;
            int first_column = -1;
            int new_row_end = -1;

            //From this id, exact like in db
            int fatherId = -1;

            //List of Children in tree
            List<int> children = new List<int>();

            //Place in tree, count from zero
            List<int> Level = new List<int>();
            
            testing.Clear();
            // The XML fills the data tables that loop blocks and IF conditions look up by name.
            testing.ReadXml(xmlPath);

            // The output path is rebuilt from the directory and file name of DestinationPath, and
            // sections are written in Tree order.
            StreamWriter DocumentResult = new StreamWriter(System.IO.Path.GetDirectoryName(DestinationPath) + "/"
                                        + System.IO.Path.GetFileName(DestinationPath));

            string FinalText = "";

            string subString;
            
            //for each row in the tree
            for (int i = 0; i < DataSet.Tree.Rows.Count; i++)
            {
                //MAIN HEADER
                subString = DataSet.Tree.Rows[i].ItemArray[1].ToString().Replace(" ", string.Empty);
                // The Tree row's name without spaces is used as a resource key; a header message
                // is broadcast only when the key resolves.
                subString = global::MergeReplace.Properties.Resources.ResourceManager.GetString(subString);
                if (!string.IsNullOrEmpty(subString))
                    MessageBroadcaster.AddMessage(m_rm_software.GetResourceString(subString), MESSAGE_TYPE.LIGHT);
                // Found holds the section's RTF template (Tree column 5) and is edited in place.
                Found = DataSet.Tree.Rows[i].ItemArray[5].ToString();

                //If currently not needed part in a report
                bool omit = DataSet.Tree.Rows[i].ItemArray[3].ToString().Equals("True");

                // Check if there is some text on the begining of file "Template Type" Text
                if (DataSet.Tree.Rows[i].ItemArray[2].ToString().Equals("Text"))
                    {
                        // Text sections only get their Default fields filled before cleanup and
                        // writing.
                        UpdateRtf.DefaultMergeFields(ref Found, DataSet, testing);
                        DocumentResult.Write(Cleaner(Found, DataSet));
                    }
                else
                {
                    //Check first if statements inside loops
                    bool else_replaced = false;
                    if (DataSet.Tree.Rows[i].ItemArray[2].ToString().Equals("If"))
                    {
                        // Level-0 IF blocks are resolved before any loop; else_replaced then skips
                        // the level-1 IF pass for bookmarks whose data table is not found.
                        UpdateRtf.IfStatement(ref Found, testing, ref DataSet, 0);
                        else_replaced = true;
                    }

                        // children collects the descendants of every loop handled in this section
                        // and is cleared only for the next section, so a bookmark already listed
                        // there is skipped below.
                        children.Clear();
                        Level.Clear();

                        // Non-IF bookmarks are walked in id order, and the filter is re-run on
                        // each access.
                        for (int j = 0; j < DataSet.BookMarks.Select("NOT TYPE LIKE 'IF'", "id ASC").Length; j++)
                        {
                            bool find = false;
                            string Type = string.Empty;
                            tableName = DataSet.BookMarks.Select("NOT TYPE LIKE 'IF'", "id ASC")[j].ItemArray[1].ToString();
                            Type = DataSet.BookMarks.Select("NOT TYPE LIKE 'IF'", "id ASC")[j].ItemArray[5].ToString();

                            for (int z = 0; z < children.Count; z++)
                            {
                                if (children[z] == int.Parse((DataSet.BookMarks.Select("NOT TYPE LIKE 'IF'", "id ASC")[j].ItemArray[0].ToString())))
                                    find = true;
                            }


                    if (children.Count == 0 || !find)
                    {
                        fatherId = int.Parse(DataSet.BookMarks.Select("NOT TYPE LIKE 'IF'", "id ASC")[j].ItemArray[0].ToString());

                        // The tags use the full bookmark name; Found1 ends up holding the END tag,
                        // which later marks where copies go.
                        Found1 = "$_" + Type + " " + tableName + " " + Type + "_$";
                        start = Found.IndexOf(Found1) + Found1.Length;

                        Found1 = "$_END_" + Type + " " + tableName + " " + Type + "_END_$";
                        End = Found.IndexOf(Found1);

                        // End > 0 means the END tag was found; a tag at index 0 is treated as
                        // absent.
                        if (End > 0)
                        {
                            UpdateRtf.FindChildren(ref children, ref Level, DataSet, fatherId, 0);

                            // TableName keeps the full bookmark name for the BookMarks lookup in
                            // ReplaceInsideMerge, while tableName loses its '_No' and '_CRITICAL'
                            // parts to match a data table, so 'Items_No1_CRITICAL' becomes
                            // 'Items'.
                            string TableName = tableName;
                            int pos = 0;

                            if (tableName.Contains("_No"))
                            {
                                pos = tableName.IndexOf("_No");
                                tableName = tableName.Substring(0, pos);
                            }
                            
                            if (tableName.Contains("_CRITICAL"))
                            {
                                pos = tableName.IndexOf("_CRITICAL");
                                tableName = tableName.Substring(0, pos);
                            }

                            if (testing.Tables.Contains(tableName))
                            {

                                //get section between the tags
                                FinalText = Found.Substring(start, End - start);

                                if (Type.Equals("TA"))
                                {
                                    // For TA blocks only the marked table row is repeated:
                                    // new_row_end comes back as an offset inside the body and
                                    // becomes an index in Found.
                                    FinalText = UpdateRtf.GetRtfTableRow(FinalText, ref new_row_end, ref row_length);
                                    if (new_row_end >= 0)
                                    {
                                        start += new_row_end;

                                        new_row_end = start;
                                        //remove selected table row
                                        Found = Found.Remove(new_row_end, row_length);
                                    }
                                }
                                else
                                {
                                    // For other block types the body is removed, and the copies go
                                    // in front of the END tag.
                                    new_row_end = -1;
                                    Found = Found.Remove(start, End - start);
                                    //Can be updated so no need for recalculation
                                    first_column = Found.IndexOf(Found1);
                                }

                                // last_added marks where the next copy goes, so the copies keep
                                // the table's row order.
                                int last_added = 0;

                                //for each row in a table - not in the BookMark.Datatable
                                for (int ii = 0; ii < testing.Tables[tableName].Rows.Count; ii++)
                                {
                                    NewText = FinalText;
                                        
                                        //Add value for each placeholder
                                        UpdateRtf.ReplaceInsideMerge(ref NewText, TableName, ii, testing, DataSet);

                                        // Column 0 of the row is the key that nested loops filter
                                        // their rows on.
                                        id = testing.Tables[tableName].Rows[ii].ItemArray[0].ToString();

                                        // The TA row position is saved here, before nested
                                        // expansion resets new_row_end.
                                        if (ii == 0 && new_row_end >= 0)
                                            first_column = new_row_end;

                                        for (int tt = 0; tt < children.Count; tt++)
                                        {
                                            DataRow[] ChildName = DataSet.BookMarks.Select("id ='" + children[tt] + "'" + "And NOT Type = 'IF'");

                                            if (ChildName.Length != 0)
                                            {
                                                
                                                // Only level-1 descendants are expanded from here;
                                                // deeper ones are expanded inside Second_LVL_loop.
                                                if (Level[tt] == 1)
                                                {
                                                    Found1 = "$_END_" + ChildName[0].ItemArray[5].ToString() + " " + ChildName[0].ItemArray[1].ToString() + " " + ChildName[0].ItemArray[5].ToString() + "_END_$";
                                                    //ChildLoopName is name of a table
                                                    //ChildName[0].ItemArray[1] is a bookmark for a table
                                                    UpdateRtf.Second_LVL_loop(ref NewText, DataSet, testing, Found1, ChildName[0].ItemArray[4].ToString(), id, ChildName[0].ItemArray[1].ToString(), tableName);
                                                    new_row_end = -1;
                                                }
                                            }
                                        }
                                        // For an omitted section, each row copy gets its IF blocks
                                        // resolved and is written on its own instead of going back
                                        // into Found.
                                        if (!omit)
                                        {
                                            try
                                            {
                                                if (ii == 0)
                                                {
                                                    if (new_row_end >= 0)
                                                        first_column = new_row_end;

                                                    // The first copy goes at first_column and each later
                                                    // one right after the previous; an
                                                    // OutOfMemoryException drops that copy and
                                                    // processing continues.
                                                    Found = Found.Insert(first_column, NewText);
                                                    last_added = first_column + NewText.Length;
                                                }
                                                else
                                                {
                                                    Found = Found.Insert(last_added, NewText);
                                                    last_added += NewText.Length;
                                                }
                                            }
                                            catch (OutOfMemoryException) { }
                                        }
                                        else
                                        {
                                            UpdateRtf.IfStatement(ref NewText, testing, ref DataSet, 1);
                                            DocumentResult.Write(Cleaner(NewText, DataSet));
                                        }

                                    }
                                
                            }
                            else if (!else_replaced)
                                UpdateRtf.IfStatement(ref Found, testing, ref DataSet, 1);
                        }
                    }
                        }
                    // Level-1 IF blocks are resolved on the whole section before it is cleaned and
                    // written; omitted sections are not written here.
                    if (!omit)
                    {
                        UpdateRtf.IfStatement(ref Found, testing, ref DataSet, 1);
                        DocumentResult.Write(Cleaner(Found, DataSet));
                    }
                }
            }

            // The file is complete only after every Tree row has been written.
            DocumentResult.Close();
        }
        /// <summary>
        /// Removes each bookmark's opening and END tags built from Bookmarks_Indexes column 3, and
        /// '#R' markers. If column 3 holds '_TA Items TA_', the removed tags are '$_TA Items TA_$'
        /// and '$_END_TA Items TA_END_$', matching the shapes built in UpdateFields. With no index
        /// rows nothing is removed, '#R' included.
        /// </summary>
        protected string Cleaner(string rtfcode, FieldsSet DataSet) {

            string tag;
            for (int i = 0; i < DataSet.Bookmarks_Indexes.Rows.Count; i++)
            {
                tag = DataSet.Bookmarks_Indexes.Rows[i].ItemArray[3].ToString();
                tag = "$" + tag + "$";
                rtfcode = rtfcode.Replace(tag, "");

                // Substring(1, Length - 2) drops the '$' characters added above, so the END form
                // can be rebuilt around the same text.
                tag = "$_END" + tag.Substring(1, tag.Length - 2) + "END_$";
                rtfcode = rtfcode.Replace(tag, "");

                rtfcode = rtfcode.Replace("#R", "");
            }
            return rtfcode;
        }
        
        /// <summary>
        /// Resource source for the header message text broadcast for each section.
        /// </summary>
        private BasicOperations.Resourcer m_rm_software = new BasicOperations.Resourcer(BasicOperations.RESOURCE_TYPE.SYSTEM);
    }
}
