namespace BuildingApp.BuildingStruct.Creature.Loadings
{
	/// <summary>
	/// Marks the components of the loading tree (load cases and the loads they hold), so that
	/// the mediator and the views can tell them from the structural elements.
	/// </summary>
	public interface ILoadFamily
	{
	}
}
