/*
 * Standard EventArgs that pairs a selection with the provider it came from; both are stored as
 * given, with no null check.
 */
using System;

namespace PriveVex.Common.Listeners
{
	public class SelectionChangedEventArgs : EventArgs
	{
    protected ISelection _selection;
    protected ISelectionProvider _provider;

		public SelectionChangedEventArgs(ISelectionProvider source, ISelection selection) {
			_provider = source;
      _selection = selection;
		}

		public ISelection GetSelection () {
			return _selection;
		}

		public ISelectionProvider GetSelectionProvider() {
			return _provider;
		}
	}
}
