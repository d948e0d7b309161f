/*
 * Lists the selectable section kinds with Undefined last; Beam is the zero value and so the
 * default of an unset field.
 */
namespace SupervisingController.MainView
{
    public enum SELECTED_SECTION
    {
        Beam,
        CompositeBeam,
        Bracing,
        Plate,
        CompositeSlab,
        ShearWall,
        SteelColumn,
        ConcreteColumn,
        ConcreteBeam,
        ConcreteStripFoundation,
        BaseElement,
        Undefined
    }
}
