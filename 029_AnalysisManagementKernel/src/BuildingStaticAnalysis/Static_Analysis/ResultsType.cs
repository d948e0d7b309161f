namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// Result quantities: node displacements and rotations, support reactions, element forces
	/// and moments. PP stands for a quantity not among them.
	/// </summary>
	public enum ResultsType
	{
		Dx, Dy, Dz,
		Rx, Ry, Rz,
		RFx, RFy, RFz,
		RMx, RMy, RMz,
		Fx, Fy, Fz,
		Mx, My, Mz,
		PP
	}
}
