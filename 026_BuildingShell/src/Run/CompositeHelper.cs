using System.IO;
using BasicOperations;

namespace BuildingShell.Run
{
    /// <summary>
    /// Helpers shared by the composite slab and beam runs.
    /// </summary>
    public static class CompositeHelper
    {
        /// <summary>
        /// Broadcasts, as errors, the lines the EC4 solver wrote into its error file during the
        /// last run. A missing file means the solver reported nothing. Blank lines are skipped.
        /// </summary>
        public static void BroadCastMessages(string errorFile)
        {
            if (!File.Exists(errorFile))
                return;
            foreach (string line in File.ReadAllLines(errorFile))
            {
                if (line.Trim().Length != 0)
                    MessageBroadcaster.AddMessage(line, MESSAGE_TYPE.ERROR);
            }
        }
    }
}
