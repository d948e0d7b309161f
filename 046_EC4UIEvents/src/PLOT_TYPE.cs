using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Kind of plot a drawing request is for; chart controllers set their axes and extents by it.
	/// </summary>
	public enum PLOT_TYPE
	{
		NONE,
		Normal,
		LINE,
		POINTS,
		CURVE,
		FLOAT,
		GRAPH,
		GRAPH2,
		GRAPH3,
		GIS,
		CARTESIAN,
		POLAR,
		KAPPA,
		BMD,
		F_AXIS,
		M_AXIS,
		V_AXIS,
		MOMENT,
		STRAIN,
		STRESS_100_CONCRETE,
		STRESS_100_STEEL,
		STRESS_COMBINED_CONCRETE,
		Memberstrength_Checks,
		CRM,
		UY,
		FIRE,
		TEMP,
		FIRST,
		INTER,
		D2OF,
		BiaxialBending
	}
}
