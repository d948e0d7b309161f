namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// One result value read for a point of the model.
	/// </summary>
	public class DataPoint
	{
		public double value;

		public DataPoint(double value)
		{
			this.value = value;
		}
	}
}
