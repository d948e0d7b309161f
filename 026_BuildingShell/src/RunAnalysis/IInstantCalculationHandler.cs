namespace BuildingShell.RunAnalysis
{
    /// <summary>
    /// The analysis run's handler: exports the building's analysis model to the job's data file
    /// (DirectoriesManager.InstantDataFile) before the model file and the solver's input are
    /// written from it.
    /// </summary>
    public interface IInstantCalculationHandler
    {
        /// <summary>
        /// False when the model can't be exported (nothing to analyse, job not saved); the
        /// reason goes to the message broadcaster.
        /// </summary>
        bool ExportToInstant();
    }
}
