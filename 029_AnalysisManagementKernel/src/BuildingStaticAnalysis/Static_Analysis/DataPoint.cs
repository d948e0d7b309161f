namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// One result value read for a point of the model, and the distance along the model of that
	/// point.
	/// </summary>
	public class DataPoint
	{
		public double value;
		public double dist;

		public DataPoint(double value)
		{
			this.value = value;
		}

		public DataPoint(double value, double dist)
		{
			this.value = value;
			this.dist = dist;
		}
	}
}
