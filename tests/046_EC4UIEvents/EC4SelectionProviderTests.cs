using System;
using System.Collections.Generic;
using EC4_UI;
using PriveVex.Common.Listeners;
using Xunit;

namespace Tests.EC4UIEvents046
{
	// The workspace's Update methods (UpdateOGL, UpdateResults, UpdateSectionGDI, UpdateLoadsGDI)
	// reach the views only through this provider.
	public class EC4SelectionProviderTests
	{
		private class Listener : ISelectionChangedListener
		{
			public readonly List<object[]> Seen = new List<object[]>();
			public bool Throws;
			public void SelectionChanged(SelectionChangedEventArgs args)
			{
				Seen.Add(((IStructuredSelection)args.GetSelection()).ToArray());
				if (Throws) throw new InvalidOperationException();
			}
		}

		[Fact]
		public void SetSelection_TellsEveryListenerOfANonEmptySelectionOnlyAndStoresEvenAnEmptyOne()
		{
			EC4SelectionProvider provider = new EC4SelectionProvider();
			Listener first = new Listener { Throws = true };
			Listener second = new Listener();
			provider.AddSelectionChangedListener(first);
			provider.AddSelectionChangedListener(second);

			EC4SelectionElement empty = new EC4SelectionElement(new object[0]);
			provider.SetSelection(empty);
			Assert.Same(empty, provider.GetSelection());
			Assert.Empty(second.Seen);

			// A listener that throws does not keep the next one from hearing; both get the
			// elements in the order given (kind tag first).
			provider.SetSelection(new EC4SelectionElement(new object[] { "LOADS", null, false, "LC1" }));
			Assert.Single(first.Seen);
			Assert.Equal(new object[] { "LOADS", null, false, "LC1" }, second.Seen[0]);

			provider.RemoveSelectionChangedListener(second);
			provider.SetSelection(new EC4SelectionElement(new object[] { "OGL" }));
			Assert.Single(second.Seen);
		}
	}
}
