/*
 * Contract for saving, loading and creating solutions and projects, with each call returning a
 * success flag.
 */
namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
	public interface ISolutionPersistence
	{
		bool SaveSolution();
		bool SaveProject();
		bool LoadSolution(string filename);
        bool LoadProject();
		bool CreateSolution(SolutionInfo info, bool overwrite);
		bool CreateProject();
	}
}
