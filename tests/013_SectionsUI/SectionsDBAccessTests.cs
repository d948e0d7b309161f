/*
 * Checks the section catalogue reader against the XML catalogue kept in the source tree: one
 * looked-up profile against fixed values, lookups that miss, the order of catalogues and sections,
 * and every profile's area and elastic modulus recomputed from its own dimensions. One reader,
 * built from the path ShippedFile derives, serves every test in the class; xUnit makes a new class
 * instance for each test, so the file is read again each time.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using VELRANEX.SectionsDBAccess;
using Xunit;

namespace Tests.SectionsUIPart
{
    public class SectionsDBAccessTests
    {
        // The catalogue shipped beside the reader, found from this file's place in the tree.
        static string ShippedFile([CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "013_SectionsUI", "src", "SectionsDB.xml");
        }

        readonly SectionsDBAccess db = new SectionsDBAccess(ShippedFile());

        [Fact]
        public void FindSectionGivesThePublishedIPE300()
        {
            SectionData s = db.FindSection("IPE", "IPE300");
            Assert.Equal("IPE", s.Catalog);
            Assert.Equal("IPE300", s.GetValueFor("Name"));
            Assert.Equal(300.0, s.GetValueFor("H"));
            Assert.Equal(150.0, s.GetValueFor("b"));
            Assert.Equal(7.1, s.GetValueFor("tw"));
            Assert.Equal(10.7, s.GetValueFor("tf"));
            Assert.Equal(15.0, s.GetValueFor("r"));
            // GetValueFor's results are compared with no tolerance, so the catalogue must hold
            // these values exactly as written.
            Assert.Equal(53.81, s.GetValueFor("Ax"));
            Assert.Equal(8356.0, s.GetValueFor("Iy"));
            // GetUnitsFor takes an attribute index rather than a name, so the index of Iy is found
            // through Names; IndexOf would give -1 if Iy were missing.
            Assert.Equal("cm4", s.GetUnitsFor(Array.IndexOf(Names(s), "Iy")));
        }

        static string[] Names(SectionData s)
        {
            // Names are built in index order, so a position found in this array is the index
            // GetUnitsFor expects.
            string[] n = new string[s.GetValuesCount()];
            for (int i = 0; i < n.Length; i++) n[i] = s.GetAttributeName(i);
            return n;
        }

        [Fact]
        public void UnknownSectionOrCatalogueGivesNull()
        {
            // SteelProfileAdapter.ProfileExists takes null as "not in the catalogue".
            Assert.Null(db.FindSection("IPE", "IPE999"));
            Assert.Null(db.FindSection("XYZ", "IPE300"));
            Assert.Null(db.GetCatalogSectionNames("XYZ"));
        }

        [Fact]
        public void CataloguesListTheirSectionsInFileOrder()
        {
            // Arrays are compared element by element, so these asserts also fix the order in which
            // catalogues and sections come back.
            Assert.Equal(new[] { "IPE", "HEA" }, db.GetCatalogNames());
            Assert.Equal(new[] { "IPE100", "IPE140", "IPE200", "IPE300", "IPE400", "IPE600" }, db.GetCatalogSectionNames("IPE"));
            Assert.Equal(3, db.GetCatalogSectionCount("HEA"));
            Assert.Equal("H", db.GetCatalogGroup("HEA"));
        }

        [Fact]
        public void ShippedValuesAgreeWithTheDimensions()
        {
            // For every profile: A = 2 b tf + (H - 2 tf) tw + (4 - pi) r^2 (mm2 -> cm2 / 100) and
            // Wel,y = Iy / (H / 2) with H in cm (so 20 Iy / H), each to the tables' rounding.
            foreach (string cat in db.GetCatalogNames())
                foreach (string name in db.GetCatalogSectionNames(cat))
                {
                    SectionData s = db.FindSection(cat, name);
                    double H = (double)s.GetValueFor("H"), b = (double)s.GetValueFor("b");
                    double tw = (double)s.GetValueFor("tw"), tf = (double)s.GetValueFor("tf"), r = (double)s.GetValueFor("r");
                    // For the IPE300: 2·150·10.7 = 3210, (300 - 21.4)·7.1 = 1978.06, (4 - π)·225 =
                    // 193.14; the sum is 5381.2 mm², or 53.81 cm², the value stored as Ax.
                    double A = (2 * b * tf + (H - 2 * tf) * tw + (4 - Math.PI) * r * r) / 100;
                    Assert.True(Math.Abs(A - (double)s.GetValueFor("Ax")) / A < 0.002, name + " A");
                    // For the IPE300: 20·8356 / 300 = 557.07 cm³; both checks allow a relative
                    // difference under 0.002, and the profile name in the message shows which one
                    // failed.
                    double Wel = 20 * (double)s.GetValueFor("Iy") / H;
                    Assert.True(Math.Abs(Wel - (double)s.GetValueFor("Wely")) / Wel < 0.002, name + " Wely");
                }
        }
    }
}
