namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// Three components of a node result along X, Y and Z.
	/// </summary>
	public class ResultVector
	{
		public double f1;
		public double f2;
		public double f3;

		public ResultVector(double f1, double f2, double f3)
		{
			this.f1 = f1;
			this.f2 = f2;
			this.f3 = f3;
		}
	}
}
