using System;
using System.Linq;
using System.Windows.Forms;
using BuildingKernel;
using BuildingStruct;
using Tests.CyteRen;
using Xunit;

namespace Tests.PresentationLayerPresenter
{
    /// <summary>
    /// The building program's presenters as its main window joins them: a support's property form and
    /// the materials panel (lengths shown in m, forces in kN, angles in degrees, as the program starts;
    /// the model keeps mm, N and radians).
    /// </summary>
    [Collection("BasicOperations units")]
    public class SupportAndMaterialJobsTests
    {
        /// <summary>
        /// A support's property form takes spring stiffnesses in the units shown (kN/m, kN*m/deg); the model keeps N/mm
        /// and N*mm/rad: 5 kN/m is 5 N/mm, 1 kN*m/deg is 1e6 / (pi/180) N*mm/rad.
        /// </summary>
        [Fact]
        public void SupportFormStoresSpringStiffnessesTypedInStiffnessUnits()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Support support = SelectedSupport(program);
                program.ModelViewBar("barLargeButtonModifySelected");
                Assert.True(support.Dx && support.Rx);
                Form form = program.Form.MdiChildren.Single(f => f is PassiveView.StructuralForms.ISupportVco);
                // the fixed X movement and rotation unticked (which frees their spring fields), then the springs typed
                LoadsJobsTests.InMessageLoop(program,
                    Click(form, "checkEdit_Dx"), Click(form, "checkEdit_Rx"),
                    Click(form, "calcEdit_KDx"), () => KeyboardFocus.Xdotool("key End BackSpace type 5"), () => KeyboardFocus.Xdotool("key Tab"),
                    Click(form, "calcEdit_KRx"), () => KeyboardFocus.Xdotool("key End BackSpace type 1"), () => KeyboardFocus.Xdotool("key Tab"));
                Assert.False(support.Dx || support.Rx);
                Assert.Equal(5.0, support.KDx, 6);
                Assert.Equal(1e6 / 0.0174532925, support.KRx, 3);
            }
        }

        /// <summary>A user-defined material that the job holds is listed in the materials panel under "User materials".</summary>
        [Fact]
        public void AUserMaterialIsListedInTheMaterialsPanel()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // No control adds one: the panel (MaterialViewNew) never raises AddMaterialUser_Request, and a job file is binary.
                string name = program.Supervisor.GenerateMaterialOperationsAdapter().AddMaterialUser();
                Control panel = program.ShowPanel("MaterialViewNew");
                DevExpress.XtraTreeList.TreeList tree = ProgramWindow.Descendants(panel).OfType<DevExpress.XtraTreeList.TreeList>().Single();
                DevExpress.XtraTreeList.Nodes.TreeListNode users = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => (string)n[0] == "User materials");
                Assert.Equal(new[] { name }, users.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => (string)n[0]));
            }
        }

        /// <summary>A support added at (3, 3, 0) m on the first grid's plan and picked in the model view.</summary>
        internal static Support SelectedSupport(ProgramWindow program)
        {
            ModelViewJobsTests.PlanOfFirstGrid(program);
            program.ModelViewBar("barLevelList", "0");
            ModelViewJobsTests.Add(program, "Support", new[] { 3000.0, 3000, 0 });
            Support support = ((Composite)((Building)program.Supervisor.Document.Construction.ActiveSubRoot).Supports).GetChildren().OfType<Support>().Single();
            program.ModelViewBar("barMVPmode", "Select");
            program.PickInModelView(support);
            return support;
        }

        /// <summary>A step that clicks a form's named control near its left edge (a tick box's box, a field's text).</summary>
        internal static Action Click(Form form, string name)
        {
            return () =>
            {
                Control c = form.Controls.Find(name, true).Single();
                KeyboardFocus.Click(c.PointToScreen(new System.Drawing.Point(8, c.Height / 2)));
            };
        }
    }
}
