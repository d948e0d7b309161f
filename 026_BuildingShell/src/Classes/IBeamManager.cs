namespace BuildingShell.Classes
{
    /// <summary>
    /// What the load generation asks of a beam's manager, whatever the kind of beam.
    /// </summary>
    public interface IBeamManager
    {
        /// <summary>True when a snow load is assigned to the beam.</summary>
        bool HasSnowLoad();
    }
}
