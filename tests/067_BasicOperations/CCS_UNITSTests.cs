using System;
using System.IO;
using BasicOperations;
using Global_Classes;
using CCS_UNITS = BasicOperations.CCS_UNITS;
using VELRANEX_Math = BasicOperations.VELRANEX_Math;
using Xunit;

namespace Tests.BasicOperations
{
    // The units are static state: every test that reads or changes them runs in this collection.
    [CollectionDefinition("BasicOperations units", DisableParallelization = true)]
    public class UnitsCollection { }

    [Collection("BasicOperations units")]
    public class CCS_UNITSTests
    {
        // Units: length m|cm|mm (current cm), angle rad|deg, mass t, time s, force kN|N (current kN).
        // Quantities, indexed like DERIVATIVE_PHYSICAL_UNITS: length, force, surface, moment
        // (force*length), pressure (force/length^2).
        const string Cfg =
            "5\n" +
            "LENGTH 3 0 1 m 1 cm 100 mm 1000\n" +
            "ANGLE 2 0 0 rad 1 deg 57.2957795\n" +
            "MASS 1 0 0 t 1\n" +
            "TIME 1 0 0 s 1\n" +
            "FORCE 2 0 0 kN 1 N 1000\n" +
            "# quantities\n" +
            "5\n" +
            "ULENGTH 1 1 1\n" +
            "UFORCE 1 5 1\n" +
            "USURFACE 1 1 2\n" +
            "UMOMENT 2 5 1 1 1\n" +
            "UPRESSURE 2 5 1 1 -2\n";

        internal static void LoadUnits(string cfg = Cfg)
        {
            string dir = Path.Combine(Path.GetTempPath(), "basicops-units");
            Directory.CreateDirectory(dir);
            // The reader appends "\PHYUNITS.CFG" to the folder; the file is written at that path.
            File.WriteAllText(dir + "\\PHYUNITS.CFG", cfg);
            Assert.Equal(5, CCS_UNITS.U_ReadUnitsFile(dir));
        }

        [Fact]
        public void ConversionMultipliesByTheCurrentUnitFactorsRaisedToTheirPowers()
        {
            LoadUnits();
            // cm: factor 100.
            Assert.Equal(250.0, CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 2.5), 9);
            Assert.Equal(2.5, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 250.0), 9);
            Assert.Equal(3.0e4, CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.USURFACE, 3.0), 6);

            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE, "N");
            // N*cm: 1000 * 100; N/cm^2: 1000 / 100^2.
            Assert.Equal(2.0e5, CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, 2.0), 6);
            Assert.Equal(0.1, CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, 1.0), 12);
            Assert.Equal(10.0, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, 1.0), 9);
            // UNDEFINED is passed through.
            Assert.Equal(7.0, CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, 7.0));
        }

        [Fact]
        public void CurrentUnitsGiveLabelsAndLengthFormats()
        {
            LoadUnits();
            Assert.Equal("cm", CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH));
            Assert.Equal(" cm ` rad ` t ` s ` kN `", CCS_UNITS.GetUnitsStr());
            Assert.Equal("p: kN/cm^2", CCS_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, "p: "));
            Assert.Equal("kN*cm", CCS_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, ""));
            Assert.Equal(2, CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH));
            Assert.Equal(3, CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UFORCE));

            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "mm");
            Assert.Equal(1, CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH));
            Assert.Equal(4000.0, CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 4.0), 9);
            // An unknown name selects the first unit of the line.
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "ft");
            Assert.Equal("m", CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH));
            Assert.Equal(4, CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH));
        }

        [Fact]
        public void AUnitOfEightAlternativesTakesItsFirstByName()
        {
            LoadUnits(Cfg.Replace("LENGTH 3 0 1 m 1 cm 100 mm 1000",
                "LENGTH 8 0 1 m 1 cm 100 mm 1000 dm 10 km 0.001 in 39.37 ft 3.2808 yd 1.0936"));
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "m");
            Assert.Equal("m", CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH));
        }

        [Fact]
        public void AQuantityWithNoUnitFactorsKeepsItsValue()
        {
            LoadUnits(Cfg.Replace("UFORCE 1 5 1", "UFORCE 0"));
            Assert.Equal(7.0, CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UFORCE, 7.0));
            Assert.Equal(7.0, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, 7.0));
        }

        [Fact]
        public void AMissingUnitsFileThrows()
        {
            string dir = Path.Combine(Path.GetTempPath(), "basicops-no-units");
            Exception ex = Assert.Throws<Exception>(() => CCS_UNITS.U_ReadUnitsFile(dir));
            Assert.Equal("Failed to read the units configuration file", ex.Message);
        }
    }
}
