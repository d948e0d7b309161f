/*
 * Keeps a column design input data set and tests whether another data set carries the same values.
 * EqualsTo walks the tables by index, requires equal row and column counts, and compares the cells
 * pairwise through CompareObs. CompareObs demands equal runtime types, compares doubles within
 * 0.0001, and compares ints, bools, strings and ushorts exactly.
 */
using System;
using System.Linq;
using ConcreteDesigner.ConcreteColumn;

namespace BuildingShell.RunAnalysis.ConcreteDesign.CC
{
    class dsCC_DesignInput_InfoProvider
    {
        dsConcreteColumnDesignInput m_dataSet;

        public dsCC_DesignInput_InfoProvider(dsConcreteColumnDesignInput inDs)
        {
            m_dataSet = inDs;
        }

        /// <summary>
        /// Tables are matched by position, and the loop runs over this object's table count, so
        /// toCheck must have at least as many tables in the same order.
        /// </summary>
        internal bool EqualsTo(dsConcreteColumnDesignInput toCheck)
        {
            for (int i = 0; i < m_dataSet.Tables.Count; i++)
            {
                if (toCheck.Tables[i].Rows.Count != m_dataSet.Tables[i].Rows.Count)
                { return false; }

                if (toCheck.Tables[i].Columns.Count != m_dataSet.Tables[i].Columns.Count)
                { return false; }

                for (int j = 0 ; j < toCheck.Tables[i].Rows.Count; j++)
                {
                    for (int k = 0; k < toCheck.Tables[i].Columns.Count; k++)
                    {
                        // In the column table the first column is skipped, so two data sets that
                        // differ only there still compare equal.
                        if (toCheck.Tables[i] is dsConcreteColumnDesignInput.tblColumnDataTable && k == 0)
                        {
                            continue;
                        }
                        else
                        {
                            object val1 = m_dataSet.Tables[i].Rows[j].ItemArray[k];
                            object val2 = toCheck.Tables[i].Rows[j].ItemArray[k];
                            bool tpl = CompareObs(val1, val2);
                            if (!tpl)
                            { 
                                return false; 
                            }
                        }
                    }
                }
            }
            return true;
        }

        private bool CompareObs(object val1, object val2)
        {
            // Values of different types are never equal. Once the types match, any type other than
            // the five tested falls through to true.
            if (val1.GetType() != val2.GetType())
            { return false; }
            if (val1 is double)
            {
                return _compareDbl((double)val1, (double)val2);
            }

            if (val1 is int)
            {
                if ((int)val1 != (int)val2)
                { return false; }
            }

            if (val1 is bool)
            {
                if ((bool)val1 != (bool)val2)
                { return false; }
            }

            if (val1 is string)
            {
                if ((string)val1 != (string)val2)
                { return false; }
            }

            if (val1 is ushort)
            {
                if ((ushort)val1 != (ushort)val2)
                { return false; }
            }
            return true;
        }

        private bool _compareDbl(double a, double b)
        {
            // Example: 1.00005 and 1.0 differ by 0.00005 and count as equal; 1.0002 and 1.0 do
            // not.
            if (Math.Abs(a - b) < 0.0001)
            { return true; }
            return false;
        }
    }
}
