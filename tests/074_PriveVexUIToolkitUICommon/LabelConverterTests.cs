/*
 * Checks that ChangeLabel returns an empty string when every word in the field name is one that it
 * drops.
 */
using PriveVex.UIToolkit.UICommon.Helpers;
using Xunit;

namespace Tests.PriveVexUIToolkitUICommon074
{
	public class LabelConverterTests
	{
		[Fact]
		public void ChangeLabel_FieldNameMadeOnlyOfRemovedWords_GivesAnEmptyLabel()
		{
			Assert.Equal(string.Empty, new LabelConverter().ChangeLabel("TypeCase"));
		}
	}
}
