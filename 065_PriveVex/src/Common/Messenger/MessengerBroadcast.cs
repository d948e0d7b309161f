/*
 * Broadcasts messages and control calls to every registered listener through static state shared
 * by the whole application domain. Listeners are registered under a string key, and optionally
 * with a group kept in a second table that maps the listener object to its group name. The
 * ungrouped AddMessage overloads wrap the message in a MessageEventArgs with an empty group and
 * the Append action, then call each listener in turn. The group overload sends only to listeners
 * registered with a matching group. The lazily created single instance is passed as the sender of
 * every call.
 */
namespace PriveVex.Common.Messenger
{
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections;
    using System.Collections.Specialized;

    public class MessengerBroadcast
    {
        // Fields
        private static MessengerBroadcast m_instance;
        /// <summary>
        /// Maps each registration key to its IMessengerListener; every listener, grouped or not,
        /// appears here.
        /// </summary>
        private static HybridDictionary m_messageListeners = new HybridDictionary();
        /// <summary>
        /// Maps a listener object to the group string it was registered with; only listeners added
        /// through the three-argument AddMessageListener appear here.
        /// </summary>
        private static HybridDictionary m_messageGroupListeners = new HybridDictionary();

        // Methods
        public MessengerBroadcast()
        {
        }

        /// <summary>
        /// A separate SimpleMessengerBlock with Information severity is built for each listener, so
        /// listeners never share one block instance.
        /// </summary>
        public static void AddMessage(string message)
        {
            IDictionaryEnumerator enumerator = m_messageListeners.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DictionaryEntry current = (DictionaryEntry) RuntimeHelpers.GetObjectValue(enumerator.Current);
                // The second and third constructor arguments are left empty.
                SimpleMessengerBlock block = new SimpleMessengerBlock(message, string.Empty, string.Empty, SeverityType.Information);
                ((IMessengerListener) current.Value).AddMessage(GetInstance(), new MessageEventArgs(string.Empty, (IMessengerBlock) block, MessageActions.Append, block.Severity));
            }
        }

        public static void AddMessage(string message, SeverityType severity)
        {
            IDictionaryEnumerator enumerator = m_messageListeners.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DictionaryEntry current = (DictionaryEntry) RuntimeHelpers.GetObjectValue(enumerator.Current);
                SimpleMessengerBlock block = new SimpleMessengerBlock(message, string.Empty, string.Empty, severity);
                ((IMessengerListener) current.Value).AddMessage(GetInstance(), new MessageEventArgs(string.Empty, (IMessengerBlock) block, MessageActions.Append, block.Severity));
            }
        }

        /// <summary>
        /// The same block instance goes to every listener, and its own Severity is copied into the
        /// event arguments.
        /// </summary>
        public static void AddMessage(IMessengerBlock message)
        {
            IDictionaryEnumerator enumerator = m_messageListeners.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DictionaryEntry current = (DictionaryEntry) RuntimeHelpers.GetObjectValue(enumerator.Current);
                ((IMessengerListener) current.Value).AddMessage(GetInstance(), new MessageEventArgs(string.Empty, message, MessageActions.Append, message.Severity));
            }
        }

        /// <summary>
        /// Walks the group table rather than the key table, so listeners registered without a group
        /// never receive these messages.
        /// </summary>
        public static void AddMessage(string group, IMessengerBlock message)
        {
            IDictionaryEnumerator enumerator = m_messageGroupListeners.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DictionaryEntry current = (DictionaryEntry) RuntimeHelpers.GetObjectValue(enumerator.Current);
                // object.Equals compares the registered group with the requested one by value, so
                // a null group matches only listeners registered with a null group.
                if (object.Equals(RuntimeHelpers.GetObjectValue(current.Value), group))
                {
                    ((IMessengerListener) current.Key).AddMessage(GetInstance(), new MessageEventArgs(group, message, MessageActions.Append, message.Severity));
                }
            }
        }

        /// <summary>
        /// A key that is already registered is ignored, so the first listener added under a key
        /// stays in place.
        /// </summary>
        public static void AddMessageListener(string key, IMessengerListener listener)
        {
            if (!m_messageListeners.Contains(key))
            {
                m_messageListeners.Add(key, listener);
            }
        }

        /// <summary>
        /// The group entry is added only when the key is new. Registering the same listener object
        /// under a second key with a group makes HybridDictionary.Add throw, because the listener
        /// is already a key in the group table.
        /// </summary>
        public static void AddMessageListener(string key, string group, IMessengerListener listener)
        {
            if (!m_messageListeners.Contains(key))
            {
                m_messageListeners.Add(key, listener);
                // Keyed by the listener itself, so RemoveMessageListener can find the group entry
                // from the listener alone.
                m_messageGroupListeners.Add(listener, group);
            }
        }

        /// <summary>
        /// The group is passed to every registered listener, whatever group each was registered
        /// with; each listener decides what to clear.
        /// </summary>
        public static void Clear(string group)
        {
            IDictionaryEnumerator enumerator = m_messageListeners.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DictionaryEntry current = (DictionaryEntry) RuntimeHelpers.GetObjectValue(enumerator.Current);
                ((IMessengerListener) current.Value).Clear(group);
            }
        }

        public static void ClearAll()
        {
            IDictionaryEnumerator enumerator = m_messageListeners.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DictionaryEntry current = (DictionaryEntry) RuntimeHelpers.GetObjectValue(enumerator.Current);
                ((IMessengerListener) current.Value).ClearAll();
            }
        }

        public static void EndMessenger()
        {
            IDictionaryEnumerator enumerator = m_messageListeners.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DictionaryEntry current = (DictionaryEntry) RuntimeHelpers.GetObjectValue(enumerator.Current);
                ((IMessengerListener) current.Value).EndMessenger();
            }
        }

        /// <summary>
        /// Creates the instance on first use; it carries no state of its own and serves only as the
        /// sender argument.
        /// </summary>
        public static MessengerBroadcast GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new MessengerBroadcast();
            }
            return m_instance;
        }

        /// <summary>
        /// Unknown keys are ignored. The group entry is removed through the listener object before
        /// the key entry, since that object is only reachable through the key table.
        /// </summary>
        public static void RemoveMessageListener(string key)
        {
            if (m_messageListeners.Contains(key))
            {
                object listener = m_messageListeners[key];
                if (listener != null)
                {
                    // Removing a listener that has no group entry is a no-op on the
                    // HybridDictionary.
                    m_messageGroupListeners.Remove(listener);
                }
                m_messageListeners.Remove(key);
            }
        }

        public static void StartMessenger()
        {
            IDictionaryEnumerator enumerator = m_messageListeners.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DictionaryEntry current = (DictionaryEntry) RuntimeHelpers.GetObjectValue(enumerator.Current);
                ((IMessengerListener) current.Value).StartMessenger();
            }
        }
    }
}
