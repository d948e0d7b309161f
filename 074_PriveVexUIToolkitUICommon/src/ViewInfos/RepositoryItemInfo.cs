/*
 * Wraps a repository item object with its display and binding settings, and attaches event
 * handlers to it by event name through reflection. Handlers are kept in two tables keyed by the
 * item's EventInfo. Ordinary handlers are added with AddEventHandler and exposed through
 * EventHandlers; default handlers are added with AddDefaultEventHandler. RemoveAllEventHandlers
 * detaches every handler in both tables from the item and empties them, so none of the handlers
 * added through this wrapper stay attached.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using System.ComponentModel;

using PriveVex.Xml.Converters;

namespace PriveVex.UIToolkit.UICommon.ViewInfos {
    [TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
        public class RepositoryItemInfo {
            private string m_name;
            private string m_columnName;
            /// <summary>
            /// Set only by the constructor. The event methods call GetType on it, so a null item
            /// makes them throw NullReferenceException.
            /// </summary>
            private object m_repositoryItem;
            private string m_rowBindingInfoKey;
            private ViewControlFamily m_family;

            private bool m_hasRowBinding;
            private RowBindingInfo m_rowBinding;
            private StringCollection m_events;

            // Event handlers are set for each instance
            protected HybridDictionary _handlers;

            /// <summary>
            /// Kept apart from _handlers, so default handlers are not exposed through EventHandlers
            /// and do not stop AddEventHandler for the same event. RemoveAllEventHandlers empties
            /// both tables.
            /// </summary>
            protected HybridDictionary _defaultHandlers;

            public RepositoryItemInfo(object repositoryItem) {
                m_repositoryItem = repositoryItem;
                m_events = new StringCollection();
                _handlers =  new HybridDictionary();
                _defaultHandlers = new HybridDictionary();
            }

            [Category("DataBindings")]
                [Browsable(false)]
                public bool HasRowBinding {
                    get {return m_hasRowBinding;}
                    set {m_hasRowBinding = value;}
                }

            [Category("DataBindings")]
                [AmbientValue("")]
                public RowBindingInfo RowBinding {
                    get { return m_rowBinding; }
                    set { m_rowBinding = value; }
                }

            [Category("Appearance")]
                public StringCollection Events {
                    get { return m_events; }
                    set { m_events = value; }
                }

            [Category("Appearance")]
                public string Name {
                    get { return m_name; }
                    set { m_name = value; }
                }

            [Category("Appearance")]
                public object RepositoryItem {
                    get { return m_repositoryItem; }
                }
                
            [Category("Appearance")]
                public ViewControlFamily Family {
                    get { return m_family; }
                    set { m_family = value; }
                }

            [Category("Appearance")]
                public string ColumnName {
                    get { return m_columnName; }
                    set { m_columnName = value; }
                }

            public HybridDictionary EventHandlers {
                get {return _handlers;}
            }

            /// <summary>
            /// The key is stored and returned as is; nothing here ties it to RowBinding.
            /// </summary>
            public string GetRowBindingInfoKey() {
                return m_rowBindingInfoKey;
            }

            public void SetRowBindingInfoKey(string key) {
                m_rowBindingInfoKey = key;
            }

            /// <summary>
            /// A handler is attached only when three things hold: the item has a public event of
            /// that name, no ordinary handler is already recorded for that event, and the
            /// delegate's runtime type equals the event's handler type exactly. In every other case
            /// the call does nothing and reports no error. A null handler throws when its type is
            /// read.
            /// </summary>
            public void AddEventHandler(string eventName, Delegate handler) {
                EventInfo info = m_repositoryItem.GetType().GetEvent(eventName);

                if (info != null) {
                    if (!_handlers.Contains(info)) {
                        if (info.EventHandlerType == handler.GetType()) {
                            info.AddEventHandler(m_repositoryItem, handler);
                            _handlers.Add(info, handler);
                        }
                    }
                }
            }

            public void RemoveAllEventHandlers() {
                EventInfo info;
                // Keys are copied into a list so the table is read from a fixed snapshot before it
                // is cleared below.
                ArrayList keys = new ArrayList(_handlers.Keys);

                // Each handler is removed with the same delegate instance that was added, which
                // RemoveEventHandler needs in order to detach it.
                for (int i = keys.Count-1; i >= 0; i--) {
                    info = (EventInfo)keys[i];
                    info.RemoveEventHandler(m_repositoryItem, (Delegate)_handlers[info]);
                }

                _handlers.Clear();
                keys.Clear();

                keys = new ArrayList(_defaultHandlers.Keys);

                for (int i = keys.Count-1; i >= 0; i--) {
                    info = (EventInfo)keys[i];
                    info.RemoveEventHandler(m_repositoryItem, (Delegate)_defaultHandlers[info]);
                }

                _defaultHandlers.Clear();
                keys.Clear();
            }
            
            /// <summary>
            /// Uses the same type rule as AddEventHandler but does not check for an existing entry.
            /// The handler is attached to the item before it is recorded.
            /// </summary>
            public void AddDefaultEventHandler(string eventName, Delegate handler) {
                EventInfo info = this.m_repositoryItem.GetType().GetEvent(eventName);

                if (info != null) {
                    if (info.EventHandlerType == handler.GetType()) {
                        info.AddEventHandler(m_repositoryItem, handler);
                        _defaultHandlers.Add(info, handler);
                    }
                }
            }
        }
}
