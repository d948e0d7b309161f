namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// Result quantities: node displacements and rotations, support reactions, element forces
	/// and moments. PP stands for a quantity not among them. DISPLACEMENT, REACTION and FORCE
	/// name those three groups, as a results view offers them; the reader has no values for them.
	/// </summary>
	public enum ResultsType
	{
		Dx, Dy, Dz,
		Rx, Ry, Rz,
		RFx, RFy, RFz,
		RMx, RMy, RMz,
		Fx, Fy, Fz,
		Mx, My, Mz,
		PP,
		DISPLACEMENT, REACTION, FORCE
	}
}
