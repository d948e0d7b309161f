/*
 * Parses a path made of a .fpx folder, a .fpl project folder and a drawing file, and expects the
 * project Tower.fpl, an empty program key and the item name without its extension.
 */
using PriveVex.Polis.PolisManager;
using Xunit;

namespace Tests.PriveVex065
{
	public class PolisProjectInfoTests
	{
		[Fact]
		public void Parse_ItemWithoutProgramKey_KeepsTheItem()
		{
			PolisProjectInfo pi = new PolisProjectInfo(@"C:\Polis.fpx\Tower.fpl\Plan1.dwg");
			Assert.Equal("Tower.fpl", pi.Project);
			Assert.Equal("", pi.ProgramKey);
			Assert.Equal("Plan1", pi.ProjectItemName);
		}
	}
}
