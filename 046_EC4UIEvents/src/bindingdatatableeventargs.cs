/*
 * Event data carrying one DataTable, held by reference in a readonly field.
 */
using System;
using System.Data;

namespace EC4_UI.Events
{
    public class BindingDataTableEventArgs : EventArgs
    {
        public readonly DataTable Table;

        public BindingDataTableEventArgs(DataTable table)
        {
            Table = table;
        }
    }
}
