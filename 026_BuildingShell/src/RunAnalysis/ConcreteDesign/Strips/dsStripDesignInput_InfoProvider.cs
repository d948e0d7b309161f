/*
 * Checks whether another strip design input dataset holds the same data as the stored one, table
 * by table and cell by cell. Row and column counts must match, and a few identifying cells are
 * skipped. Each remaining pair of cells is compared by type and value, with doubles allowed a
 * small tolerance.
 */
using System;
using System.Linq;

using ConcreteDesigner.StripFoundations;


namespace BuildingShell.RunAnalysis.ConcreteDesign.Strips
{
    class dsStripDesignInput_InfoProvider
    {
        private dsStripDesignInput m_dataSet;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="inDs">design input dataset</param>
        public dsStripDesignInput_InfoProvider(dsStripDesignInput inDs)
        {
            m_dataSet = inDs;
        }


        /// <summary>
        /// Do the dataset rows and columns have same values as this dataset
        /// </summary>
        /// <param name="toCheck"></param>
        /// <returns></returns>
        internal bool EqualsTo(dsStripDesignInput toCheck)
        {
            // Tables are paired by index while walking the stored dataset's tables, so both
            // datasets must share the same table layout.
            for (int i = 0; i < m_dataSet.Tables.Count; i++)
            {
                if (toCheck.Tables[i].Rows.Count != m_dataSet.Tables[i].Rows.Count) return false;
                if (toCheck.Tables[i].Columns.Count != m_dataSet.Tables[i].Columns.Count) return false;

                for (int r = 0; r < toCheck.Tables[i].Rows.Count; r++)
                {
                    for (int c = 0; c < toCheck.Tables[i].Columns.Count; c++)
                    {

                        //not check columns 0 and 24 of the general information
                        if (toCheck.Tables[i] is dsStripDesignInput.tblGeneralInformationDataTable && r == 0)
                        {
                            switch (c)
                            {
                                case 0: continue;
                                case 24: continue;
                            }
                        }

                        //not check stripID
                        if (toCheck.Tables[i] is dsStripDesignInput.tblStripDataTable && c == 0)
                        {
                            continue;
                        }
                        // Column 1 of the load data table is also left out of the comparison.
                        if (toCheck.Tables[i] is dsStripDesignInput.tblLoadDataDataTable && c == 1)
                        {
                            continue;
                        }

                        object val1 = m_dataSet.Tables[i].Rows[r][c];
                        object val2 = toCheck.Tables[i].Rows[r][c];

                        // The first differing cell ends the check with false.
                        bool ret = this.CompareObs(val1, val2);
                        if (!ret)
                            return false;
                    }
                }
            }

            return true;
        }



        /// <summary>
        /// Compare obs
        /// </summary>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        /// <returns></returns>
        private Boolean CompareObs(object val1, object val2)
        {

            // Values of different runtime types never match, so an int 1 and a double 1.0 count as
            // different.
            if (val1.GetType() != val2.GetType()) return false;

            // Doubles are compared within a tolerance, and int, bool, string and UInt16 by value.
            // Any other type, such as DBNull in empty cells, counts as equal once the types match.
            if (val1 is double)
                return _compareDbl((double)val1, (double)val2);
            else if (val1 is int)
            {
                if ((int)val1 != (int)val2) return false;
            }
            else if (val1 is bool)
            {
                if ((bool)val1 != (bool)val2) return false;
            }
            else if (val1 is string)
            {
                if ((string)val1 != (string)val2) return false;
            }
            else if (val1 is UInt16)
            {
                if ((UInt16)val1 != (UInt16)val2) return false;
            }


            return true;

        }


        /// <summary>
        /// Compare double within Tolerance
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private Boolean _compareDbl(double a , double b)
        {
            double _tol = 0.0001;

            // This is an absolute, strict test: 1.00005 against 1.0 differs by 0.00005 and
            // matches, while 1.0002 does not.
            if (Math.Abs(a - b) < _tol)
                return true;

            return false;
        }


    }
}
