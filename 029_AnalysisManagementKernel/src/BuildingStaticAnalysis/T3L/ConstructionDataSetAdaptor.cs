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
	}
}
