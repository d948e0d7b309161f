using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplicationGUI.ApplicationForms.Snap;
using BuildingStruct;
using DevExpress.XtraBars.Docking;
using Tests.CyteRen;
using Xunit;

namespace Tests.PresentationLayerPresenter
{
    /// <summary>
    /// The model view's Snap on a selected element: the snap form (003's XtraSnapForm with 069's
    /// SnapPresenter, as BuildingSupervisor joins them), used with the pointer and keys (xdotool).
    /// </summary>
    [Collection("BasicOperations units")]
    public class SnapJobTests
    {
        /// <summary>
        /// A snap point typed in global coordinates in metres (the length unit the status line shows)
        /// and applied is kept by the support in the model's millimetres.
        /// </summary>
        [Fact]
        public void ASnapPointTypedInGlobalCoordinatesIsKeptInMillimetres()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Support support = SupportAndMaterialJobsTests.SelectedSupport(program);
                program.ModelViewBar("barButtonItemSnap");
                XtraSnapForm snap = program.Form.MdiChildren.OfType<XtraSnapForm>().Single();
                // The form's design keeps its coordinate panels closed, and the bars' stand-in has no menu
                // to open them: they are opened as they were saved, the global one in front.
                DockManager panels = (DockManager)typeof(XtraSnapForm).GetField("dockManager1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(snap);
                foreach (string title in new[] { "User coordinates", "Global coordinates" })
                    panels.HiddenPanels.Single(p => p.Text == title).Visibility = DockVisibility.Visible;
                LoadsJobsTests.InMessageLoop(program,
                    SupportAndMaterialJobsTests.Click(snap, "calcEditX"), () => KeyboardFocus.Xdotool("key End BackSpace type 1"),
                    SupportAndMaterialJobsTests.Click(snap, "calcEditY"), () => KeyboardFocus.Xdotool("key End BackSpace type 2"),
                    SupportAndMaterialJobsTests.Click(snap, "calcEditZ"), () => KeyboardFocus.Xdotool("key End BackSpace type 3"),
                    () => KeyboardFocus.Xdotool("key Tab Return"));
                Assert.Equal(new double[] { 1000, 2000, 3000 }, support.SnapPoint.XYZ);
            }
        }
    }
}
