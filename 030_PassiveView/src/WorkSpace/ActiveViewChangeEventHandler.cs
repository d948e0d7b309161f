/*
 * Delegates for active-view change and add-concrete-linear-section events.
 */
namespace PassiveView.WorkSpace
{
    public delegate void ActiveViewChangeEventHandler(object obj, ActiveViewChangeEventArgs args);
	public delegate void AddConcreteLinearSectionHandler(object sender, AddConcreteLineSectionEventArgs args);
}
