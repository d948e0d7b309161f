/*
 * Relays progress notifications to registered listeners through static members, so every instance
 * and every caller share the same listener tables. Listeners are registered under a unique key,
 * optionally with a group name. Start, end and plain progress calls reach all listeners, while the
 * group form of SetProgress reaches only listeners registered with that group.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace PriveVex.Common.Progress
{
    public class ProgressBroadcast
    {
        #region Variables & Constants

        /// <summary>
        /// Created lazily by GetInstance; the instance has no state of its own.
        /// </summary>
        static ProgressBroadcast m_instance;
        static HybridDictionary m_progressListeners = new HybridDictionary();
        /// <summary>
        /// Keyed by listener with the group name as value, the reverse of the key table.
        /// </summary>
        static HybridDictionary m_progressGroupListeners = new HybridDictionary();

        #endregion

        #region Constructor
        public ProgressBroadcast()
            : base()
        {
        }
        #endregion

        #region Functions

        public static ProgressBroadcast GetInstance()
        {
            if (m_instance == null) m_instance = new ProgressBroadcast();
            return m_instance;
        }

        public static void AddProgressListener(string key, IProgressListener listener)
        {
            // A key already present is ignored, so the first listener registered under it stays.
            if (!m_progressListeners.Contains(key)) m_progressListeners.Add(key, listener);
        }

        public static void AddProgressListener(string key, string group, IProgressListener listener)
        {
            if (!m_progressListeners.Contains(key))
            {
                m_progressListeners.Add(key, listener);
                m_progressGroupListeners.Add(listener, group);
            }
        }

        public static void SetProgress(int progress)
        {
            foreach (DictionaryEntry entry in m_progressListeners)
            {
                ((IProgressListener)entry.Value).UpdateProgress(progress);
            }
        }

        public static void SetProgress(string group, int progress)
        {
            foreach (DictionaryEntry entry in m_progressGroupListeners)
            {
                // object.Equals compares the group strings by value; listeners added without a
                // group never match.
                if (object.Equals(entry.Value, group)) ((IProgressListener)entry.Key).UpdateProgress(progress);
            }
        }

        public static void StartProgress()
        {
            foreach (DictionaryEntry entry in m_progressListeners)
            {
                ((IProgressListener)entry.Value).StartProgress();
            }
        }

        public static void EndProgress()
        {
            foreach (DictionaryEntry entry in m_progressListeners)
            {
                ((IProgressListener)entry.Value).EndProgress();
            }
        }

        #endregion
    }
}
