/*
 * Checks the static save, open and print command providers. Each provider keeps its own listener
 * list, calls listeners in the order they were added, and lets an exception from a listener reach
 * the caller. The lists are static and shared across tests, so every test removes its listeners in
 * a finally block; otherwise a failed assertion could leave a listener registered for the next
 * test.
 */
using System;
using System.Collections.Generic;
using PriveVex.UIToolkit.UICommon.Actions;
using Xunit;

namespace Tests.PriveVexUIToolkitUICommon074
{
	public class CommandProvidersTests
	{
		/// <summary>
		/// One class implements all three listener interfaces and logs every call to a shared list,
		/// so the test can assert the order of calls across instances.
		/// </summary>
		private class Doc : ISave, IOpen, IPrint
		{
			private readonly List<string> m_log;
			private readonly string m_name;
			public bool Throws;
			public Doc(string name, List<string> log) { m_name = name; m_log = log; }
			/// <summary>
			/// The entry is logged before the throw, so a failing save still appears in the log.
			/// </summary>
			public void Save() { m_log.Add("save " + m_name); if (Throws) throw new InvalidOperationException(m_name); }
			public void Open() { m_log.Add("open " + m_name); }
			public void Print() { m_log.Add("print " + m_name); }
		}

		[Fact]
		public void Save_CallsEachRegisteredListenerOnceInOrder_UntilRemoved()
		{
			List<string> log = new List<string>();
			Doc a = new Doc("a", log), b = new Doc("b", log);
			SaveCommandProvider.AddSaveListener(a);
			SaveCommandProvider.AddSaveListener(b);
			// Adding a again does not register it twice: the first Save logs a then b, not a, b,
			// a.
			SaveCommandProvider.AddSaveListener(a);
			try
			{
				SaveCommandProvider.Save();
				// After removal, only b is still called by the second Save.
				SaveCommandProvider.RemoveSaveListener(a);
				SaveCommandProvider.Save();
			}
			finally
			{
				// a has already been removed here; removing it again must not throw, or this
				// cleanup would fail the test.
				SaveCommandProvider.RemoveSaveListener(a);
				SaveCommandProvider.RemoveSaveListener(b);
			}

			Assert.Equal(new[] { "save a", "save b", "save b" }, log);
		}

		[Fact]
		public void Save_AListenerThatThrowsStopsTheRest_AndTheErrorReachesTheCaller()
		{
			List<string> log = new List<string>();
			Doc bad = new Doc("bad", log) { Throws = true }, next = new Doc("next", log);
			SaveCommandProvider.AddSaveListener(bad);
			SaveCommandProvider.AddSaveListener(next);
			try
			{
				// bad runs first and throws, so next is never called.
				Assert.Throws<InvalidOperationException>(() => SaveCommandProvider.Save());
			}
			finally
			{
				SaveCommandProvider.RemoveSaveListener(bad);
				SaveCommandProvider.RemoveSaveListener(next);
			}

			Assert.Equal(new[] { "save bad" }, log);
		}

		[Fact]
		public void OpenAndPrint_ReachOnlyTheListenersOfTheirOwnCommand()
		{
			List<string> log = new List<string>();
			Doc opener = new Doc("o", log), printer = new Doc("p", log);
			// Each listener is registered with only one provider, which shows that Open and Print
			// never reach each other's lists.
			OpenCommandProvider.AddOpenListener(opener);
			PrintCommandProvider.AddPrintListener(printer);
			try
			{
				OpenCommandProvider.Open();
				PrintCommandProvider.Print();
			}
			finally
			{
				OpenCommandProvider.RemoveOpenListener(opener);
				PrintCommandProvider.RemovePrintListener(printer);
			}

			Assert.Equal(new[] { "open o", "print p" }, log);
		}
	}
}
