/*
 * Wraps one beam dataset and compares it with another dataset of the same typed class, table by
 * table and cell by cell, and reads the first two values of its general-info row. EqualsTo pairs
 * tables by index and tries to sort both copies by "id" so that row order does not matter. For the
 * beam table it compares the pair in columns 3 and 4 in either order before anything else. It then
 * requires equal row and column counts and passes each remaining cell to CompareObs, which
 * compares doubles to within 0.0001.
 */
using System;
using System.Data;

using EC4CompositeProc.BeamProc;

namespace BuildingShell.Run
{
    class DsBeamDataInfoProvider : IDsComparer
    {
        /// <summary>
        /// The dataset is held by reference, so later edits to it show up in the comparison.
        /// </summary>
        private EC4CompositeProc.BeamProc.dsBeamCollectionEC4 m_ds;

        public DsBeamDataInfoProvider(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 inDataSet)
        {
            this.m_ds = inDataSet;
        }

        #region IDsComparer Members

        public string GetResPath()
        {
            // With no rows the result is an empty string; otherwise column 0 of the first row is
            // cast to String.
            if (m_ds.tblGeneralInfo.Rows.Count != 0)
            {
                EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblGeneralInfoRow general_row =
                    (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblGeneralInfoRow)m_ds.tblGeneralInfo.Rows[0];
                return (String)general_row[0];
            }
            return "";
        }

        public string GetResBeamName()
        {
            if (m_ds.tblGeneralInfo.Rows.Count != 0)
            {
                EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblGeneralInfoRow general_row =
                    (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblGeneralInfoRow)m_ds.tblGeneralInfo.Rows[0];
                // Same lookup as GetResPath, but reads column 1 of the first row.
                return (String)general_row[1];
            }
            return "";
        }

        /// <summary>
        /// If obj is not the dataset type, this falls back to object equality. Otherwise tables are
        /// matched by index, so both datasets need the same table order, and the first difference
        /// returns false.
        /// </summary>
        public bool EqualsTo(Object obj)
        {
            if (!(obj is EC4CompositeProc.BeamProc.dsBeamCollectionEC4))
                return base.Equals(obj);
            
            EC4CompositeProc.BeamProc.dsBeamCollectionEC4 ds_in_file = (obj as dsBeamCollectionEC4);

            for (Int32 tables_iterator = 0; tables_iterator < m_ds.Tables.Count; tables_iterator++)
            {
                // The general-info table is left out, so a different path or beam name does not
                // make the datasets unequal.
                if (ds_in_file.Tables[tables_iterator] is dsBeamCollectionEC4.tblGeneralInfoDataTable)
                    continue;
                System.Data.DataTable this_tbl = m_ds.Tables[tables_iterator];
                System.Data.DataTable file_tbl = ds_in_file.Tables[tables_iterator];

                DataView  defaultView;
                DataView defaultView2;
                // Sorting works on copies made by ToTable. If setting Sort throws, for example on
                // a table with no id column, any table not yet replaced keeps its stored row
                // order.
                try
                {
                    defaultView = m_ds.Tables[tables_iterator].DefaultView;
                    defaultView.Sort = "id asc";
                    this_tbl = defaultView.ToTable();

                    defaultView2 = ds_in_file.Tables[tables_iterator].DefaultView;
                    defaultView2.Sort = "id asc";
                    file_tbl = defaultView2.ToTable();
                }
                catch (Exception)
                { }


                System.Data.DataTable file_table_current = ds_in_file.Tables[tables_iterator];
                // Column 3 and column 4 are read from row 0 of both beam tables and checked as an
                // unordered pair, so swapped values still match.
                if (file_table_current is dsBeamCollectionEC4.tblBeamDataTable)
                {
                    Double be1_file = (Double)file_tbl.Rows[0][3];
                    Double be2_file = (Double)file_tbl.Rows[0][4];

                    Double be1_this = (Double)this_tbl.Rows[0][3];
                    Double be2_this = (Double)this_tbl.Rows[0][4];

                    Boolean be_equal = _checkBe(be1_file, be2_file, be1_this, be2_this);
                    if (!be_equal)
                        return false;
                }

                if (file_tbl.Rows.Count != this_tbl.Rows.Count)
                    return false;
                if (file_tbl.Columns.Count != this_tbl.Columns.Count)
                    return false;
                
                for (Int32 rows_iterator = 0; rows_iterator < file_tbl.Rows.Count; rows_iterator++)
                    for (Int32 columns_iterator = 0; columns_iterator < file_tbl.Columns.Count; columns_iterator++)
                {
                    // Skipped columns are 0, 1, 3 and 4 in the beam table, any column named
                    // BeamId, and column 1 in the section and LC tables.
                    if (file_table_current is dsBeamCollectionEC4.tblBeamDataTable && (columns_iterator == 3 || columns_iterator == 4))
                        continue;

                    if (file_tbl.Columns[columns_iterator].ColumnName == "BeamId")
                        continue;

                    if (file_table_current is dsBeamCollectionEC4.tblBeamDataTable)
                        if (columns_iterator == 0 || columns_iterator == 1)
                            continue;

                    if (file_table_current is dsBeamCollectionEC4.tblBeamSectionDataTable)
                        if (columns_iterator == 1)
                            continue;

                    if (file_table_current is dsBeamCollectionEC4.tblLCDataTable)
                        if (columns_iterator == 1)
                            continue;

                    Object this_value = this_tbl.Rows[rows_iterator][columns_iterator];
                    Object file_value = file_tbl.Rows[rows_iterator][columns_iterator];

                    // A non-bool elasticConnectors value, such as DBNull, counts as false, so an
                    // empty cell matches a stored false.
                    if (file_tbl.Columns[columns_iterator].ColumnName == "elasticConnectors")
                    {
                        if (!(this_value is bool))
                            this_value = false;
                        if (!(file_value is bool))
                            file_value = false;
                    }

                    Boolean res = CompareObs(this_value, file_value);
                    
                    if (!res)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Uses exact equality with no tolerance. Example: file (2.5, 3.0) against this (3.0, 2.5)
        /// fails the first test and passes the second.
        /// </summary>
        private Boolean _checkBe(Double be1_file, Double be2_file, Double be1_this, Double be2_this)
        {
            if (be1_file == be1_this && be2_file == be2_this)
                return true;

            if (be1_file == be2_this && be2_file == be1_this)
                return true;

            return false;
        }

        private Boolean CompareObs(Object val1, Object val2)
        {
            // The runtime types must be identical, so an Int32 never equals a Double holding the
            // same number.
            if (val1.GetType() != val2.GetType())
                return false;

            if(val1 is Double)
                return _compareDbl((Double)val1, (Double)val2);

            if (val1 is Int32)
                if ((Int32)val1 != (Int32)val2)
                    return false;

            if (val1 is Boolean)
                if ((Boolean)val1 != (Boolean)val2)
                    return false;

            if (val1 is String)
                if ((String)val1 != (String)val2)
                    return false;
            
            // Cells of any other type reach this line and count as equal; this includes two DBNull
            // cells or two DateTime values, whatever their content.
            return true;
        }

        /// <summary>
        /// The tolerance is absolute: 1.00005 against 1.0 is equal, but 1.0002 against 1.0 is not.
        /// </summary>
        private Boolean _compareDbl(Double a, Double b)
        {
            if (Math.Abs(a - b) < 0.0001)
                return true;

            return false;
        }

        #endregion
    }
}
