using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using BuildingStaticAnalysis.Static_Analysis.Readers_Writers;

namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// Reads what the analysis leaves in the job folder (AJF directory), three text files named
	/// after the job: NAME.CMI, the combinations (see CMIReader); NAME.TOP, the nodes (see
	/// TOPReader); NAME.RES, the results. A missing file reads as empty. NAME.RES has one record a
	/// line, whitespace separated, numbers in invariant culture; other lines are skipped:
	///   LOAD KIND NAME TYPE        a load; KIND is LC (loading case), SLS, ULS or ULA
	///                              (combinations); TYPE the analysis' load type code (int).
	///                              Loads are listed per kind in file order.
	///   NRES LOAD INTNUM Dx Dy Dz Rx Ry Rz RFx RFy RFz RMx RMy RMz
	///                              the 12 node results of node INTNUM under load LOAD.
	///   BRES LOAD INTNUM DIST Fx Fy Fz Mx My Mz
	///                              the forces of beam INTNUM under load LOAD at DIST from the
	///                              beam's start node; a beam's stations are listed in file order.
	///   MASS Mx My Mz              total mass along X, Y, Z.
	///   MODE INDEX T Mx My Mz      an eigen mode (0-based INDEX), its period and mass parts.
	///   MVEC INDEX INTNUM Dx Dy Dz the shape of mode INDEX at node INTNUM.
	///   SWAY STOREY Theta SDx SDy SN SVx SVy   the sway check of a storey (see SwayResult).
	/// </summary>
	public class ResultsReader
	{
		private IList<Combination> combinations = new List<Combination>();
		private TOPReader top;
		private Dictionary<ResLoadType, List<string>> loadNames = new Dictionary<ResLoadType, List<string>>();
		private Dictionary<ResLoadType, List<int>> loadTypes = new Dictionary<ResLoadType, List<int>>();
		private Dictionary<string, double[]> nodeResults = new Dictionary<string, double[]>();
		private Dictionary<string, List<double[]>> beamResults = new Dictionary<string, List<double[]>>();
		private List<EigenModeData> modes = new List<EigenModeData>();
		private Dictionary<string, ResultVector> modeVectors = new Dictionary<string, ResultVector>();
		private Dictionary<string, SwayResult> sway = new Dictionary<string, SwayResult>();
		private double totalMassX, totalMassY, totalMassZ;

		public ResultsReader(string ajfdir, string jobName)
		{
			foreach (ResLoadType t in Enum.GetValues(typeof(ResLoadType)))
			{
				loadNames[t] = new List<string>();
				loadTypes[t] = new List<int>();
			}
			string basePath = Path.Combine(ajfdir, jobName);
			if (File.Exists(basePath + ".CMI"))
			{
				CMIReader cmi = new CMIReader(basePath + ".CMI");
				cmi.ReadFile();
				combinations = cmi.GetCombinations();
			}
			if (File.Exists(basePath + ".TOP"))
				top = new TOPReader(basePath + ".TOP");
			if (File.Exists(basePath + ".RES"))
				ReadResults(basePath + ".RES");
		}

		private static double D(string s)
		{
			return double.Parse(s, CultureInfo.InvariantCulture);
		}

		private void ReadResults(string fileName)
		{
			foreach (string raw in File.ReadAllLines(fileName))
			{
				string[] t = raw.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (t.Length == 0) continue;
				if (t[0] == "LOAD" && t.Length == 4)
				{
					ResLoadType kind = t[1] == "SLS" ? ResLoadType.SLSCombination : t[1] == "ULS" ? ResLoadType.ULSCombination
						: t[1] == "ULA" ? ResLoadType.ULACombination : ResLoadType.LoadingCase;
					loadNames[kind].Add(t[2]);
					loadTypes[kind].Add(int.Parse(t[3], CultureInfo.InvariantCulture));
				}
				else if (t[0] == "NRES" && t.Length == 15)
				{
					double[] v = new double[12];
					for (int i = 0; i < 12; i++) v[i] = D(t[i + 3]);
					nodeResults[t[1] + "|" + int.Parse(t[2], CultureInfo.InvariantCulture)] = v;
				}
				else if (t[0] == "BRES" && t.Length == 10)
				{
					double[] v = new double[7];
					for (int i = 0; i < 7; i++) v[i] = D(t[i + 3]);
					string key = t[1] + "|" + int.Parse(t[2], CultureInfo.InvariantCulture);
					if (!beamResults.ContainsKey(key)) beamResults[key] = new List<double[]>();
					beamResults[key].Add(v);
				}
				else if (t[0] == "MASS" && t.Length == 4)
				{
					totalMassX = D(t[1]); totalMassY = D(t[2]); totalMassZ = D(t[3]);
				}
				else if (t[0] == "MODE" && t.Length == 6)
					modes.Add(new EigenModeData(int.Parse(t[1], CultureInfo.InvariantCulture), D(t[2]), D(t[3]), D(t[4]), D(t[5])));
				else if (t[0] == "MVEC" && t.Length == 6)
					modeVectors[int.Parse(t[1], CultureInfo.InvariantCulture) + "|" + int.Parse(t[2], CultureInfo.InvariantCulture)] = new ResultVector(D(t[3]), D(t[4]), D(t[5]));
				else if (t[0] == "SWAY" && t.Length == 8)
				{
					SwayResult s = new SwayResult();
					s._Theta = (float)D(t[2]); s._SDx = (float)D(t[3]); s._SDy = (float)D(t[4]);
					s._SN = (float)D(t[5]); s._SVx = (float)D(t[6]); s._SVy = (float)D(t[7]);
					sway[t[1]] = s;
				}
			}
		}

		/// <summary>
		/// The combinations of one type, in the order of the combinations file.
		/// </summary>
		public IList<Combination> GetCombinations(Combination.CombType type)
		{
			List<Combination> res = new List<Combination>();
			foreach (Combination c in combinations)
				if (c.Type == type) res.Add(c);
			return res;
		}

		public IList<string> GetLoadList(ResLoadType type)
		{
			return loadNames[type];
		}

		public IList<int> GetLoadTypes(ResLoadType type)
		{
			return loadTypes[type];
		}

		public IList<string> GetLoadingCaseNames()
		{
			return loadNames[ResLoadType.LoadingCase];
		}

		/// <summary>
		/// null for a node id that is not in the topology.
		/// </summary>
		public TOPReader.Node GetNode(string id)
		{
			return top == null ? null : top.GetNode(id);
		}

		/// <summary>
		/// Node results (Dx … RMz): one point for each node of the model that has results under the
		/// load, in the order of model.Nodes, at the node's distance from the first node. Element
		/// results (Fx … Mz): the stations of each beam of model.Beams in turn, at the length of the
		/// beams before it plus the station's DIST. Example: beams of length 2 and 3 with stations
		/// at 0 and 2, and at 0 and 3, give points at 0, 2, 2 and 5. PP gives no points.
		/// </summary>
		public IList<DataPoint> GetResults(ModelData model, string load, ResultsType type)
		{
			IList<DataPoint> res = new List<DataPoint>();
			if (type > ResultsType.Mz) return res;
			if (type >= ResultsType.Fx)
			{
				double offset = 0;
				foreach (ModelBeam b in model.Beams)
				{
					List<double[]> stations;
					if (beamResults.TryGetValue(load + "|" + b.IntNum, out stations))
						foreach (double[] v in stations)
							res.Add(new DataPoint(v[1 + type - ResultsType.Fx], offset + v[0]));
					offset += Distance(b.SNode, b.ENode);
				}
				return res;
			}
			foreach (ModelNode n in model.Nodes)
			{
				double[] v;
				if (nodeResults.TryGetValue(load + "|" + n.IntNum, out v))
					res.Add(new DataPoint(v[(int)type], Distance(model.Nodes[0], n)));
			}
			return res;
		}

		private static double Distance(ModelNode a, ModelNode b)
		{
			return Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}

		/// <summary>
		/// The number of the analysis beam from (x1, y1, z1) to (x2, y2, z2), see TOPReader.FindBeam;
		/// -1 when there is none or no topology.
		/// </summary>
		public int FindBeam(double x1, double y1, double z1, double x2, double y2, double z2)
		{
			return top == null ? -1 : top.FindBeam(x1, y1, z1, x2, y2, z2);
		}

		public List<int> GetEigenModesList()
		{
			List<int> res = new List<int>();
			foreach (EigenModeData m in modes) res.Add(m.index);
			return res;
		}

		public IList<EigenModeData> GetEigenModeData()
		{
			return modes;
		}

		/// <summary>
		/// The mode shape (Dx, Dy, Dz) of the node under mode INDEX; a zero vector where the node
		/// or its shape is not in the files. The result type is not used: the vector holds all three.
		/// </summary>
		public ResultVector GetEigenVector(string node, int mode, ResultsType type)
		{
			TOPReader.Node n = GetNode(node);
			ResultVector v;
			if (n != null && modeVectors.TryGetValue(mode + "|" + n.IntNum, out v))
				return v;
			return new ResultVector(0, 0, 0);
		}

		public double TotalMass_X { get { return totalMassX; } }
		public double TotalMass_Y { get { return totalMassY; } }
		public double TotalMass_Z { get { return totalMassZ; } }

		/// <summary>
		/// null when the storey has no sway result.
		/// </summary>
		public SwayResult GetSwayResult(string storeyId)
		{
			SwayResult s;
			return sway.TryGetValue(storeyId, out s) ? s : null;
		}
	}
}
