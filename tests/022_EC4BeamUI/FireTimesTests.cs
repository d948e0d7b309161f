using System;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4BeamUIPart
{
    /// <summary>
    /// The fire times of a beam's Global data view (<see cref="Ec4Program"/>): made by its
    /// automatic fire times and removed with its button.
    /// </summary>
    [Collection("EC4_UI program")]
    public class FireTimesTests
    {
        [Fact]
        public void ARemovedFireTimeOfATenthOfASecond_LeavesTheBeamAndTheGrid()
        {
            AppDomain program = Ec4Program.Run(RemoveTime);

            // From 1800.1 to the default end 3600 in the default steps of 900: 1800.1 and 2700.1;
            // the first removed.
            Assert.Equal(new[] { 2700.1 }, program.GetData("beam's times"));
            Assert.Equal(1, program.GetData("grid's rows"));
        }

        private static void RemoveTime()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam");
            Beam beam = (Beam)Ec4Program.Workspace.App.BeamApp.Document.Construction.ActiveSubRoot;
            Form view = Ec4Program.View("tskBeamGlobalData");
            SlabJobsTests.Page(view, "pgBeamFire");
            Ec4Program.Enter(view, "txtStart_Time", "1800.1");
            BeamJobsTests.Add(view, "btnAutoTime");
            BeamJobsTests.Add(view, "btnRemoveTime");
            AppDomain.CurrentDomain.SetData("beam's times", beam.TimesTable.Rows.Cast<System.Data.DataRow>().Select(row => Math.Round((double)row[0], 6)).ToArray());
            AppDomain.CurrentDomain.SetData("grid's rows", ((DataGridView)view.Controls.Find("dgTimes", true).Single()).Rows.Count);
        }
    }
}
