/*
 * Contract for writing out a `SolutionBase` and filling one back in.
 */
namespace PriveVex.Framework.ApplicationSystem.ApplicationManager.Solution
{
	public interface ISolutionSerializer
	{
		void Serialize(SolutionBase solution);
		void Deserialize(SolutionBase solution);
	}

}
