namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// A beam of the analysis model, by its internal number in the analysis, from SNode to ENode.
	/// </summary>
	public class ModelBeam
	{
		public int IntNum;
		public ModelNode SNode;
		public ModelNode ENode;

		public ModelBeam(int intNum, ModelNode sNode, ModelNode eNode)
		{
			IntNum = intNum;
			SNode = sNode;
			ENode = eNode;
		}
	}
}
