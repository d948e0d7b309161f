/*
 * Wraps one composite slab dataset so its result path and beam name can be read from the general
 * info table. It also compares the dataset, cell by cell, with another dataset of the same type.
 * Rows are sorted by id before comparison where that works, and a fixed set of columns in certain
 * tables is left out of the comparison.
 */
using System;

namespace BuildingShell.Run
{
    /// <summary>
    /// Class that accepts as input EC4CompositeProc.SlabProc.dsSlabCollectionEC4
    /// </summary>
    class DsCSDataInfoProvider : IDsComparer
    {
        /// <summary>
        /// Dataset given at construction; the comparison changes the sort of its tables' default
        /// views.
        /// </summary>
        private EC4CompositeProc.SlabProc.dsSlabCollectionEC4 m_ds;
        /// <summary>
        /// Creator
        /// </summary>
        /// <param name="inDataSet"></param>
        public DsCSDataInfoProvider(EC4CompositeProc.SlabProc.dsSlabCollectionEC4 inDataSet)
        {
            m_ds=inDataSet;
        }

        #region IDsComparer Members
        /// <summary>
        /// Returns the first cell of the first general info row, cast to string, or an empty string
        /// when that table has no rows.
        /// </summary>
        public string GetResPath()
        {
            if (m_ds.tblGeneralInfo.Rows.Count != 0)
            {
                return (string)m_ds.tblGeneralInfo.Rows[0][0];
            }
            return "";
        }
        /// <summary>
        /// Returns the second cell of the same row, again with an empty string when there are no
        /// rows.
        /// </summary>
        public string GetResBeamName()
        {
            if (m_ds.tblGeneralInfo.Rows.Count != 0)
            {
                return (string)m_ds.tblGeneralInfo.Rows[0][1];
            }
            return "";
        }
        /// <summary>
        /// Tables are matched by index, which lines up because both sides are the same typed
        /// dataset class. Any object that is not such a dataset falls back to object.Equals,
        /// meaning reference equality with this provider.
        /// </summary>
        public bool EqualsTo(object obj)
        {
            if (!(obj is EC4CompositeProc.SlabProc.dsSlabCollectionEC4))
                return base.Equals(obj);
            EC4CompositeProc.SlabProc.dsSlabCollectionEC4 ds = (obj as EC4CompositeProc.SlabProc.dsSlabCollectionEC4);
            bool AllEqual = true;
            // for each table
            for (int i=0; i<m_ds.Tables.Count; i++)
            {
                // The general info table holds only the path and name, so it takes no part in the
                // comparison.
                if (ds.Tables[i] is EC4CompositeProc.SlabProc.dsSlabCollectionEC4.tblGeneralInfoDataTable)
                    continue;

                
                System.Data.DataTable tbl1 = m_ds.Tables[i];
                System.Data.DataTable tbl2 = ds.Tables[i];
                #region sorting attempt
                System.Data.DataView dv1, dv2;
                // Setting Sort on DefaultView also changes the view of the original tables. A
                // table without an id column throws here, and the catch leaves tbl1 and tbl2 in
                // their unsorted form.
                try
                {
                    // Sort the request
                    dv1 = m_ds.Tables[i].DefaultView;
                    dv1.Sort = "id asc";
                    tbl1 = dv1.ToTable();
                    dv2 = ds.Tables[i].DefaultView;
                    dv2.Sort = "id asc";
                    tbl2 = dv2.ToTable();
                }
                catch (System.Exception)
                {
                }
                #endregion
                // ToTable returns plain DataTable copies, so the typed-table tests below use the
                // original table from the other dataset.
                System.Data.DataTable tbl = ds.Tables[i];
                // A difference in row or column count ends the comparison with false at once.
                if (tbl2.Rows.Count != tbl1.Rows.Count)
                    return false;
                if (tbl2.Columns.Count != tbl1.Columns.Count)
                    return false;
                for (int j = 0; j < tbl2.Rows.Count; j++)
                {
                    for (int k = 0; k < tbl2.Columns.Count; k++)
                    {
                        // Skipped cells are any column named SlabId, column 0 of the slab table,
                        // column 2 of the section table, and column 3 of the supports table.
                        if (tbl2.Columns[k].ColumnName == "SlabId")
                            continue;
                        if ((tbl is EC4CompositeProc.SlabProc.dsSlabCollectionEC4.tblSlabDataTable) && (k == 0))
                            continue;  // id collumn for slabs
                        if ((tbl is EC4CompositeProc.SlabProc.dsSlabCollectionEC4.tblSlabSectionDataTable) && (k == 2)) // heigth
                            continue;
                        if ((tbl is EC4CompositeProc.SlabProc.dsSlabCollectionEC4.tblSlabSupportsDataTable) && (k == 3)) continue;
                        object val1 = tbl1.Rows[j][k];
                        object val2 = tbl2.Rows[j][k];

                        // Example: 2.5 against 2.5 matches, while a double 2.5 against an int 2
                        // fails on the type check in CompareObs.
                        bool vals_are_the_same = CompareObs(val1, val2);
                        if (!vals_are_the_same)
                            return false;
                    }
                }
            }
            // Reached only when every compared cell in every table matched.
            return AllEqual;
        }

        /// <summary>
        /// Copies the first seven cells of each row into arrays, sorts those arrays with
        /// SupportsComparer, then clears the rows and adds them back in sorted order. A table with
        /// fewer than seven columns throws during the copy.
        /// </summary>
        private void SortSupportsTable(System.Data.DataTable tbl)
        {
            System.Data.DataRowCollection coll = tbl.Rows;
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            for (int i = 0; i < coll.Count; i++)
            {
                object[] allng = new object[7];
                for (int j = 0; j < 7; j++)
                {
                    allng[j] = coll[i][j];
                }
                ar.Add(allng);
            }
            SupportsComparer com = new SupportsComparer();
            ar.Sort(com);
            coll.Clear();
            for (int i = 0; i < ar.Count; i++)
            {
                coll.Add((object[])ar[i]);
            }
        }
        /// <summary>
        /// Compares objects
        /// </summary>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        /// <returns></returns>
        private bool CompareObs(object val1, object val2)
        {
            // Both values must have the same runtime type. Doubles, ints, bools and strings are
            // then compared by value, with doubles compared exactly and no tolerance. Any other
            // type, such as DBNull in two empty cells, counts as equal.
            if (val1.GetType() != val2.GetType())
                return false;
            if ((val1 is double) && ((double)val1 != (double)val2))
                return false;
            if ((val1 is int) && ((int)val1 != (int)val2))
                return false;
            if ((val1 is bool) && ((bool)val1 != (bool)val2))
                return false;
            if ((val1 is string) && ((string)val1 != (string)val2))
                return false;
            return true;
        }
        #endregion
    }
}
