using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace BuildingStaticAnalysis.Static_Analysis.Readers_Writers
{
	/// <summary>
	/// Reads the combinations file (.CMI) that the analysis leaves beside its model. It is text,
	/// one combination a line:
	///   TYPE NUMBER CASE FACTOR [CASE FACTOR ...]
	/// TYPE is SLS, ULS, ULA or QUAKE, NUMBER the 1-based number of the combination within its
	/// type, then each loading case name followed by its factor (invariant culture, '.' decimal
	/// point). Empty lines and lines starting with ';' are skipped. nSLS and nULS count the SLS
	/// and ULS combinations read, since the analysis numbers all SLS combinations first, then all
	/// ULS ones, then the rest.
	/// </summary>
	public class CMIReader
	{
		private string fileName;
		private IList<Combination> combinations = new List<Combination>();
		public int nSLS;
		public int nULS;

		public CMIReader(string fileName)
		{
			this.fileName = fileName;
		}

		public void ReadFile()
		{
			combinations.Clear();
			nSLS = 0;
			nULS = 0;
			int lineNo = 0;
			foreach (string raw in File.ReadAllLines(fileName))
			{
				lineNo++;
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith(";"))
					continue;
				string[] tok = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				int num;
				if (tok.Length < 2 || tok.Length % 2 != 0 || !int.TryParse(tok[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out num))
					throw new FormatException(string.Format("{0}({1}): expected TYPE NUMBER followed by CASE FACTOR pairs", fileName, lineNo));
				Combination comb = new Combination(ParseType(tok[0]), num);
				for (int i = 2; i < tok.Length; i += 2)
				{
					float factor;
					if (!float.TryParse(tok[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out factor))
						throw new FormatException(string.Format("{0}({1}): bad factor '{2}'", fileName, lineNo, tok[i + 1]));
					comb.Parts.Add(new CombinationPart(tok[i], factor));
				}
				if (comb.Type == Combination.CombType.SLS) nSLS++;
				if (comb.Type == Combination.CombType.ULS) nULS++;
				combinations.Add(comb);
			}
		}

		private static Combination.CombType ParseType(string s)
		{
			switch (s.ToUpperInvariant())
			{
				case "SLS": return Combination.CombType.SLS;
				case "ULS": return Combination.CombType.ULS;
				case "ULA": return Combination.CombType.ULA;
				case "QUAKE": return Combination.CombType.QUAKE;
			}
			return Combination.CombType.Invalid;
		}

		public IList<Combination> GetCombinations()
		{
			return combinations;
		}
	}
}
