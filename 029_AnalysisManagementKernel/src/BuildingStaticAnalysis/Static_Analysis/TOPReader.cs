using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// Reads the topology file (.TOP) of the analysis: text, one node or beam a line
	///   NODE ID INTNUM X Y Z
	///   BEAM INTNUM SID EID
	/// ID is the node id of the model, INTNUM the analysis' own node or beam number (invariant
	/// culture, '.' decimal point); a beam runs from node SID to node EID (ids of NODE lines, in
	/// any order in the file). Other lines, and beams whose nodes are not listed, are skipped.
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

		public class Beam
		{
			public int IntNum;
			public Node SNode;
			public Node ENode;
		}

		/// <summary>
		/// Coordinates closer than this are the same point.
		/// </summary>
		private const double Tolerance = 1.0e-4;

		private Dictionary<string, Node> nodes = new Dictionary<string, Node>();
		private List<Beam> beams = new List<Beam>();

		public TOPReader(string fileName)
		{
			List<string[]> beamLines = new List<string[]>();
			foreach (string raw in File.ReadAllLines(fileName))
			{
				string[] tok = raw.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (tok.Length == 4 && tok[0] == "BEAM")
					beamLines.Add(tok);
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
			foreach (string[] tok in beamLines)
			{
				Beam b = new Beam();
				b.IntNum = int.Parse(tok[1], CultureInfo.InvariantCulture);
				b.SNode = GetNode(tok[2]);
				b.ENode = GetNode(tok[3]);
				if (b.SNode != null && b.ENode != null)
					beams.Add(b);
			}
		}

		private static bool Same(Node n, double x, double y, double z)
		{
			return Math.Abs(n.x - x) <= Tolerance && Math.Abs(n.y - y) <= Tolerance && Math.Abs(n.z - z) <= Tolerance;
		}

		/// <summary>
		/// The number of the first beam whose ends lie at the two points, taken in either order;
		/// -1 when no beam does.
		/// </summary>
		public int FindBeam(double x1, double y1, double z1, double x2, double y2, double z2)
		{
			foreach (Beam b in beams)
				if ((Same(b.SNode, x1, y1, z1) && Same(b.ENode, x2, y2, z2)) || (Same(b.SNode, x2, y2, z2) && Same(b.ENode, x1, y1, z1)))
					return b.IntNum;
			return -1;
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
