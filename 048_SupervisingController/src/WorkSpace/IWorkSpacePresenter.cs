/*
 * Exposes a read-only operator and a settable workspace.
 */
using PassiveView.WorkSpace;


namespace SupervisingController.WorkSpace
{
    public interface IWorkSpacePresenter
    {
        IOperator Operator { get; }
        IWorkSpace WorkSpace { get; set; }
    }
}
