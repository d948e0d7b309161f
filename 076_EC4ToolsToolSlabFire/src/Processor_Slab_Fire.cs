/*
 * Runs the slab fire design over a Slab_Fire dataset one Input row at a time. Process first blanks
 * the result tables. Then, for each Input row, it copies that row from every table into a fresh
 * single-row Slab_Fire, runs a new Design_Slab_Fire on it, and writes the row back at the same
 * index. A final Calculate then runs on the whole dataset. Tables and columns are matched between
 * the two datasets by index, so both must share the same table and column order.
 */
using EC3.BaseTypes;
using System;
using System.Data;
using EC4.Tools.Tool_Slab_Fire.Objects_Tool_Slab_Fire;
using EC4.Tools.Tool_Slab_Fire.Designers_Tool_Slab_Fire;

namespace EC4.Tools.Tool_Slab_Fire
{
    public class Processor_Slab_Fire : Processor
    {
        /// <summary>
        /// Holds the design used last; the final Calculate in Process runs on it, so with no Input
        /// rows that is the instance pCreate made.
        /// </summary>
        protected Design m_design;
        protected DataSet m_data;

        public Processor_Slab_Fire(DataSet data)
        {
            m_data = data;
            pCreate();
        }

        public override DataSet GetData()
        {
            return m_data;
        }

        public override void Process()
        {
            // Result tables are cleared only when the runtime type is named Slab_Fire, yet the
            // per-row loop below casts m_data to Slab_Fire in every case.
            switch (m_data.GetType().Name)
            {
                case "Slab_Fire":
                    {
                        #region Output
                        int cny___ = ((Slab_Fire)m_data).Output.Columns.Count;
                        foreach (Slab_Fire.OutputRow row_idx in ((Slab_Fire)m_data).Output)
                            for (int idx_idx = 0; idx_idx < cny___; idx_idx++)
                                row_idx[idx_idx] = DBNull.Value;
                        #endregion Output

                        #region Error
                        cny___ = ((Slab_Fire)m_data).Error.Columns.Count;
                        foreach (Slab_Fire.ErrorRow row_idx in ((Slab_Fire)m_data).Error)
                        {
                            // A cell whose value is a Boolean resets the flag column to false
                            // instead of being nulled; a DBNull cell is not Boolean, so it is
                            // nulled again.
                            for (int idx_idx = 0; idx_idx < cny___; idx_idx++)
                                if (row_idx[idx_idx].GetType().FullName != "System.Boolean")
                                    row_idx[idx_idx] = DBNull.Value;
                                else
                                    row_idx["flag"] = false;
                        }
                        #endregion Error

                        #region PrettyOutput
                        cny___ = ((Slab_Fire)m_data).PrettyOutput.Columns.Count;
                        foreach (Slab_Fire.PrettyOutputRow row_idx in ((Slab_Fire)m_data).PrettyOutput)
                            for (int idx_idx = 0; idx_idx < cny___; idx_idx++)
                                row_idx[idx_idx] = DBNull.Value;
                        #endregion PrettyOutput

                        #region Messages
                        cny___ = ((Slab_Fire)m_data).Messages.Columns.Count;
                        foreach (Slab_Fire.MessagesRow row_idx in ((Slab_Fire)m_data).Messages)
                            for (int idx_idx = 0; idx_idx < cny___; idx_idx++)
                                row_idx[idx_idx] = DBNull.Value;
                        #endregion Messages
                    }
                    break;
            }

            #region Call Calculate
            // The row count comes from Input, but row_idx indexes every table, so a table with fewer
            // rows than Input gets a copy of the fresh instance's default row.
            for (int row_idx = 0, row_cny = ((Slab_Fire)m_data).Input.Count; row_idx < row_cny; row_idx++)
            {
                Slab_Fire sgl_ds = new Slab_Fire();
                int tbl_cny = m_data.Tables.Count;
                for (int tbl_idx = 0; tbl_idx < tbl_cny; tbl_idx++)
                {
                    if (m_data.Tables[tbl_idx].Rows.Count <= row_idx)
                        m_data.Tables[tbl_idx].ImportRow(sgl_ds.Tables[tbl_idx].Rows[0]);
                    // Values go across by position, so for row_idx 2 the third row of each table
                    // fills row 0 of the matching table in sgl_ds.
                    int col_cny = m_data.Tables[tbl_idx].Columns.Count;
                    for (int col_idx = 0; col_idx < col_cny; col_idx++)
                        sgl_ds.Tables[tbl_idx].Rows[0][col_idx] = m_data.Tables[tbl_idx].Rows[row_idx][col_idx];
                }

                m_design = new Design_Slab_Fire();
                m_design.Calculate(sgl_ds);

                // Every column is copied back, inputs included, so any change Calculate makes to
                // the single row reaches the shared dataset.
                for (int tbl_idx = 0; tbl_idx < tbl_cny; tbl_idx++)
                {
                    int col_cny = m_data.Tables[tbl_idx].Columns.Count;
                    for (int col_idx = 0; col_idx < col_cny; col_idx++)
                        m_data.Tables[tbl_idx].Rows[row_idx][col_idx] = sgl_ds.Tables[tbl_idx].Rows[0][col_idx];
                }
            }

            // Runs once more after the per-row pass, on all rows together, using the design
            // instance from the last row.
            m_design.Calculate(m_data);
            #endregion Call Calculate
        }

        protected void pCreate()
        {
            m_design = new Design_Slab_Fire();
        }
    }
}
