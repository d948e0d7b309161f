using System;
using System.Collections.Generic;

namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// One load combination of the analysis: its limit state, its number within that state and
	/// the factored loading cases it adds up.
	/// </summary>
	public class Combination
	{
		public enum CombType
		{
			Invalid,
			SLS,
			ULS,
			ULA,
			QUAKE
		}

		private CombType type;
		private int intNum;
		private IList<CombinationPart> parts = new List<CombinationPart>();

		public Combination(CombType type, int intNum)
		{
			this.type = type;
			this.intNum = intNum;
		}

		public CombType Type
		{
			get { return type; }
		}

		/// <summary>
		/// 1-based number of the combination among those of its own type.
		/// </summary>
		public int IntNum
		{
			get { return intNum; }
		}

		public IList<CombinationPart> Parts
		{
			get { return parts; }
		}
	}
}
