// Stand-in for the maker's EC4CompositeProc program: when a load acts, on the steel alone before
// the concrete is cast or on the composite section after.
namespace EC4CompositeProc
{
    public enum EC4_LOAD_APPLICATION_PHASE
    {
        BEFORE_CONCRETE_APPLICATION,
        AFTER_CONCRETE_APPLICATION
    }
}
