namespace BuildingStaticAnalysis.Static_Analysis
{
	/// <summary>
	/// Sway check of one storey: the sensitivity Theta (its sign tells whether the X or the Y
	/// values govern), the storey drifts SDx/SDy, the storey gravity load SN and the storey
	/// shears SVx/SVy.
	/// </summary>
	public class SwayResult
	{
		public float _Theta;
		public float _SDx;
		public float _SDy;
		public float _SN;
		public float _SVx;
		public float _SVy;
	}
}
