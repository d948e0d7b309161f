/*
 * Unit-kind enumerations. ELEMENTARY_PHYSICAL_UNITS lists base quantities, and
 * DERIVATIVE_PHYSICAL_UNITS lists the kinds that this code passes to CCS_UNITS.GetUnitsLabel and
 * CCS_Math.CompareDouble. Both enums reserve 0 as UNDEFINED, which is also the value of an unset
 * field of either type.
 */
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Global_Classes
{
	/// <summary>
	/// Elementary physical Units - systems of units
	/// </summary>
	public enum ELEMENTARY_PHYSICAL_UNITS
	{
		UNDEFINED = 0,	// == 0 unit, error flag !!!!!
		PQLENGTH  = 1,	// Length
		PQANGLE   = 2,	// Angle
		PQMASS    = 3,	// Mass
		PQTIME    = 4,	// Time
		PQFORCE   = 5,	// Force
	}


	/// <summary>
	/// Derived physical quantities
	/// </summary>
	public enum DERIVATIVE_PHYSICAL_UNITS
	{
		UNDEFINED = 0,	// == 0 unit, error flag !!!!!
		ULENGTH   = 1,
		UFORCE    = 2,
		USURFACE  = 3,
		UMOMENT   = 4,
		UPRESSURE = 5,
		USPEED    = 6,
		UACCELAR  = 7,
		UVOLUME   = 8,
		UINERTIA  = 9,
		UANGLE    = 10,
		UFORLEN   = 11,	  // Force / Length
		UMOMANG   = 12,
		UDENSITY  = 13,
		UMASS     = 14,
		UMASLEN   = 15,
		UTIME     = 16,
		UANGACC   = 17,
		UANGVEL   = 18,
		UFREQ     = 19,
		UROTMOM   = 20,
		UANGLEN   = 21,
		UINVLEN   = 22,	  // 1 / Length
		UINVMASS  = 23, // 1/Mass
		UINERTIA_ = 24	  // Length^6 (warping)
	}

}
