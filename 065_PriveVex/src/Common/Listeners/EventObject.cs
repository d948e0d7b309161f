/*
 * Holds the object an event came from; the constructor rejects a null source with
 * ArgumentException, and ToString shows the type name and source.
 */
using System;

namespace PriveVex.Common.Listeners
{
	public class EventObject : Object
	{
		protected Object source;

		public EventObject(Object source)
		{
			if (source == null)
			{
				throw new ArgumentException("null source");
			}

			this.source = source;
		}

		public Object getSource()
		{
			return source;
		}

		public new String ToString() {
			return GetType().Name + "[source=" + source + "]";
		}
	}
}
