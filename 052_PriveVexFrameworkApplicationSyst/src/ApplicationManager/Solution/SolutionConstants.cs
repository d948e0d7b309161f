/*
 * Static, mutable solution settings; SOLUTION_ZIP_MODE is read whenever a SolutionPathInfo is
 * built, choosing zipped storage.
 */
namespace PriveVex.Framework.ApplicationSystem.ApplicationManager.Solution
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    public sealed class SolutionConstants
    {
        public static bool SOLUTION_AUTOSAVE_ENABLED = false;
        public static int SOLUTION_RECENTNAMES_COUNT = 5;
        public static bool SOLUTION_ZIP_MODE = false;
    }
}
