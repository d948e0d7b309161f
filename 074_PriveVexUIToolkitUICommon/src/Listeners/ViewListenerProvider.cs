/*
 * Holds a list of IListener subscribers and delivers view notifications to them. Notify delivers
 * on the caller's thread, and NotifyAsync delivers on a worker thread while still blocking the
 * caller until delivery ends. Both paths record the notification, rewrap its object in a fresh
 * ViewListenerElement inside ViewListenerEventArgs, and hand it to fireNotification.
 * fireNotification calls Receive on each IViewListener subscriber and removes any subscriber whose
 * Receive throws.
 */
using System;
using PriveVex.Common;
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Listeners {
    public class ViewListenerProvider : IListenerProvider {
        private delegate void FireSelection(ViewListenerEventArgs args);

        private ListenerList _listeners;
        private INotification _lastSelection;

        public ViewListenerProvider() : base() {
            _listeners = new ListenerList(10);
            _lastSelection = null;
        }

        #region IListenerProvider Members

        public void AddListener(IListener listener) {
            _listeners.Add(listener);
        }

        public void RemoveListener(IListener listener) {
            _listeners.Remove(listener);
        }

        public void Notify(INotification notification) {
            _lastSelection = notification;
            // The notification must be a ViewListenerElement, or this cast throws
            // InvalidCastException.
            ViewListenerElement elements = (ViewListenerElement) notification;

            // Listeners receive a new element holding the same object, not the instance the caller
            // passed in.
            ViewListenerEventArgs selectionArgs = new ViewListenerEventArgs(new ViewListenerElement(elements.GetObject()));
            fireNotification(selectionArgs);
        }

        public void NotifyAsync(INotification notification) {
            _lastSelection = notification;
            ViewListenerElement elements = (ViewListenerElement) notification;

            ViewListenerEventArgs selectionArgs = new ViewListenerEventArgs(new ViewListenerElement(elements.GetObject()));
            FireSelection fireSelection = new FireSelection(fireNotification);
            // Each call waits on its own async result, so a nested call cannot end this wait.
            IAsyncResult result = fireSelection.BeginInvoke(selectionArgs, null, null);
            // Blocks the caller until fireNotification completes, pumping messages so
            // listeners that marshal back to the UI thread do not deadlock.
            while (!result.IsCompleted)
                System.Windows.Forms.Application.DoEvents();
            fireSelection.EndInvoke(result);
        }

        protected void fireNotification(ViewListenerEventArgs args) {
            object[] listeners = _listeners.GetListeners();
            for (int i = 0; i <= listeners.Length - 1; i++) {
                // A subscriber that is not an IViewListener is skipped.
                IViewListener l = listeners[i] as IViewListener;
                try {
                    if (l != null) {
                        l.Receive(args);
                    }
                } catch (Exception e) {
                    // Removes the failing subscriber so later notifications skip it; the loop
                    // keeps going over the array obtained before the loop started.
                    _listeners.Remove(l);
                }
            }
        }

        public void Reset() {
            _listeners.Clear();
        }

        #endregion
    }
}
