/*
 * Checks ListenerList: insertion order is kept, adding the same listener again changes nothing,
 * and removing shifts the rest down. GetListeners returns the whole backing array, so unused slots
 * appear as nulls at the end.
 */
using PriveVex.Common.Listeners;
using Xunit;

namespace Tests.PriveVex065
{
	public class ListenerListTests
	{
		[Fact]
		public void Add_KeepsOrderRefusesDuplicatesAndGrows()
		{
			ListenerList list = new ListenerList();
			string a = "a", b = "b", c = "c";
			list.Add(a); list.Add(b); list.Add(a); list.Add(c);

			Assert.Equal(3, list.Size());
			object[] got = list.GetListeners();
			// Four adds with one duplicate leave three listeners in a four-slot array whose last
			// slot is null.
			Assert.Equal(new object[] { a, b, c, null }, got);
		}

		[Fact]
		public void Remove_ShiftsTheRestAndEmptiesOnTheLast()
		{
			ListenerList list = new ListenerList();
			string a = "a", b = "b", c = "c";
			list.Add(a); list.Add(b); list.Add(c);

			list.Remove(b);
			Assert.Equal(new object[] { a, c, null }, list.GetListeners());
			list.Remove(a); list.Remove(c);
			Assert.True(list.IsEmpty());
			// Once every listener is removed, a single null slot is left.
			Assert.Equal(new object[] { null }, list.GetListeners());
		}
	}
}
