using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PriveVex.Framework.ViewProcess
{
    /// <summary>
    /// Keeps the current row of one data source of a view context. It follows the currency
    /// manager of the view's binding context, so the controls bound to the same source move with
    /// it, and every move is reported to the context's OnPositionChanged.
    /// </summary>
    public class EditViewManager
    {
        private readonly ViewContextObjectBase m_context;
        private readonly string m_dataSourceId;
        private readonly CurrencyManager m_currency;

        /// <summary>
        /// A null currency manager (an unknown id, or no rows bound yet) gives a manager that finds
        /// nothing and has no current row.
        /// </summary>
        internal EditViewManager(ViewContextObjectBase context, string dataSourceId, CurrencyManager currency)
        {
            m_context = context;
            m_dataSourceId = dataSourceId;
            m_currency = currency;
            if (m_currency != null)
            {
                m_currency.PositionChanged += new EventHandler(pPositionChanged);
            }
        }

        internal CurrencyManager Currency
        {
            get { return m_currency; }
        }

        /// <summary>
        /// Makes current the first row whose field equals the value, and returns whether one was
        /// found; without a match the position stays where it was.
        /// </summary>
        public bool FindRow(string field, object value)
        {
            if (m_currency == null)
            {
                return false;
            }
            PropertyDescriptor property = m_currency.GetItemProperties().Find(field, true);
            if (property == null)
            {
                return false;
            }
            for (int i = 0; i < m_currency.Count; i++)
            {
                if (object.Equals(property.GetValue(m_currency.List[i]), value))
                {
                    m_currency.Position = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The value of the field in the current row; null when there is no current row.
        /// </summary>
        public object get_CurrentRowItem(string field)
        {
            DataRow row = CurrentRow;
            if (row == null)
            {
                return null;
            }
            return row[field];
        }

        /// <summary>
        /// The current row, or null when the source is empty.
        /// </summary>
        internal DataRow CurrentRow
        {
            get
            {
                if (m_currency == null || m_currency.Position < 0 || m_currency.Position >= m_currency.Count)
                {
                    return null;
                }
                object item = m_currency.List[m_currency.Position];
                if (item is DataRowView)
                {
                    return ((DataRowView)item).Row;
                }
                return item as DataRow;
            }
        }

        internal void Detach()
        {
            if (m_currency != null)
            {
                m_currency.PositionChanged -= new EventHandler(pPositionChanged);
            }
        }

        /// <summary>
        /// Reports the row now current to the context.
        /// </summary>
        internal void NotifyPosition()
        {
            m_context.NotifyPositionChanged(this, new EditViewNewRowEventArgs(m_dataSourceId, CurrentRow));
        }

        private void pPositionChanged(object sender, EventArgs e)
        {
            NotifyPosition();
        }
    }
}
