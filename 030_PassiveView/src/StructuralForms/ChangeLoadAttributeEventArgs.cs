/*
 * Carries a load name, a column index and an attribute value as event data; each property has a
 * public setter, so any handler can overwrite the values after construction.
 */
using System;

namespace PassiveView.StructuralForms
{
    public class ChangeLoadAttributeEventArgs: EventArgs 
    {
        string load;
        object attrib;
        int col;

        public ChangeLoadAttributeEventArgs(string aload, int column, object attribute) 
        {
            col = column;
            attrib = attribute;
            load = aload;
        }

        public string Load
        {
            get { return load; }
            set { load = value; }
        }

        /// <summary>
        /// Typed as object, so readers must cast it to the type that fits the given column.
        /// </summary>
        public object Attrib
        {
            get { return attrib; }
            set { attrib = value; }
        }

        public int Col
        {
            get { return col; }
            set { col = value; }
        }
    }
}
