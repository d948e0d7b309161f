/*
 * Splits the RTF text into ordered rows of the Tree table: a leading document row, one row per
 * top-level Loop or If block from the Dependency table, text rows for the gaps between blocks, and
 * a closing row for the text after the last block. Bookmark finds a block's opening and closing
 * tags and hands the span back through ref parameters. BuildTree uses that span to cut the text
 * around each block. The Dependency rows, with FatherId set, must exist before BuildTree runs.
 */
using System;
using System.Linq;
using System.Data;

namespace MergeReplace
{
    internal class GenerateTree
    {
        public void BuildTree(ref FieldsSet DataSet,string rtfcode)
        {
            // node is the running Node_id, and its value 0 marks that the next text piece is the
            // document head rather than a gap between blocks.
            int node=0;
            FieldsSet.TreeRow Doc;

            Doc = DataSet.Tree.NewTreeRow();
            Doc.Node_id=node.ToString();
            Doc.Node_Name = "Document";
            Doc.Node_Start_Point = "0" ;
            Doc.Node_Type = "Text";
            Doc.Node_Critical = false;
            // hasChilds reflects whether any merge field or bookmark was indexed at all, not
            // whether a top-level block follows.
            if (DataSet.Merge_Indexes.Rows.Count > 0 || DataSet.Bookmarks_Indexes.Rows.Count>0)
                Doc.Node_hasChilds = true;
            else
                Doc.Node_hasChilds = false;
            // start_point and end receive a block's span from Bookmark, and prev_start keeps the
            // end of the last block so the next gap row starts there.
            int start_point = 0;
            int end = 0;
            int prev_start = 0;
            String Node_Type;
            String Node_Name;
            String BookmarkSource;
            String ContentToAdd;
            // FatherId -1 marks rows outside every block, so only top-level blocks become nodes
            // here; nested blocks stay inside their parent's source.
            DataRow[] dependecies=DataSet.Dependency.Select("FatherId =-1");
            for (int i=0;i<dependecies.Length;i++)
            {
                Node_Type = dependecies[i].ItemArray[3].ToString();
                Node_Name = dependecies[i].ItemArray[2].ToString();
                if (Node_Type.Equals("Loop") || Node_Type.Equals("If"))
                {
                    // Closing bookmarks carry the Loop or If type too; their names hold "END_" and
                    // are skipped, so each block yields one node.
                    if (!Node_Name.Contains("END_"))
                    {
                        BookmarkSource = Bookmark(rtfcode, Node_Name, ref start_point, ref end);
                        if (node == 0)
                        {
                            // The first block fixes the document head: everything from index 0 up
                            // to the block's opening tag.
                            ContentToAdd = rtfcode.Substring(0, start_point);
                            Doc.Node_Source = ContentToAdd;
                            DataSet.Tree.Rows.Add(Doc);
                            DataSet.AcceptChanges();
                            node++;
                        }
                        else
                        {
                            // A later block gets a text node for what lies between the previous
                            // closing tag and this opening tag, e.g. prev_start 120 and
                            // start_point 150 give the 30 characters from 120.
                            ContentToAdd = rtfcode.Substring(prev_start, start_point - prev_start);
                            FieldsSet.TreeRow TextBeforeCondition;
                            TextBeforeCondition = DataSet.Tree.NewTreeRow();
                            TextBeforeCondition.Node_id = node.ToString();
                            TextBeforeCondition.Node_Name = "Rtf_Text";
                            TextBeforeCondition.Node_Start_Point = prev_start.ToString();
                            TextBeforeCondition.Node_Type = "Text";
                            TextBeforeCondition.Node_Source = ContentToAdd;
                            TextBeforeCondition.Node_Critical = false;
                            TextBeforeCondition.Node_hasChilds = false;
                            DataSet.Tree.Rows.Add(TextBeforeCondition);
                            DataSet.AcceptChanges();
                            node++;
                            
                        }
                        FieldsSet.TreeRow New_Node;
                        New_Node = DataSet.Tree.NewTreeRow();
                        New_Node.Node_id = node.ToString();
                        New_Node.Node_Name = Node_Name;
                        New_Node.Node_Start_Point = start_point.ToString();
                        New_Node.Node_Type = Node_Type;
                        New_Node.Node_Source = BookmarkSource;
                        if (Node_Name.Contains("_CRITICAL"))
                            New_Node.Node_Critical = true;
                        else
                            New_Node.Node_Critical = false;
                        New_Node.Node_hasChilds = true;
                        DataSet.Tree.Rows.Add(New_Node);
                        DataSet.AcceptChanges();
                        node++;
                        prev_start = end;

                    }
                }
            }
            // After the loop, end holds the end of the last top-level block's closing tag, so the
            // tail row takes the rest of the text.
            ContentToAdd = rtfcode.Substring(end);

            FieldsSet.TreeRow EndDoc;
            EndDoc = DataSet.Tree.NewTreeRow();
            EndDoc.Node_id = node.ToString();
            EndDoc.Node_Name = "END_Document";
            EndDoc.Node_Start_Point = end.ToString();
            EndDoc.Node_Type = "Text";
            EndDoc.Node_Source = ContentToAdd;
            EndDoc.Node_Critical = false;
            EndDoc.Node_hasChilds = false;
            DataSet.Tree.Rows.Add(EndDoc);
            DataSet.AcceptChanges();
        }
        /// <summary>
        /// Name carries its outer underscores, e.g. "_TA Items TA_", so the tags searched are "$_TA
        /// Items TA_$" and "$_END_TA Items TA_END_$". book_start gets the first index of the
        /// opening tag and book_end the index just past the closing tag, and the returned slice
        /// includes both tags.
        /// </summary>
        protected string Bookmark(string rtfcode, string Name, ref int book_start, ref int book_end)
        {
            String BookMarkTag;
            String sub_string;
            BookMarkTag='$'+Name+'$';
            book_start=rtfcode.IndexOf(BookMarkTag);
            BookMarkTag="$_END"+Name +"END_$";
            book_end = rtfcode.IndexOf(BookMarkTag)+BookMarkTag.Length;
            sub_string = rtfcode.Substring(book_start,book_end-book_start);
            return sub_string;
        }

    }
}
