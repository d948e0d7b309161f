using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// Reads the topology file (.TOP) of the analysis: text, one node a line
	///   NODE ID INTNUM X Y Z
	/// ID is the node id of the model, INTNUM the analysis' own node number (invariant culture,
	/// '.' decimal point). Other lines are skipped.
	/// </summary>
	public class TOPReader
	{
		public class Node
		{
			public string Id;
			public long IntNum;
			public double x;
			public double y;
			public double z;
		}

		private Dictionary<string, Node> nodes = new Dictionary<string, Node>();

		public TOPReader(string fileName)
		{
			foreach (string raw in File.ReadAllLines(fileName))
			{
				string[] tok = raw.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (tok.Length != 6 || tok[0] != "NODE")
					continue;
				Node n = new Node();
				n.Id = tok[1];
				n.IntNum = long.Parse(tok[2], CultureInfo.InvariantCulture);
				n.x = double.Parse(tok[3], CultureInfo.InvariantCulture);
				n.y = double.Parse(tok[4], CultureInfo.InvariantCulture);
				n.z = double.Parse(tok[5], CultureInfo.InvariantCulture);
				nodes[n.Id] = n;
			}
		}

		/// <summary>
		/// null for an id that is not in the file.
		/// </summary>
		public Node GetNode(string id)
		{
			Node n;
			return nodes.TryGetValue(id, out n) ? n : null;
		}
	}
}
