/*
 * Keeps the most recent selection and broadcasts selection changes to registered
 * ISelectionChangedListener objects. SetSelection records the selection. When the selection holds
 * at least one element, SetSelection wraps the elements in a SelectionListenerElement and passes
 * the event args to every registered listener. Reset drops all listeners but keeps the last
 * selection.
 */
using System;
using PriveVex.Common;
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Listeners {
    public class SelectionListenerProvider  :ISelectionProvider {
        private ListenerList _selectionChangedListeners;
        private ISelection _lastSelection;

        public SelectionListenerProvider() : base() {
            _selectionChangedListeners = new ListenerList(10);
            _lastSelection = null;
        }

        public void AddSelectionChangedListener(ISelectionChangedListener listener) {
            _selectionChangedListeners.Add(listener);
        }

        public ISelection GetSelection() {
            return _lastSelection;
        }

        public void RemoveSelectionChangedListener(ISelectionChangedListener listener) {
            _selectionChangedListeners.Remove(listener);
        }

        public void SetSelection(ISelection selection) {
            // The argument must be an IStructuredSelection, or this cast throws before anything is
            // stored.
            IStructuredSelection newSelection = (IStructuredSelection) selection;

            _lastSelection = selection;
            object[] elems = newSelection.ToArray();
            // An empty selection is still stored and returned by GetSelection, but no listener is
            // told about it.
            if (elems.Length > 0) {
                SelectionListenerElement e = new SelectionListenerElement(elems);
                SelectionChangedEventArgs args = new SelectionChangedEventArgs(this, e);

                fireSelectionChanged(args);
            }

        }

        protected void fireSelectionChanged(SelectionChangedEventArgs args) {
            object[] listeners = _selectionChangedListeners.GetListeners();
            for (int i = 0; i <= listeners.Length - 1; i++) {
                ISelectionChangedListener l = (ISelectionChangedListener) listeners[i];
                // An exception from one listener is caught and discarded, so the remaining
                // listeners are still called.
                try {
                    l.SelectionChanged(args);
                } catch (Exception e) { }
            }
        }
        public void Reset() {
            _selectionChangedListeners.Clear();
        }
    }
}
