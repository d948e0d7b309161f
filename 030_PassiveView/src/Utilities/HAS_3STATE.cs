/*
 * Three-valued flag type taken by the wall reinforcement view's Common_Has_* setters.
 */
namespace PassiveView.Utilities
{
    public enum HAS_3STATE {HAS, HASNOT, UNDEF }
}
