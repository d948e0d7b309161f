/*
 * Exposes one read-only member, a shear wall results view.
 */
using AnalysisManagement;
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface ISW_ResultsPresenter
    {
        IShearWall_ResultsVco ShearWall_ResultsVco { get; }
    }
}
