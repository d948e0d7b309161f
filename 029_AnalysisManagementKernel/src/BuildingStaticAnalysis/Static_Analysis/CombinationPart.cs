using System;

namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// A loading case, by name, with its factor inside a combination.
	/// </summary>
	public class CombinationPart
	{
		public string sName;
		public float fFactor;

		public CombinationPart(string name, float factor)
		{
			sName = name;
			fFactor = factor;
		}
	}
}
