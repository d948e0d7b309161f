/*
 * Exposes a default names view and a read-only Resourcer named Res.
 */
using BasicOperations;
using PassiveView.WorkSpace;

namespace SupervisingController.WorkSpace
{
    public interface IDefaultNamesPresenter
    {
        IDefaultNamesVco View { get; }
        Resourcer Res { get; }
    }
}
