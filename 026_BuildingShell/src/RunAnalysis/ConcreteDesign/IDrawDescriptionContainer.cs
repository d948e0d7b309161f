namespace BuildingShell.RunAnalysis.ConcreteDesign
{
    /// <summary>
    /// A concrete design object that carries the text drawn beside its element: the element's name.
    /// </summary>
    public interface IDrawDescriptionContainer
    {
        string Description { get; }
    }
}
