using System.Linq;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.Windows.Forms.Tools;
using Xunit;

namespace Tests.PriveVexUIToolkitUICommon074
{
	// Not beside the building program's tests, which answer any modal form that is open.
	[Collection("BasicOperations units")]
	public class ctlrMessageTests
	{
		[Fact]
		public void Show_WithDetails_ShowsThemInTheDialog()
		{
			// As the program's handler of unexpected errors shows an error: its full text as details.
			ctlrMessage.SetMessageViewDialogType(typeof(frmMessage));
			string seen = null;
			Timer reader = new Timer();
			reader.Interval = 200;
			reader.Tick += delegate
			{
				foreach (frmMessage form in Application.OpenForms.OfType<frmMessage>().ToArray())
				{
					seen = form.getMessageDescription();
					form.Close();
				}
			};
			reader.Start();
			ctlrMessage.Show("Error", "Something failed.", "at Step()", ctlrMessage.frmMessageType.OKCancel, DialogMessageIcon.Critical);
			reader.Stop();

			Assert.Equal("at Step()", seen);
		}
	}
}
