/*
 * Decides whether a member-design dataset describes the same model as the wrapped one.
 * CheckModelCompatibility first compares the whole first general-info row. It then compares the
 * parent member named by the other dataset's first parent row, and each member of that parent in
 * ordinal order: section type and section columns, start and end node names, and the nodes
 * carrying the member's id with their constraint enums. Any difference, or any lookup that finds
 * no row, returns false at once. compareAreEqual decides individual cells, matching doubles within
 * 1e-4.
 */
using System;
using InstantMemberDesign;

namespace BuildingShell.RunAnalysis.MD
{
    class DsMD_InfoProvider
    {
        /// <summary>
        /// The wrapped dataset; the argument of CheckModelCompatibility is always compared against
        /// it.
        /// </summary>
        MD_DataSet m_dataSet;

        public DsMD_InfoProvider(MD_DataSet inDs)
        {
            m_dataSet = inDs;
        }

        public bool CheckModelCompatibility(MD_DataSet toCompare)
        {
            #region General Info
            // Both datasets need a general-info row and a parent-member row, or the Rows[0]
            // accesses throw. Every column is compared, counted from the wrapped table and used to
            // index the other row as well.
            MD_DataSet.tblGeneralInfoRow genInfoToCheck = (MD_DataSet.tblGeneralInfoRow)toCompare.tblGeneralInfo.Rows[0];
            MD_DataSet.tblGeneralInfoRow genInfoToMatch = (MD_DataSet.tblGeneralInfoRow)this.m_dataSet.tblGeneralInfo.Rows[0];
            for (int i = 0; i < m_dataSet.tblGeneralInfo.Columns.Count; i++)
            {
                if (!compareAreEqual(genInfoToCheck[i], genInfoToMatch[i]))
                    return false;
            } 
            #endregion

            // The parent id comes from the other dataset's first parent row and is looked up by
            // key in the wrapped one. Only that parent and its members are checked, whatever else
            // either dataset holds.
            string str_parentId = toCompare.tblParentMember.Rows[0][0].ToString();

            #region Parent
            MD_DataSet.tblParentMemberRow parentMemTOCompare = (MD_DataSet.tblParentMemberRow)toCompare.tblParentMember.Rows[0];
            MD_DataSet.tblParentMemberRow parentMemToMatch = this.m_dataSet.tblParentMember.FindByid(str_parentId);
            if (parentMemToMatch == null)
                return false;
            if (parentMemTOCompare.materialName != parentMemToMatch.materialName)
                return false;
            if (parentMemTOCompare.design_enum != parentMemToMatch.design_enum)
                return false;
            if (parentMemTOCompare.res_path != parentMemToMatch.res_path)
                return false;
            #endregion

            #region Members
            // The id is placed in single quotes in a DataTable.Select filter. Sorting both
            // selections by ordinal lets members be paired by index i below, and an empty member
            // list counts as incompatible.
            string filter = "parentId='" + str_parentId + "'";
            string sort = "ordinal ASC";
            System.Data.DataRow[] memToComp = toCompare.tblMember.Select(filter, sort);
            System.Data.DataRow[] memToMatch = this.m_dataSet.tblMember.Select(filter, sort);
            if (memToComp == null || memToMatch == null)
                return false;
            if (memToComp.Length != memToMatch.Length || memToComp.Length == 0)
				return false;

            for (int memCount = memToComp.Length, i = 0; i < memCount; i++)
            {
                MD_DataSet.tblMemberRow memToCompRow = (MD_DataSet.tblMemberRow)memToComp[i];
                MD_DataSet.tblMemberRow memToMatchRow = (MD_DataSet.tblMemberRow)memToMatch[i];

                #region Section
                // Each side keeps its own member id, because the intermediate-node filters below
                // select by each side's id separately.
                string memId = memToCompRow.id;
                string checkId = memToMatchRow.id;

                if (memToCompRow.sectionType_enum != memToMatchRow.sectionType_enum)
                    return false;

                // Each section kind has its own table. The section is looked up by sectionId in
                // each dataset and every column from 1 onward is compared, so column 0 takes no
                // part. Section types other than I, C, R and S are checked only through the enum.
                MD_SECTION_TYPE sectionType = (MD_SECTION_TYPE)memToCompRow.sectionType_enum;
                if (sectionType == MD_SECTION_TYPE.I)
                {
                    MD_DataSet.tblSection_IRow sec_1_ToComp = toCompare.tblSection_I.FindByid(memToCompRow.sectionId);
                    if (sec_1_ToComp == null)
                        return false;

                    MD_DataSet.tblSection_IRow sec_1_ToMatch = this.m_dataSet.tblSection_I.FindByid(memToMatchRow.sectionId);
                    if (sec_1_ToMatch == null)
                        return false;

                    for (int j = 1, cnt = this.m_dataSet.tblSection_I.Columns.Count; j < cnt; j++)
                    {
                        if (!compareAreEqual(sec_1_ToComp[j], sec_1_ToMatch[j]))
                            return false;
                    }
                }
                else if (sectionType == MD_SECTION_TYPE.C)
                {
                    MD_DataSet.tblSection_CRow sec_1_ToComp = toCompare.tblSection_C.FindByid(memToCompRow.sectionId);
                    if (sec_1_ToComp == null)
                        return false;

                    MD_DataSet.tblSection_CRow sec_1_ToMatch = this.m_dataSet.tblSection_C.FindByid(memToMatchRow.sectionId);
                    if (sec_1_ToMatch == null)
                        return false;

                    for (int j = 1, cnt = this.m_dataSet.tblSection_C.Columns.Count; j < cnt; j++)
                    {
                        if (!compareAreEqual(sec_1_ToComp[j], sec_1_ToMatch[j]))
                            return false;
                    }
                }
                else if (sectionType == MD_SECTION_TYPE.R)
                {
                    MD_DataSet.tblSection_RRow sec_1_ToComp = toCompare.tblSection_R.FindByid(memToCompRow.sectionId);
                    if (sec_1_ToComp == null)
                        return false;

                    MD_DataSet.tblSection_RRow sec_1_ToMatch = this.m_dataSet.tblSection_R.FindByid(memToMatchRow.sectionId);
                    if (sec_1_ToMatch == null)
                        return false;


                    for (int j = 1, cnt = this.m_dataSet.tblSection_R.Columns.Count; j < cnt; j++)
                    {
                        if (!compareAreEqual(sec_1_ToComp[j], sec_1_ToMatch[j]))
                            return false;
                    }
                }
                else if (sectionType == MD_SECTION_TYPE.S)
                {
                    MD_DataSet.tblSection_SRow sec_1_ToComp = toCompare.tblSection_S.FindByid(memToCompRow.sectionId);
                    if (sec_1_ToComp == null)
                        return false;

                    MD_DataSet.tblSection_SRow sec_1_ToMatch = this.m_dataSet.tblSection_S.FindByid(memToMatchRow.sectionId);
                    if (sec_1_ToMatch == null)
                        return false;

                    for (int j = 1, cnt = this.m_dataSet.tblSection_S.Columns.Count; j < cnt; j++)
                    {
                        if (!compareAreEqual(sec_1_ToComp[j], sec_1_ToMatch[j]))
                            return false;
                    }
                }
                #endregion

                string filter_start = "memberId='" + memId + "'";
                string filter_end = "memberId='" + checkId + "'";

                #region Nodes and Constraints
                // Start and end nodes are found by id but compared only by name.
                MD_DataSet.tblNodeRow nodeToComp_start = toCompare.tblNode.FindByid(memToCompRow.sNodeId);
                MD_DataSet.tblNodeRow nodeToMatch_start = this.m_dataSet.tblNode.FindByid(memToMatchRow.sNodeId);
                if (nodeToComp_start == null || nodeToMatch_start == null)
                    return false;
                if (nodeToComp_start.name != nodeToMatch_start.name)
                    return false;


                MD_DataSet.tblNodeRow nodeToComp_End = toCompare.tblNode.FindByid(memToCompRow.eNodeId);
                MD_DataSet.tblNodeRow nodeToMatch_End = this.m_dataSet.tblNode.FindByid(memToMatchRow.eNodeId);
                if (nodeToComp_End == null || nodeToMatch_End == null)
                    return false;
                if (nodeToComp_End.name != nodeToMatch_End.name)
                    return false;


                sort = "name ASC";
                // Selects the nodes whose memberId is this member's id on each side, sorted by
                // name so they can be paired by index. Fewer than two such nodes counts as
                // incompatible.
                System.Data.DataRow[] nodeIntermToComp = toCompare.tblNode.Select(filter_start, sort);
                System.Data.DataRow[] nodeIntermToMatch = this.m_dataSet.tblNode.Select(filter_end, sort);
                if (nodeIntermToComp == null || nodeIntermToMatch == null)
                    return false;
                if (nodeIntermToComp.Length != nodeIntermToMatch.Length || nodeIntermToComp.Length < 2)
                    return false;

                for (int ncount = nodeIntermToComp.Length, j = 0; j < ncount; j++)
                {
                    nodeToComp_start = (MD_DataSet.tblNodeRow)nodeIntermToComp[j];
                    nodeToMatch_start = (MD_DataSet.tblNodeRow)nodeIntermToMatch[j];

                    if (nodeToComp_start.name != nodeToMatch_start.name)
                        return false;

                    MD_DataSet.tblConstraintRow consToComp = toCompare.tblConstraint.FindByid(nodeToComp_start.constraintId);
                    MD_DataSet.tblConstraintRow consToMatch = this.m_dataSet.tblConstraint.FindByid(nodeToMatch_start.constraintId);

                    // A constraint is optional. Both missing counts as a match and exactly one
                    // missing does not; when both are present they must agree on xy_enum, xz_enum
                    // and ltb_enum.
                    if (consToComp == null || consToMatch == null)
                    {
                        if (consToComp != null || consToMatch != null)
                            return false;
                    }

                    if (consToComp != null)
                    {
                        if (consToComp.xy_enum != consToMatch.xy_enum)
                            return false;
                        if (consToComp.xz_enum != consToMatch.xz_enum)
                            return false;
                        if (consToComp.ltb_enum != consToMatch.ltb_enum)
                            return false;
                    }
                }
                #endregion

            }
            #endregion

            
            return true;
        }

        /// <summary>
        /// Mismatches of int, bool or string return false early. Every other case falls through to
        /// object.Equals, which compares boxed values by type and value and treats two DBNull.Value
        /// cells as equal.
        /// </summary>
        private bool compareAreEqual(object val1, object val2)
        {
            
            // A double only matches another double; a double against a DBNull returns false.
            if (val1 is double)
                return val2 is double && _compareDbl((double)val1, (double)val2);
            if (val1 is int)
            {
                if ((int)val1 != (int)val2)
                    return false;
            }
            if (val1 is bool)
            {
                if ((bool)val1 != (bool)val2)
                    return false;
            }
            if (val1 is string)
            {
                if ((string)val1 != (string)val2)
                    return false;
            }
            return object.Equals(val1, val2);
        }

        /// <summary>
        /// Absolute tolerance: 0.5 and 0.50005 match, 0.5 and 0.5002 do not.
        /// </summary>
        private bool _compareDbl(double a, double b)
        {
            if (Math.Abs(a - b) < 1E-4)
                return true;

            return false;
        }
    }
}
