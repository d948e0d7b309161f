/*
 * Exposes an eigen view and an eigen modes model, both read-only.
 */
using AnalysisManagement;
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface IEigenModesPresenter
    {
        IEigenVco View { get; }
        IEigenModesModel Model{get;}
    }
}
