using System.Collections.Generic;

namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// The part of the analysis model whose results are asked for.
	/// </summary>
	public class ModelData
	{
		private List<ModelNode> nodes = new List<ModelNode>();
		private List<ModelBeam> beams = new List<ModelBeam>();

		public List<ModelNode> Nodes
		{
			get { return nodes; }
		}

		/// <summary>
		/// The beams whose element results are asked for, in the order they follow each other
		/// along the model.
		/// </summary>
		public List<ModelBeam> Beams
		{
			get { return beams; }
		}

		/// <summary>
		/// The position in Nodes of the node whose internal number is index; -1 when there is none.
		/// </summary>
		public int FindNodeByIndex(int index)
		{
			for (int i = 0; i < nodes.Count; i++)
				if (nodes[i].IntNum == index) return i;
			return -1;
		}
	}
}
