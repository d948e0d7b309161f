using System.Collections.Generic;

namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// The part of the analysis model whose results are asked for.
	/// </summary>
	public class ModelData
	{
		private List<ModelNode> nodes = new List<ModelNode>();

		public List<ModelNode> Nodes
		{
			get { return nodes; }
		}
	}
}
