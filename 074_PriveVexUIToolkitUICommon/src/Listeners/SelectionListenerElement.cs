/*
 * Wraps an object array in an ArrayList to answer IStructuredSelection queries about a selection.
 */
using System;
using System.Collections;
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Listeners
{
    public class SelectionListenerElement : IStructuredSelection
    {
        private ArrayList _selections;

        public SelectionListenerElement(object[] selections)
        {
            // Copies the array's elements, so later changes to the array do not show here. A null
            // array makes the ArrayList constructor throw.
            _selections = new ArrayList(selections);
        }

        public bool IsEmpty()
        {
            return (_selections.Count == 0);
        }

        public System.Object GetFirstElement()
        {
            // Returns null for an empty selection.
            if (_selections.Count > 0)
            {
                return _selections[0];
            }
            object obj = null;
            return obj;
        }

        public System.Object Iterator()
        {
            object obj = null;
            return obj;
        }

        public int Size()
        {
            return _selections.Count;
        }

        public object[] ToArray()
        {
            // Returns a new array each call.
            return _selections.ToArray();
        }

        public IList ToList()
        {
            // Returns the internal list itself, so changes made through it change this selection.
            return _selections;
        }
    }
}
