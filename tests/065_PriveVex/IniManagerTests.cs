using System;
using PriveVex.Common;
using Xunit;

namespace Tests.PriveVex065
{
	/// <summary>
	/// The ini file itself is read and written through the Windows profile API (kernel32), so
	/// only the guard that runs before any file access is checked here.
	/// </summary>
	public class IniManagerTests
	{
		[Fact]
		public void Reading_WithoutARegisteredFile_Throws()
		{
			IniManager ini = new IniManager();
			Assert.Throws<Exception>(() => ini.GetString("Units", "kN"));
			Assert.Throws<Exception>(() => ini.PutString("Units", "kN"));
		}
	}
}
