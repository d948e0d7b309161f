using System;
using System.Globalization;
using System.IO;
using System.Threading;
using PriveVex.Common.Settings;
using Xunit;

namespace Tests.PriveVex065
{
	public class NodeSettingsTests
	{
		private static object StoreAndRead(Action<NodeSettings> store)
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
			try
			{
				Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
				store(new NodeSettings(file));
				return new NodeSettings(file).GetValue("Solution", "Value");
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = oldCulture;
				File.Delete(file);
			}
		}

		[Fact]
		public void NumericLookingText_StoredAsString_ReadsBackUnchanged()
		{
			Assert.Equal("1.5", StoreAndRead(s => s.SetValue("Solution", "Value", "1.5")));
		}

		[Fact]
		public void Date_StoredAsObject_ReadsBack()
		{
			DateTime saved = new DateTime(2024, 3, 5, 14, 30, 0);
			Assert.Equal(saved, StoreAndRead(s => s.SetValue("Solution", "Value", (object)saved)));
		}

		[Fact]
		public void InMemorySettings_SetValue_ReadsBack()
		{
			NodeSettings settings = new NodeSettings();
			settings.SetValue("Solution", "Value", "text");
			Assert.Equal("text", settings.GetValue("Solution", "Value"));
		}
	}
}
