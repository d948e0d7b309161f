/*
 * Loads a small configuration file into AppConfigurationManager and asks it for named sections,
 * each wrapped in the test's Settings type. Asking twice for the same section must return the same
 * object, and a section the file lacks still returns settings, only with no node.
 */
using System;
using System.IO;
using System.Xml;
using PriveVex.Common.Configuration;
using Xunit;

namespace Tests.PriveVex065
{
	public class AppConfigurationManagerTests
	{
		/// <summary>
		/// Wraps whatever node the manager hands over; IsEmpty is true only when that node is null,
		/// which is how the absent section shows up.
		/// </summary>
		private class Settings : IConfigurationSettings
		{
			private readonly XmlNode m_node;
			public Settings(XmlNode node) { m_node = node; }
			public XmlNode GetConfig() { return m_node; }
			public bool IsEmpty() { return m_node == null; }
		}

		[Fact]
		public void GetConfigSettings_ReadsTheNamedSectionOfTheFileOnceAndCachesIt()
		{
			string file = Path.Combine(Path.GetTempPath(), "pvx065-" + Guid.NewGuid().ToString("N") + ".config");
			File.WriteAllText(file, "<configuration><views start='Home'/><plugIns><plugIn name='EC4'/></plugIns></configuration>");
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(file);
				AppConfigurationManager manager = new AppConfigurationManager();
				manager.AddConfiguration(doc.DocumentElement);

				IConfigurationSettings plugIns = manager.GetConfigSettings("plugIns", typeof(Settings));
				Assert.Equal("EC4", plugIns.GetConfig().SelectSingleNode("plugIn/@name").Value);
				// Assert.Same checks that both calls return the same object.
				Assert.Same(plugIns, manager.GetConfigSettings("plugIns", typeof(Settings)));

				IConfigurationSettings missing = manager.GetConfigSettings("absent", typeof(Settings));
				Assert.True(missing.IsEmpty());
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
