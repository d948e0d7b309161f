namespace BuildingShell.Run
{
    /// <summary>
    /// Outcome of RunValidityChecker's checks before a run: no findings, errors that stop the
    /// run, or warnings that the user must accept.
    /// </summary>
    public enum RUN_CHECK_STATE
    {
        Ok,
        Errors,
        CriticalWarnings
    }
}
