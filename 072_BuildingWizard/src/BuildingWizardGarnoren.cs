/*
 * Presets a default building configuration in the constructor: converted lengths, span and floor
 * counts, no ground floor, section names for beams and columns, and a slab thickness.
 */
using BasicOperations;

namespace BuildingWizard
{
	public class BuildingWizardGarnoren : BuildingWizardBase
	{
		public BuildingWizardGarnoren()
		{
			//
			// Geometry
			//
			Geometry.Height		= CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 4000);	// mm
			Geometry.Width		= CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 5000);	// mm
			Geometry.Depth		= CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 3000);	// mm

			// The lengths were set while the span counts were still zero, which left the lists
			// empty. Each of these setters refills its list with equal spans, and GenerateGrid
			// then rebuilds all three.
			Geometry.SpansX		= 2;
			Geometry.SpansY		= 3;
			Geometry.Floors		= 2;

			Geometry.GroundFloorPresent = false;

			Geometry.GenerateGrid();
			
			//
			// Beams
			//
			PrimaryBeam.Section.Catalog = SecondaryBeam.Section.Catalog = "IPE";
			PrimaryBeam.Section.Profile = SecondaryBeam.Section.Profile = "IPE140";

			//
			// Columns
			//
			Column.Section.Catalog = "HEA";
			Column.Section.Profile = "HEA140";

			//
			// Slab
			//
			Slab.Thickness = CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 150); // mm
		}
	}
}
