/*
 * Sets the length unit to millimetres through the Tools, Units dialog and checks three effects.
 * These are the altitude text in the Project data view, the altitude stored in the beam
 * construction, and the units named in the main window's status bar.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>The composite program's units (Tools, Units...) from its main window (<see cref="Ec4Program"/>).</summary>
    [Collection("EC4_UI program")]
    public class UnitsJobsTests
    {
        [Fact]
        public void UnitsSetToMillimetres_TheAltitudeShowsConvertedAndTheStatusBarNamesTheUnits()
        {
            AppDomain program = Ec4Program.Run(AltitudeInMillimetres);

            // The 150 typed before the switch shows as 150000 in millimetres, a factor of 1000,
            // and the stored altitude equals that same 150000.0.
            Assert.Equal(new object[] { "150000", 150000.0, "Length: mm, Force: kN, Mass: t, Angle: deg, Time: min" }, program.GetData("shown, stored, status"));
        }

        private static void AltitudeInMillimetres()
        {
            Ec4Program.Task(@"Project\Project data");
            Form view = Ec4Program.View("tskProjectData");
            Ec4Program.Enter(view, "txtAltitude", "150");
            Ec4Program.Answer(form =>
            {
                // The first ComboBoxEdit found in the Units dialog is the one taken as the length
                // unit.
                ComboBoxEdit length = Ec4Program.Find<ComboBoxEdit>(form).First();
                length.SelectedIndex = length.Properties.Items.IndexOf(PassiveView.Tools.Unit_Len.mm);
                Ec4Program.Press(form, "OK");
                return false;
            });
            Ec4Program.Click("Tools", "Units...");
            EC4_Beam.Construction_Data_Structure.Construction beam = (EC4_Beam.Construction_Data_Structure.Construction)Ec4Program.Workspace.App.BeamApp.Document.Construction;
            // Searches every ToolStrip of the main window for the single item whose text starts
            // with "Length:".
            string status = Ec4Program.Find<ToolStrip>(Ec4Program.Main).SelectMany(bar => bar.Items.Cast<ToolStripItem>()).Single(item => item.Text.StartsWith("Length:")).Text;
            AppDomain.CurrentDomain.SetData("shown, stored, status", new object[] { view.Controls.Find("txtAltitude", true).Single().Text, beam.Altitude, status });
        }
    }
}
