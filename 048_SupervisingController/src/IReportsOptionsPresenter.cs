/*
 * Exposes a reports options view and a read-only culture string.
 */
using PassiveView.Reports;

namespace SupervisingController
{
    public interface IReportsOptionsPresenter
    {
        IReportsOptionsVco View { get; }
        string Culture { get; }
    }
}
