/*
 * Contract with one member, which supplies a `SolutionInfo`.
 */
using System.Windows.Forms;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
	public interface ISolutionDialogs
	{
		SolutionInfo GetSolution();
	}
}
