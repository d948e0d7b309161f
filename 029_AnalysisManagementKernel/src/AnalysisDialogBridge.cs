/*
 * Wraps the analysis library's results reader behind local enums and small holder classes for
 * loading cases, combinations, node, eigen and sway results. The constructor decides what is
 * available: with no construction XML the dataset stays empty, and with no results file the reader
 * stays null. Load-list, combination and loading-case methods check for the null reader and return
 * empty lists or null. Eigen, mass, sway and loading-case-name members call the reader directly,
 * so they need results to have been loaded. Each query converts the local enum to the library's
 * type, calls the reader and copies the answer into an Instant_* object or a plain double.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using BasicOperations;
using BuildingStaticAnalysis;
using BuildingStaticAnalysis.Static_Analysis;

namespace AnalysisManagementKernel {
	public enum INSTANT_LOAD_TYPE {
		G,Q,Sn,Wx,Wy,E,T
	}

	public enum INSTANT_LIMIT_STATE {
		SLS, ULS, ULA
	}

	public enum RESLOAD_TYPE {
		LoadingCase,
		CombinationSLS,
		CombinationULS,
		CombinationULA
	}

	public enum RESULT_TYPE {
		Dx,Dy,Dz,
		Rx,Ry,Rz,
		RFx,RFy,RFz,
		RMx,RMy,RMz,
		Fx,Fy,Fz,
		Mx,My,Mz
	}

	/// <summary>
	/// Groups loading cases with their factors under one limit state. Instant_LoadingCase does not
	/// override Equals or GetHashCode, so the dictionary is keyed by object reference and two cases
	/// with the same name can both be present.
	/// </summary>
	public class Instant_Combination {
		private string name;
		private INSTANT_LIMIT_STATE limitState;

		private IDictionary<Instant_LoadingCase, double> loadingCase_dictionary;
		
		public Instant_Combination(string name, INSTANT_LIMIT_STATE state) {
			this.name = name;
			limitState = state;
			loadingCase_dictionary = new Dictionary<Instant_LoadingCase, double>();
		}
		
		public string Name {
			get {return name;}
			set {name = value;}
		}

		/// <summary>
		/// Builds "name(factor*case + ...)" in the dictionary's enumeration order, with names
		/// trimmed and each factor formatted to two decimals in the current culture. For example, "
		/// C1 " with G at 1.35 and Q at 1.5 gives "C1(1.35*G + 1.50*Q)". With no cases it gives
		/// "C1()".
		/// </summary>
		public string DisplayName {
			get {
				string res = Name.Trim() + "(";
				bool is_first = true;
				foreach (Instant_LoadingCase lc in loadingCase_dictionary.Keys) {
					string tres = "";
					string t2=string.Format("{1:F2}*{0}", lc.Name.Trim(), loadingCase_dictionary[lc]);
					if (is_first) {
						is_first = false;
						tres = t2;
					} else
						tres = " + " + t2;
					res += tres;
				}
				res += ")";
				return res;
			}
		}

		public void AddToDictionary(Instant_LoadingCase lc, double val) {
			// Dictionary.Add throws if this exact object is already a key.
			loadingCase_dictionary.Add(lc, val);
		}

		public void Clear() {
			loadingCase_dictionary.Clear();
		}

		public INSTANT_LIMIT_STATE LimitState {
			get { return limitState; }
			set { limitState = value; }
		}

		public IDictionary<Instant_LoadingCase,double> LoadingCase_dictionary {
			get { return loadingCase_dictionary; }
			set { loadingCase_dictionary = value; }
		}
	}

	public class Instant_LoadingCase {
		private INSTANT_LOAD_TYPE lcType;
		private float massFactor;
		private string name;
		public string Name {
			get { return name; }
			set { name = value; }
		}

		public string DisplayName {
			get { return name.Trim(); }
		}

		public INSTANT_LOAD_TYPE LcType {
			get { return lcType; }
			set { lcType = value; }
		}

		public float MassFactor {
			get { return massFactor; }
			set { massFactor = value; }
		}

		public Instant_LoadingCase(string name, INSTANT_LOAD_TYPE ltype) {
			lcType = ltype;
			this.name = name;
		}
	}

	public interface IAnalysisResultsAdapter {
		IList<string> GetLoadList(RESLOAD_TYPE type);
		bool Results_are_current {get;}
		double GetNodeResult(string node, string load, RESULT_TYPE res);
	}

	public class ResultsAdapter : IAnalysisResultsAdapter {
		private ResultsReader rr;
		private ConstructionDataSet cds;
		private bool res_curr;

		/// <summary>
		/// Only the existence of t3lpath is checked; the reader itself is opened from ajfdir and
		/// t3lname. Results count as current only when both the XML file and the results file
		/// exist.
		/// </summary>
		public ResultsAdapter(string xmlpath, string t3lpath, string ajfdir, string t3lname) {
			cds = new ConstructionDataSet();
			res_curr = false;
			if (!File.Exists(xmlpath))
				return;
			cds.ReadXml(xmlpath);
			res_curr = File.Exists(t3lpath);
			if (!res_curr) return;
			rr = new ResultsReader(ajfdir, t3lname);
		}

		private ResLoadType ConvertLoadType(RESLOAD_TYPE rt) {
			switch (rt) {
			case RESLOAD_TYPE.LoadingCase:
				return ResLoadType.LoadingCase;
			case RESLOAD_TYPE.CombinationSLS:
				return ResLoadType.SLSCombination;
			case RESLOAD_TYPE.CombinationULS:
				return ResLoadType.ULSCombination;
			case RESLOAD_TYPE.CombinationULA:
				return ResLoadType.ULACombination;
			}
			return ResLoadType.LoadingCase;
		}

		/// <summary>
		/// Maps the reader's integer load-type codes to local types. Codes 1, 10, 12 and any
		/// unlisted code all give G. No code maps to E.
		/// </summary>
		private INSTANT_LOAD_TYPE ConvertT3LLoadType(int T3LType) {
			switch (T3LType) {
			case 1:
			case 10:
			case 12:
				return INSTANT_LOAD_TYPE.G;
			case 4:
				return INSTANT_LOAD_TYPE.Q;
			case 9:
				return INSTANT_LOAD_TYPE.Wx;
			case 11:
				return INSTANT_LOAD_TYPE.Wy;
			case 13:
				return INSTANT_LOAD_TYPE.Sn;
			case 14:
				return INSTANT_LOAD_TYPE.T;
			}
			return INSTANT_LOAD_TYPE.G;
		}

		private Combination.CombType ConvertInstantLimitState(INSTANT_LIMIT_STATE type) {
			switch (type) {
			case INSTANT_LIMIT_STATE.SLS: return Combination.CombType.SLS;
			case INSTANT_LIMIT_STATE.ULS: return Combination.CombType.ULS;
			case INSTANT_LIMIT_STATE.ULA: return Combination.CombType.ULA;
			}
			return Combination.CombType.Invalid;
		}

		public ResultsReader ResReader {
			get { return rr; }
		}

		public ConstructionDataSet ConstructionDataset {
			get { return cds; }
		}

		/// <summary>
		/// Rebuilds every combination of one limit state from the reader. Names are taken by
		/// position from the load list of the matching combination type, so that list must be in
		/// the same order as the combinations and at least as long. Each part is matched by name
		/// against the run's loading cases. Unmatched parts are dropped. Matched parts get a fresh
		/// loading-case object, so repeated names do not collide in the dictionary.
		/// </summary>
		public IList<Instant_Combination> GetRunCombinationList(INSTANT_LIMIT_STATE type) {
			IList<Instant_Combination> res = new List<Instant_Combination>();
			IList<Instant_LoadingCase> tpar = GetRunLoadingCaseList();
			if (rr == null) return res;
			IList<Combination> c = rr.GetCombinations(ConvertInstantLimitState(type));
			int s = 0;
			IList<string> comb_names = GetLoadList(
				_instant_state_to_type(type));
			foreach (
				Combination com in c) {
				string name = comb_names[s++];
				Instant_Combination tcomb = new Instant_Combination(name, type);
				foreach (CombinationPart part in com.Parts) {
					foreach (Instant_LoadingCase tlc in tpar) {
						if (part.sName == tlc.Name) {
							Instant_LoadingCase tlc2 = new Instant_LoadingCase(part.sName,
								tlc.LcType);
							tcomb.AddToDictionary(tlc2, (double)part.fFactor);
							break;
						}
					}
				}
				res.Add(tcomb);
			}
			return res;
		}

		/// <summary>
		/// Throws for any value outside the three defined limit states.
		/// </summary>
		private RESLOAD_TYPE _instant_state_to_type(INSTANT_LIMIT_STATE type) {
			if (type == INSTANT_LIMIT_STATE.SLS)
				return RESLOAD_TYPE.CombinationSLS;
			if (type == INSTANT_LIMIT_STATE.ULS)
				return RESLOAD_TYPE.CombinationULS;
			if (type == INSTANT_LIMIT_STATE.ULA)
				return RESLOAD_TYPE.CombinationULA;
			throw new Exception("$#@&^ *$%^WQE# ????|koko|pipi");
		}

		public IList<string> GetLoadingCaseNames() {
			return rr.GetLoadingCaseNames();
		}

		/// <summary>
		/// Each local result kind maps one-to-one onto the library's kind of the same name.
		/// </summary>
		public ResultsType ConvertResultType(RESULT_TYPE rt) {
			switch (rt) {
			case RESULT_TYPE.Dx:
				return ResultsType.Dx;
			case RESULT_TYPE.Dy:
				return ResultsType.Dy;
			case RESULT_TYPE.Dz:
				return ResultsType.Dz;
			case RESULT_TYPE.Rx:
				return ResultsType.Rx;
			case RESULT_TYPE.Ry:
				return ResultsType.Ry;
			case RESULT_TYPE.Rz:
				return ResultsType.Rz;
			case RESULT_TYPE.RFx:
				return ResultsType.RFx;
			case RESULT_TYPE.RFy:
				return ResultsType.RFy;
			case RESULT_TYPE.RFz:
				return ResultsType.RFz;
			case RESULT_TYPE.RMx:
				return ResultsType.RMx;
			case RESULT_TYPE.RMy:
				return ResultsType.RMy;
			case RESULT_TYPE.RMz:
				return ResultsType.RMz;
			case RESULT_TYPE.Fx:
				return ResultsType.Fx;
			case RESULT_TYPE.Fy:
				return ResultsType.Fy;
			case RESULT_TYPE.Fz:
				return ResultsType.Fz;
			case RESULT_TYPE.Mx:
				return ResultsType.Mx;
			case RESULT_TYPE.My:
				return ResultsType.My;
			case RESULT_TYPE.Mz:
				return ResultsType.Mz;
			}
			return ResultsType.PP;//Unknown result type
		}

		public IList<string> GetLoadList(RESLOAD_TYPE type) {
			// Unlike the list methods below, this returns null rather than an empty list when no
			// results are loaded.
			if (rr == null) return null;
			return rr.GetLoadList(ConvertLoadType(type));
		}

		public IList<Instant_LoadingCase> GetRunLoadingCaseList() {
			IList<Instant_LoadingCase> res = new List<Instant_LoadingCase>();
			if (rr == null) return res;
			IList<string> lc_names = rr.GetLoadList(ConvertLoadType(RESLOAD_TYPE.LoadingCase));
			IList<int> types = rr.GetLoadTypes(ConvertLoadType(RESLOAD_TYPE.LoadingCase));
			// The count check sits in the loop condition. When the name and type lists differ in
			// length, no entries are added and the list comes back empty.
			for (int s = 0; lc_names.Count == types.Count && s < lc_names.Count; s++) {
				res.Add(new Instant_LoadingCase(lc_names[s], ConvertT3LLoadType(types[s])));
			}
			return res;
		}

		public bool Results_are_current {
			get { return res_curr; }
		}

		public IList<int> GetEigenModesList() {
			return rr.GetEigenModesList();
		}

		public IList<Instant_EigenResult> GetEigenResults() {
			IList<Instant_EigenResult> res = new List<Instant_EigenResult>();
			IList<EigenModeData> emd = rr.GetEigenModeData();
			foreach (EigenModeData eigen in emd) {
				// The stored index is shifted by one, so index 0 is reported as mode 1. The three
				// mass values fill the X, Y and Z percentages, and the image path is left empty.
				Instant_EigenResult ier = new Instant_EigenResult(eigen.index + 1, eigen.T,
					eigen.Mx, eigen.My, eigen.Mz, "");
				res.Add(ier);
			}
			return res;
		}

		public double TotalMass_X {
			get { return rr.TotalMass_X; }
		}

		public double TotalMass_Y {
			get { return rr.TotalMass_Y; }
		}

		public double TotalMass_Z {
			get { return rr.TotalMass_Z; }
		}

		/// <summary>
		/// Only translational components are supported. The vector's f1, f2 and f3 give X, Y and Z.
		/// Every other result kind returns 0.
		/// </summary>
		public double GetEigenResult(string node, int mode, RESULT_TYPE m_res) {
			switch (m_res) {
			case RESULT_TYPE.Dx: case RESULT_TYPE.Dy: case RESULT_TYPE.Dz:
				ResultVector res = rr.GetEigenVector(node, mode, ConvertResultType(m_res));
				switch (m_res) {
				case RESULT_TYPE.Dx: return res.f1; 
				case RESULT_TYPE.Dy: return res.f2; 
				case RESULT_TYPE.Dz: return res.f3;
				}
				break;
			}
			return 0;
		}

		/// <summary>
		/// Node results are read by wrapping the one named node in a fresh single-node model and
		/// taking the first data point returned. An unknown node, an empty result and the
		/// member-force kinds Fx to Mz all return 0, so callers cannot tell these from a true zero.
		/// </summary>
		public double GetNodeResult(string node, string m_load, RESULT_TYPE m_res) {
			switch (m_res) {
			case RESULT_TYPE.Dx: case RESULT_TYPE.Dy: case RESULT_TYPE.Dz:
			case RESULT_TYPE.Rx: case RESULT_TYPE.Ry: case RESULT_TYPE.Rz:
			case RESULT_TYPE.RFx: case RESULT_TYPE.RFy: case RESULT_TYPE.RFz:
			case RESULT_TYPE.RMx: case RESULT_TYPE.RMy: case RESULT_TYPE.RMz:
				ModelData md = new ModelData();
				TOPReader.Node nd = rr.GetNode(node);
				if (nd == null) return 0;
				ModelNode mn = new ModelNode((int)nd.IntNum,nd.x,nd.y,nd.z);
				md.Nodes.Add(mn);
				IList<DataPoint> dps = rr.GetResults(md, m_load, ConvertResultType(m_res));
				if ((dps == null) || (dps.Count == 0)) return 0;
				return dps[0].value;
			case RESULT_TYPE.Fx: case RESULT_TYPE.Fy: case RESULT_TYPE.Fz:
			case RESULT_TYPE.Mx: case RESULT_TYPE.My: case RESULT_TYPE.Mz:
				break;
			}
			return 0;
		}

		/// <summary>
		/// Returns the signed theta, or 0 when the storey id has no sway result.
		/// </summary>
		public double GetSwayStoreyResult(string id) {
			SwayResult sr=rr.GetSwayResult(id);
			if (sr == null) return 0;
			return sr._Theta;
		}

		/// <summary>
		/// The sign of theta picks the direction and which of the x or y delta and Sv values is
		/// used, and theta is then stored as its absolute value. For example, theta -0.02 gives
		/// X_MINSPX, _SDy, _SVy and theta 0.02. Zero counts as positive. A missing result gives
		/// X_PLSPX with all values zero.
		/// </summary>
		public Instant_PermutabilityResult GetSwayStoreyFullResult(string id) {
			SwayResult sr = rr.GetSwayResult(id);
			Instant_PermutabilityResult ipr = new Instant_PermutabilityResult(DIRECTION.X_PLSPX, 0, 0, 0, 0);
			if (sr == null) return ipr;
			ipr.Direction = sr._Theta >= 0f ? DIRECTION.X_PLSPX : DIRECTION.X_MINSPX;
			ipr.Delta = sr._Theta >= 0f ? sr._SDx : sr._SDy;
			ipr.Sn = sr._SN;
			ipr.Sv = sr._Theta >= 0f ? sr._SVx : sr._SVy;
			ipr.Theta = Math.Abs (sr._Theta);
			return ipr;
		}
	}

	/// <summary>
	/// Holds one value for a combination together with a position and an index. Nothing here checks
	/// how these fields relate to each other.
	/// </summary>
	public class Instant_Result {
		private int result_index;
		private Instant_Combination combination;
		private double result;
		private double position;

		public Instant_Result(Instant_Combination combination, double result, double position, int result_index) {
			this.combination = combination;
			this.result = result;
			this.position = position;
			this.result_index = result_index;
		}

		public int Result_index {
			get{return result_index;}
			set{result_index=value;}
		}

		public Instant_Combination Combination {
			get { return combination; }
			set { combination = value; }
		}

		public double Result {
			get { return result; }
			set { result = value; }
		}

		public double Position {
			get { return position; }
			set { position = value; }
		}
	}

	/// <summary>
	/// Pairs a combination with a single deformation value and has no position or index.
	/// </summary>
	public class Instant_Deformation_Result {
		private Instant_Combination combination;
		private double result;

		public Instant_Deformation_Result(Instant_Combination combination, double result) {
			this.combination = combination;this.result = result;
		}

		public Instant_Combination Combination {
			get { return combination; }
			set { combination = value; }
		}

		public double Result {
			get { return result; }
			set { result = value; }
		}
	}

	/// <summary>
	/// PercentageRZ always starts at 0 and changes only through its setter.
	/// </summary>
	public class Instant_EigenResult {
		private string image_path;
		private int eigen_mode;
		private double t;
		private double percentageX;
		private double percentageY;
		private double percentageZ;
		private double percentageRZ;

		public Instant_EigenResult(int mode, double t, double px, double py, double pz, string path) {
			this.eigen_mode = mode;
			this.t = t;
			this.percentageX = px;
			this.percentageY = py;
			this.percentageZ = pz;
			this.image_path = path;
			this.percentageRZ = 0;
		}

		public string Image_path {
			get { return image_path; }
			set { image_path = value; }
		}

		public int Eigen_mode {
			get { return eigen_mode; }
			set { eigen_mode = value; }
		}

		public double T {
			get { return t; }
			set { t = value; }
		}

		public double PercentageX {
			get { return percentageX; }
			set { percentageX = value; }
		}

		public double PercentageY {
			get { return percentageY; }
			set { percentageY = value; }
		}

		public double PercentageZ {
			get { return percentageZ; }
			set { percentageZ = value; }
		}

		public double PercentageRZ {
			get { return percentageRZ; }
			set { percentageRZ = value; }
		}
	}

	public class Instant_PermutabilityResult{
		private DIRECTION direction;
		private double sn;
		private double sv;
		private double delta;
		private double theta;
	
		/// <summary>
		/// Arguments come in the order sn, sv, delta, theta, which differs from the order of the
		/// field assignments below. Callers must pass them in this order.
		/// </summary>
		public Instant_PermutabilityResult(DIRECTION dir,double sn, double sv, double delta,double theta){
			direction=dir;
			this.sn=sn;
			this.sv=sv;
			this.theta=theta;
			this.delta=delta;
		}

		public DIRECTION Direction {
			get{return direction;}
			set{direction=value;}
		}

		public double Theta {
			get{return theta;}
			set{theta=value;}
		}

		public double Delta {
			get{return delta;}
			set{delta=value;}
		}

		public double Sv {
			get{return sv;}
			set{sv=value;}
		}

		public double Sn {
			get{return sn;}
			set{sn=value;}
		}
	}

	/// <summary>
	/// Holds a gamma value and a pass flag that are set independently. No check ties the flag to
	/// the value.
	/// </summary>
	public class Instant_AngularDeformation {
		private bool pass;
		private double gamma;

		public Instant_AngularDeformation(double gamma, bool pass) {
			this.pass = pass;
			this.gamma = gamma;
		}

		public bool Pass {
			get { return pass; }
			set { pass = value; }
		}

		public double Gamma {
			get { return gamma; }
			set { gamma = value; }
		}
	}
}
