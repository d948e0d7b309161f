using System;
using EC3.BaseTypes;
using EC3.Tools.Tool_SectionProperties;
using EC3.Tools.Tool_SectionProperties.Objects_SectionProperties;
using Xunit;

namespace Tests.EC3ToolsToolSectionProperties
{
    public class Processor_SectionPropertiesTests
    {
        static Steel_Properties_WICS Section(double tw)
        {
            Steel_Properties_WICS ds = new Steel_Properties_WICS();
            var i = ds.Input[0];
            i.hw = 300; i.tw = tw; i.tuf = 10; i.tlf = 15; i.buf = 150; i.blf = 200; i.aweld = 4;
            return ds;
        }

        [Fact]
        public void AreaCentroidAndInertiaOfUnequalFlanges()
        {
            Processor_SectionProperties p = new Processor_SectionProperties(Section(8));
            p.Process();
            // callers read the results from a copy of the data set
            Steel_Properties_WICS ds = (Steel_Properties_WICS)p.GetData().Copy();

            // Web 2400 + upper flange 1500 + lower flange 3000 = 6900.
            double A = 300 * 8 + 10 * 150 + 15 * 200;
            // Heights are measured from the underside: lower flange centroid 7.5, web 15 + 150 =
            // 165 and upper flange 15 + 300 + 5 = 320. This gives zG = (22500 + 396000 + 480000) /
            // 6900 ≈ 130.22.
            double zG = (15 * 15 * 200 / 2.0 + 8 * 300 * (15 + 150) + 150 * 10 * (300 + 15 + 5)) / A;
            // Each part's own bh³/12, for the web, upper flange and lower flange, plus its area
            // times its squared distance from zG.
            double Iy = (300.0 * 300 * 300 * 8 + 1000 * 150 + 3375 * 200) / 12
                + Math.Pow(300 - zG + 15 + 5, 2) * 1500 + Math.Pow(150 + 15 - zG, 2) * 2400 + Math.Pow(zG - 7.5, 2) * 3000;
            Assert.Equal(A, (double)ds.Output.Rows[0]["A"], 9);
            Assert.Equal(zG, (double)ds.Output.Rows[0]["zG"], 9);
            Assert.Equal(Iy, (double)ds.Output.Rows[0]["Iy"], 4);
        }

        [Fact]
        public void ZeroWebThicknessIsRejected()
        {
            // The exact type SectionData_Exception is required.
            Assert.Throws<SectionData_Exception>(() => new Processor_SectionProperties(Section(0)).Process());
        }
    }
}
