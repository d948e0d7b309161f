namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// A node of the analysis model, by its internal number in the analysis, with its position.
	/// </summary>
	public class ModelNode
	{
		public int IntNum;
		public double x;
		public double y;
		public double z;

		public ModelNode(int intNum, double x, double y, double z)
		{
			IntNum = intNum;
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
}
