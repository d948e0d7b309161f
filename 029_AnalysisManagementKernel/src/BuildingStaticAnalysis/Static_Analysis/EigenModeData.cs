namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// One eigen mode: its 0-based index, period T and the mass taking part along X, Y and Z.
	/// </summary>
	public class EigenModeData
	{
		public int index;
		public double T;
		public double Mx;
		public double My;
		public double Mz;

		public EigenModeData(int index, double t, double mx, double my, double mz)
		{
			this.index = index;
			T = t;
			Mx = mx;
			My = my;
			Mz = mz;
		}
	}
}
