namespace BuildingStaticAnalysis.T3L
{
	/// <summary>
	/// A node of the exported analysis model (the Node table of ConstructionDataSet): its id and
	/// its coordinates.
	/// </summary>
	public class Node
	{
		public double Xcoor;
		public double Ycoor;
		public double Zcoor;
		public string Id;

		public Node(double x, double y, double z, string id)
		{
			Xcoor = x;
			Ycoor = y;
			Zcoor = z;
			Id = id;
		}
	}
}
