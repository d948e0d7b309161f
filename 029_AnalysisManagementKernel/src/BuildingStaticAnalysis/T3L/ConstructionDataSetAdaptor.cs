using System;
using System.Collections.Generic;

namespace BuildingStaticAnalysis.T3L
{
	/// <summary>
	/// Reads the exported analysis model (ConstructionDataSet) by topic: the floor diaphragms
	/// (tblDiaphragm) and the nodes each one holds (tblDiaphragmNode).
	/// </summary>
	public class ConstructionDataSetAdaptor
	{
		/// <summary>
		/// Levels closer than this are the same level (the length tolerance of CompareDouble).
		/// </summary>
		private const double LevelTolerance = 1.0e-4;

		private ConstructionDataSet cds;

		public ConstructionDataSetAdaptor(ConstructionDataSet cds)
		{
			this.cds = cds;
		}

		/// <summary>
		/// The ids of the diaphragms at the level, in table order; empty when there is none.
		/// </summary>
		public List<string> FindDiaphragmsAtLevel(double level)
		{
			List<string> res = new List<string>();
			foreach (ConstructionDataSet.tblDiaphragmRow row in cds.tblDiaphragm.Rows)
				if (!row.IslevelNull() && Math.Abs(row.level - level) <= LevelTolerance)
					res.Add(row.id);
			return res;
		}

		/// <summary>
		/// The node ids of the diaphragm, in table order.
		/// </summary>
		public List<string> GetDiaphragmNodes(string diaphragm)
		{
			List<string> res = new List<string>();
			foreach (ConstructionDataSet.tblDiaphragmNodeRow row in cds.tblDiaphragmNode.Rows)
				if (!row.IsdiaphragmNull() && !row.IsnodeNull() && row.diaphragm == diaphragm)
					res.Add(row.node);
			return res;
		}

		/// <summary>
		/// All the nodes of the model (Node table), in table order; a missing coordinate is 0.
		/// </summary>
		public List<Node> GetNodes()
		{
			List<Node> res = new List<Node>();
			foreach (ConstructionDataSet.NodeRow row in cds.Node.Rows)
				res.Add(new Node(row.IsXNull() ? 0 : row.X, row.IsYNull() ? 0 : row.Y, row.IsZNull() ? 0 : row.Z, row.Id));
			return res;
		}

		/// <summary>
		/// The number of beams (tblBeam rows).
		/// </summary>
		public int BeamsCount
		{
			get { return cds.tblBeam.Rows.Count; }
		}

		/// <summary>
		/// The start node id of the i-th beam.
		/// </summary>
		public string GetBeamSNode(int i)
		{
			return cds.tblBeam[i].startNode;
		}

		/// <summary>
		/// The end node id of the i-th beam.
		/// </summary>
		public string GetBeamENode(int i)
		{
			return cds.tblBeam[i].endNode;
		}

		/// <summary>
		/// The number of wall beams (tblWallBeam rows).
		/// </summary>
		public int WallBeamsCount
		{
			get { return cds.tblWallBeam.Rows.Count; }
		}

		/// <summary>
		/// The start node id of the i-th wall beam.
		/// </summary>
		public string GetWBeamSNode(int i)
		{
			return cds.tblWallBeam[i].startNode;
		}

		/// <summary>
		/// The end node id of the i-th wall beam.
		/// </summary>
		public string GetWBeamENode(int i)
		{
			return cds.tblWallBeam[i].endNode;
		}

		public int WallBarsCount
		{
			get { return cds.tblWallBar.Rows.Count; }
		}

		/// <summary>
		/// The node ids of the i-th wall bar, in table order.
		/// </summary>
		public List<string> GetWallbarNodes(int i)
		{
			List<string> res = new List<string>();
			string wallBar = cds.tblWallBar[i].id;
			foreach (ConstructionDataSet.tblWallBarNodeRow row in cds.tblWallBarNode.Rows)
				if (!row.IswallBarNull() && !row.IsnodeNull() && row.wallBar == wallBar)
					res.Add(row.node);
			return res;
		}
	}
}
