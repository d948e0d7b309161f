/*
 * Kinds of result set: a loading case or one of three combination kinds.
 */
namespace BuildingStaticAnalysis.Static_Analysis
{
	public enum ResLoadType
	{
		LoadingCase,
		SLSCombination,
		ULSCombination,
		ULACombination
	}
}
