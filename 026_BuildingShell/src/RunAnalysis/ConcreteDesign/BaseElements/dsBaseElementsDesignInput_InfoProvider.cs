/*
 * Decides whether two base-element design input datasets hold the same input by comparing them
 * cell by cell. Tables are paired by index and rows by position, so both datasets need the same
 * table order and row order, and a differing row or column count ends the check. Some cells are
 * skipped: columns 0 and 27 of the first general-information row, column 0 of base-element rows
 * and column 1 of load rows. CompareObs decides each remaining cell, with a 1e-4 tolerance for
 * doubles.
 */
using System;
using ConcreteDesigner.ShearWalls;
using ConcreteDesigner.BaseElements;

namespace BuildingShell.RunAnalysis.ConcreteDesign.BaseElements
{
    #region dsBaseElementsDesignInput_InfoProvider
    internal class dsBaseElementsDesignInput_InfoProvider
    {
        private dsBaseElementsDesignInput m_dataSet;

        /// <summary>
        /// Κατασκευάζει ένα dsBaseElementsDesignInput_InfoProvider
        /// </summary>
        /// <param name="inDs"></param>
        public dsBaseElementsDesignInput_InfoProvider(dsBaseElementsDesignInput inDs)
        {
            m_dataSet = inDs;
        }

        /// <summary>
        /// Επιστρέφει αληθές, εάν το dataset που ζητήθηκε είναι το ίδιο με αυτό
        /// του original dataset.
        /// </summary>
        /// <param name="toCheck">Το dataset που ελέγχει αν είναι ίδιο</param>
        /// <returns></returns>
        internal bool EqualsTo(dsBaseElementsDesignInput toCheck)
        {
            // The loop runs over the wrapped dataset's table count, and toCheck is indexed with
            // the same i.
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
                        if (toCheck.Tables[i] is dsBaseElementsDesignInput.tblGeneralInformationDataTable && j == 0)
                        {
                            // A continue inside this switch moves on to the next column of the k
                            // loop, while break only leaves the switch so the cell is compared.
                            switch (k)
                            {
                                case 0:
                                    continue;
                                case 27:
                                    continue;
                                default:
                                    break;
                            }
                        }
                        if (toCheck.Tables[i] is dsBaseElementsDesignInput.tblBaseElementDataTable && k == 0)
                            continue;
                        if (toCheck.Tables[i] is dsBaseElementsDesignInput.tblLoadDataTable && k == 1)
                            continue;

                        object thisObj = m_dataSet.Tables[i].Rows[j][k];
                        object toCompObj = toCheck.Tables[i].Rows[j][k];

                        bool vall = CompareObs(thisObj, toCompObj);
                        if (!vall)
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Values of different runtime types never match, so a double against DBNull fails. Doubles
        /// use the tolerance, and int, bool, string and ushort must be equal. Values of any other
        /// type, including two DBNull values, count as equal once their types agree.
        /// </summary>
        private bool CompareObs(object val1, object val2)
        {
            if (val1.GetType() != val2.GetType())
                return false;

            if (val1 is double)
                return _compareDbl((double)val1, (double)val2);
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
            if (val1 is ushort)
            {
                if ((ushort)val1 != (ushort)val2)
                    return false;
            }
            return true;
        }

        private bool _compareDbl(double a, double b)
        {
            // Absolute tolerance: 1.0 and 1.00005 are equal, 1.0 and 1.0002 are not.
            if (Math.Abs(a - b) < 1E-4)
                return true;

            return false;
        }
    }
    #endregion
}
