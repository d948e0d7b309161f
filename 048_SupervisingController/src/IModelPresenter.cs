/*
 * Base contract for model presenters: a view and an untyped, read-only source object.
 */
using PassiveView;

namespace SupervisingController
{
    public interface IModelPresenter
    {
        IModelVco View { get; }
        object Source { get; }
    }
}
