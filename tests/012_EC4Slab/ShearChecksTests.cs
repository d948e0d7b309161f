using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Section;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Operation_Objects;
using EC4_Slab_Dll.Operations.Check_Orchestrators;
using Global_Classes;
using Xunit;

namespace Tests.EC4Slab
{
    /// <summary>
    /// The composite slab's shear checks on the default slab (1000 mm long, on supports at 0 and
    /// 1000 mm, of the default section: concrete 100 mm on a steel sheet 52 mm high, bwe 133.3,
    /// bwc 186.7, tw 33 mm; concrete C20/25), in N and mm.
    /// </summary>
    // The slab application reads its data files from DataBase\ under the working directory.
    [Collection("Working directory")]
    public class ShearChecksTests
    {
        // One loading case, a load of 50 kN on 100 × 100 mm at 250 mm, in one ULS combination
        // 1.5 × LC1: the load checked against the punching resistance is the design load, 75 kN.
        [Fact]
        public void ThePunchingShearCheck_TakesTheLoadTimesItsCombinationFactor()
        {
            InSlab((app, c, slab) =>
            {
                LoadingCase lc = new LoadingCase("LC1", new Vector(0, 0, 0), c.Mediator);
                c.Select(slab.LoadingCases, true);
                c.AddElement(lc, true);
                c.Select(lc.Concentrated, true);
                c.AddElement(new ConcentratedLoad("P1", new Vector(250, 0, 0), -50000.0, 100, 100, c.Mediator), true);
                c.Select(slab.ULSCombinations, true);
                c.AddElement(null, true);
                Combination comb = (Combination)slab.ULSCombinations[0];
                if (comb.CombinationTable.Rows.Count == 0)
                    comb.AddCombinationTableRow("LC1", 1.5);
                else
                    comb.ChangeCombinationTableRowWithUndo("LC1", 1.5);

                Punching_Shear_Result[] results = new Punching_Shear_Check(app).Check_Loads();

                Assert.Single(results);
                Assert.Equal(-75000.0, results[0].P, 6);
            });
        }

        // Bottom bars of 0.5 mm²/mm, 20 mm above the sheet's base: d = 100 - 20 = 80 mm, b0 =
        // (186.7 + 133.3 + 186.7 - 33) / 2 = 236.85 mm, ρ = 0.5 × 320 / (236.85 × 80) = 0.008444;
        // k = 1 + √(200 / 80) = 2.58, at most 2; τRd = 0.18 / 1.5 × 2 × (100 × 0.008444 × 20)^(1/3)
        // = 0.61567 MPa (above the least 0.035 × 2^1.5 × √20 = 0.44272); VRd = 236.85 × 80 × τRd.
        [Fact]
        public void TheShearResistance_OfASlabWithBottomBars()
        {
            InSlab((app, c, slab) =>
            {
                SectionType section = (SectionType)c.Sections[((SectionRegion)slab.SectionRegions[0]).Section_ID];
                section.ArmatureAs1 = 0.5;
                section.Armature1Pos = 20;

                double vrd = new Shear_Bounds_Check(app).get_VRd(0, false);

                double rho = 0.5 * 320 / (236.85 * 80);
                Assert.Equal(236.85 * 80 * 0.12 * 2 * Math.Pow(100 * rho * 20, 1 / 3.0), vrd, 6);
            });
        }

        static string Shipped([CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "051_GlobalClasses", "src", "DataBase") + Path.DirectorySeparatorChar;
        }

        /// <summary>The default slab of a new slab document, on supports at 0 and 1000 mm.</summary>
        internal static void InSlab(Action<EC4SlabApplication, Construction, Slab> test)
        {
            string src = Shipped();
            string dir = Path.Combine(Path.GetTempPath(), "shear012-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DataBase"));
            File.Copy(src + "SteelDataSet.xml", Path.Combine(dir, "DataBase", "SteelDataSet.xml"));
            foreach (string name in new string[] { "DataBase.xml", "DataBase_en.xml", "DataBase_fr.xml" })
                File.Copy(src + "DataBase.xml", Path.Combine(dir, "DataBase", name));
            string old = Directory.GetCurrentDirectory();
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            Directory.SetCurrentDirectory(dir);
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                EC4SlabApplication app = new EC4SlabApplication(new IObserver[0], new CommandHandler(10));
                Construction c = (Construction)app.Document.Construction;
                app.AddSectionType();
                c.Select(c.Root, true);
                Slab slab = (Slab)c.AddElement(null, true);
                c.Select(slab.Supports, true);
                c.AddElement(null, true);
                c.Select(slab.Supports, true);
                c.AddElement(null, true);
                ((Support)slab.Supports[1]).Position = new Vector(1000, 0, 0);
                test(app, c, slab);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = oldCulture;
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }
    }
}
