/*
 * Event data with one settable flag, Completed, which starts false and which any handler may
 * change.
 */
using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Summary description for CalculatingEventArgs.
	/// </summary>
	public class CalculatingEventArgs : System.EventArgs
	{
		private bool _completed = false;
		public CalculatingEventArgs()
		{
		}

		public bool Completed
		{
			get{ return _completed; }
			set{ _completed = value; }
		}
	}
}
