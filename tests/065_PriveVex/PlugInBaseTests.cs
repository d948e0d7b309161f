/*
 * Gives a workspace folder and a data folder each an items.config, runs the plug-in's data merge,
 * and reloads the workspace file to count the items in section s. In the data file the first child
 * of configuration is a comment, so the merge must reach the section that follows it.
 */
using System;
using System.IO;
using System.Xml;
using PriveVex.Common.PlugIns;
using Xunit;

namespace Tests.PriveVex065
{
	/// <summary>
	/// A plug-in's data files are merged into the workspace copies of the same name.
	/// </summary>
	public class PlugInBaseTests
	{
		/// <summary>
		/// Fixed names for the plug-in; MergeData sets the workspace data path and runs
		/// generateDataConfigs for this plug-in's key over the data folder.
		/// </summary>
		private class PlugIn : PlugInBase
		{
			public override string GetName() { return "pvx065"; }
			public override string GetKeyName() { return "pvx065"; }
			public override string GetDisplayName() { return "pvx065"; }
			public override string GetVersion() { return "1.0"; }

			public void MergeData(string workspaceDataPath, string dataPath)
			{
				// The merged file is read back from this folder, so the path is set before the
				// merge runs.
				_plugInWorkspaceDataPath = workspaceDataPath;
				generateDataConfigs(GetKeyName(), dataPath);
			}
		}

		[Fact]
		public void DataFileStartingWithAComment_IsMergedIntoTheWorkspaceFile()
		{
			string dir = Path.Combine(Path.GetTempPath(), "pvx065-" + Guid.NewGuid().ToString("N"));
			string workspace = Path.Combine(dir, "workspace"), data = Path.Combine(dir, "data");
			Directory.CreateDirectory(workspace);
			Directory.CreateDirectory(data);
			try
			{
				File.WriteAllText(Path.Combine(workspace, "items.config"),
					"<configuration><section id='s'><item id='a'/></section></configuration>");
				File.WriteAllText(Path.Combine(data, "items.config"),
					"<configuration><!-- the plug-in's items --><section id='s'><item id='b'/></section></configuration>");

				new PlugIn().MergeData(workspace, data);

				XmlDocument merged = new XmlDocument();
				merged.Load(Path.Combine(workspace, "items.config"));
				// Both a from the workspace and b from the data file end up in section s.
				Assert.Equal(2, merged.SelectNodes("/configuration/section[@id='s']/item").Count);
				Assert.NotNull(merged.SelectSingleNode("/configuration/section[@id='s']/item[@id='b']"));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
