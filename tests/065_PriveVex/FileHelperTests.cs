using System.IO;
using PriveVex.Common.IO;
using Xunit;

namespace Tests.PriveVex065
{
	public class FileHelperTests
	{
		[Fact]
		public void CreateDirectory_UnderAFile_AnswersFalse()
		{
			string file = Path.GetTempFileName();
			Assert.False(FileHelper.CreateDirectory(Path.Combine(file, "sub")));
			File.Delete(file);
		}
	}
}
