/*
 * Compares a stored STD_MD_DataSet with another one, table by table, and reports whether their
 * contents match. Row and column counts must agree. Values are compared cell by cell with a 0.0001
 * tolerance on doubles, and in the general info table only some columns are compared.
 */
using System;

using StandAloneMemberDesign ;

namespace BuildingShell.RunAnalysis.MD.StandAlone
{
    internal class DsSTDMD_InfoProvider
    {
        private StandAloneMemberDesign.STD_MD_DataSet m_dataSet ;

        public DsSTDMD_InfoProvider(StandAloneMemberDesign.STD_MD_DataSet ds)
        {
            m_dataSet = ds;
        }

        internal bool EqualsTo(StandAloneMemberDesign.STD_MD_DataSet toCheck)
        {
            // Tables are paired by index, so toCheck must have at least as many tables as the
            // stored set.
            for (int i = 0; i < m_dataSet.Tables.Count; i++)
            {
                if (toCheck.Tables[i].Rows.Count != m_dataSet.Tables[i].Rows.Count)
                    return false;
                if (toCheck.Tables[i].Columns.Count != m_dataSet.Tables[i].Columns.Count)
                    return false;

                for (int j = 0; j < toCheck.Tables[i].Rows.Count; j++)
                {
                    for (int k = 0; k < toCheck.Tables[i].Columns.Count; k++)
                    {
                        // In the general info table only columns 5 to 9 are compared. Every column
                        // is compared in other tables.
                        if (!(toCheck.Tables[i] is STD_MD_DataSet.tblGeneralInfoDataTable) || (k > 4 && k < 10))
                        {
                            object obj1 = m_dataSet.Tables[i].Rows[j][k];
                            object obj2 = toCheck.Tables[i].Rows[j][k];
                            bool state = CompareObs(obj1, obj2);
                            if (!state)
                                return false;
                        }
                    }
                }
            }
            return true;
        }
        private bool CompareObs(object val1, object val2)
        {
            // Values of different runtime types never match. A cell holding DBNull against a
            // number therefore fails.
            if (val1.GetType() != val2.GetType())
                return false;
            if (val1 is double)
            {
                return _compareDbl((double)val1, (double)val2);
            }
            // ints, bools and strings must be exactly equal. Values of any other type are treated
            // as equal once their types match.
            if (val1 is int && ((int)val1) != ((int)val2)) return false;
            if (val1 is bool && ((bool)val1) != ((bool)val2)) return false;
            if (val1 is string && ((string)val1) != ((string)val2)) return false;
            return true;
        }
        private bool _compareDbl(double a, double b)
        {
            // The tolerance is absolute. For example, 1.00005 and 1.0 match, while 1.0002 and 1.0
            // do not.
            if (Math.Abs(a - b) < 0.0001) return true;
            return false;
        }
    }
}
