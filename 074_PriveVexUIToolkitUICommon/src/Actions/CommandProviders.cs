/*
 * Broadcasts three parameterless UI commands (open, print and save) to registered listeners. Each
 * provider class keeps one shared instance, built by its static constructor, and its static add,
 * remove and command methods forward to that instance. Firing a command walks the instance's
 * listener list under a lock and calls the matching method on each non-null entry in registration
 * order. The notification argument is passed as null and is not read.
 */
using System;
using System.Collections;
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Actions
{
	public class OpenCommandProvider : IListenerProvider
	{
		/// <summary>
		/// Listeners in registration order; AddListener keeps equal entries out, so a listener
		/// added twice is still notified once.
		/// </summary>
		private ArrayList m_openListeners = null;
		private static OpenCommandProvider m_instace = null;

		/// <summary>
		/// Runs before any static member is first used, so m_instace is already set when
		/// AddOpenListener, Open or RemoveOpenListener test it.
		/// </summary>
		static OpenCommandProvider()
		{
			m_instace = new OpenCommandProvider();
		}

		/// <summary>
		/// The constructor is public, so other instances with their own lists can exist, but the
		/// static methods always use the instance built above.
		/// </summary>
		public OpenCommandProvider()
		{
			m_openListeners = new ArrayList();
		}

		public static void AddOpenListener(IOpen listener)
		{
			if (m_instace != null)
			{
				m_instace.AddListener(listener);
			}
		}

		public static void Open()
		{
			if(m_instace != null)
			{
				// Null is enough because Notify ignores its argument.
				m_instace.Notify(null);
			}
		}


		public static void RemoveOpenListener(IOpen listener)
		{
			if (m_instace != null)
			{
				m_instace.RemoveListener(listener);
			}
		}

		#region IListenerProvider Implementation

		public void AddListener(IListener listener)
		{
			// Contains compares with Equals, so an equal listener is not stored a second time.
			if (!(m_openListeners.Contains(listener)))
			{
				m_openListeners.Add(listener);
			}
		}

		public void Notify(INotification notification)
		{
			int index;

			lock(m_openListeners)
			{
				// The loop runs over indexes 0 to Count - 1 and skips null entries.
				for (index = 0;index <= (m_openListeners.Count - 1);index++)
				{
					if (m_openListeners[index] != null)
					{
						// Only IOpen listeners can be notified: the cast throws
						// InvalidCastException for any other IListener added through the instance
						// AddListener.
						IOpen currentListener = (IOpen) m_openListeners[index];
						// Each listener is locked during its Open call, so the call waits for
						// other code holding a lock on the same object.
						lock(currentListener)
						{
							currentListener.Open();
						}
					}
				}
			}
		}

		public void RemoveListener(IListener listener)
		{
			if ((m_openListeners.Contains(listener)))
			{
				// Remove takes out the first equal entry, which is the only one because duplicates
				// are never added.
				m_openListeners.Remove(listener);
			}
		}


		public void NotifyAsync(INotification notification)
		{
			return;
		}

		#endregion
	}


	/// <summary>
	/// Same pattern as OpenCommandProvider, with IPrint listeners and a Print call on each.
	/// </summary>
	public class PrintCommandProvider : IListenerProvider
	{
		private ArrayList m_printListeners = null;
		private static PrintCommandProvider m_instace = null;

		static PrintCommandProvider()
		{
			m_instace = new PrintCommandProvider();
		}

		public PrintCommandProvider()
		{
			m_printListeners = new ArrayList();
		}

		public static void AddPrintListener(IPrint listener)
		{
			if (m_instace != null)
			{
				m_instace.AddListener(listener);
			}
		}

		public static void Print()
		{
			if(m_instace != null)
			{
				m_instace.Notify(null);
			}
		}

		public static void RemovePrintListener(IPrint listener)
		{
			if (m_instace != null)
			{
				m_instace.RemoveListener(listener);
			}
		}

		#region IListenerProvider Implementation

		public void AddListener(IListener listener)
		{
            if (!(m_printListeners.Contains(listener)))
            {
                m_printListeners.Add(listener);
            }
		}

        public void Notify(INotification notification)
        {
			int index;

			lock(m_printListeners)
			{
				for (index = 0;index <= (m_printListeners.Count - 1);index++)
				{
					if (m_printListeners[index] != null)
					{
						// A listener that does not implement IPrint makes this cast throw
						// InvalidCastException.
						IPrint currentListener = (IPrint) m_printListeners[index];
						lock(currentListener)
						{
							currentListener.Print();
						}
					}
				}
			}
		}

        public void RemoveListener(IListener listener)
		{
			if ((m_printListeners.Contains(listener)))
			{
				m_printListeners.Remove(listener);
			}
		}

		public void NotifyAsync(INotification notification)
		{
			return;
		}
		#endregion
	}
	
	
	/// <summary>
	/// Same pattern again, with ISave listeners and a Save call on each.
	/// </summary>
	public class SaveCommandProvider : IListenerProvider
	{
		private ArrayList m_saveListeners = null;
		private static SaveCommandProvider m_instace = null;

		static SaveCommandProvider()
		{
			m_instace = new SaveCommandProvider();
		}

		public SaveCommandProvider()
		{
			m_saveListeners = new ArrayList();
		}

		public static void AddSaveListener(ISave listener)
		{
			if (m_instace != null)
			{
				m_instace.AddListener(listener);
			}
		}

		public static void Save()
		{
			if(m_instace != null)
			{
				m_instace.Notify(null);
			}
		}

		public static void RemoveSaveListener(ISave listener)
		{
			if (m_instace != null)
			{
				m_instace.RemoveListener(listener);
			}
		}

		#region IListenerProvider Implementation

		public void AddListener(IListener listener)
		{
			if (!(m_saveListeners.Contains(listener)))
			{
				m_saveListeners.Add(listener);
			}
		}

		public void Notify(INotification notification)
		{
			int index;

			lock(m_saveListeners)
			{
				for (index = 0;index <= (m_saveListeners.Count - 1);index++)
				{
					if (m_saveListeners[index] != null)
					{
						// A listener that does not implement ISave makes this cast throw
						// InvalidCastException.
						ISave currentListener = (ISave) m_saveListeners[index];
						lock(currentListener)
						{
							currentListener.Save();
						}
					}
				}
			}
		}

		public void RemoveListener(IListener listener)
		{
			if ((m_saveListeners.Contains(listener)))
			{
				m_saveListeners.Remove(listener);
			}
		}

        public void NotifyAsync(INotification notification)
        {
            return;
        }
		#endregion
	}

}
