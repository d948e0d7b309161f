/*
 * Extends the column-change event arguments from System.Data with a second proposed value. That
 * value is supplied as valueInternal and exposed read-only as ProposedValueInternal, next to the
 * base class's ProposedValue.
 */
using System;
using System.Data;

namespace Global_Classes
{
    public class CCS_TableChangeEventArgs : DataColumnChangeEventArgs
    {
        public CCS_TableChangeEventArgs(
            DataRow row, DataColumn column, Object value, Object valueInternal)
            : base(row, column, value)
        {
            m_ProposedValueInternal = valueInternal;
        }

        public Object ProposedValueInternal
        {
            get { return m_ProposedValueInternal; }
        }

        private Object m_ProposedValueInternal;
    }
}
