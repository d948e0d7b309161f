/*
 * Wraps one arbitrary object as an INotification; a null object counts as an empty notification.
 */
using System;
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Listeners {
    public class ViewListenerElement : INotification {
        private object _pack;

        public ViewListenerElement(Object pack) {
            _pack = pack;
        }

        #region INotification Members

        /// <summary>
        /// 	Returns if the notification is empty
        /// </summary>
        /// <returns></returns>
        public bool IsEmpty() {
            return (_pack == null);
        }

        /// <summary>
        /// Returns the wrapped object as stored, or null for an empty notification.
        /// </summary>
        public object GetObject() {
            return _pack;
        }

        #endregion
    }
}
