using System;
using System.Windows.Forms;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4SlabUI
{
    /// <summary>
    /// The inertial characteristics of a slab section type's steel sheet (Slab\Section types, its
    /// steel sheet page), calculated from the sheet's dimensions.
    /// </summary>
    [Collection("EC4_UI program")]
    public class SectionTypeInertiaTests
    {
        [Fact]
        public void InertialCharacteristics_OfASheetOfNoThickness_ShowWhyTheyAreNotCalculated()
        {
            string[] shown = (string[])Ec4Program.Run(CalculateInertialOfNoThickness).GetData("shown");

            // The rib's two webs as one of 2t / sin(slope): 0 for t = 0, out of the section tool's range.
            Assert.Contains(shown, form => form.Contains("\ntw is out of range.\n"));
        }

        private static void CalculateInertialOfNoThickness()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add slab section type");
            Ec4Program.Task(@"Slab\Section types");
            Form view = Ec4Program.View("tskSlabSectionTypes");
            Ec4Program.Enter(view, "txtIronSheet_t", "0");
            Ec4Program.Press(view, "Calculate inertial characteristics");
        }
    }
}
