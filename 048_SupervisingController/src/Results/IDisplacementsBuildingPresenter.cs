/*
 * Exposes a displacements building view and a displaced analysis model; both properties are
 * read-only.
 */
using AnalysisManagement;
using System.Windows.Forms;
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface IDisplacementsBuildingPresenter     
    {
        IDisplacementsBuildingVco View { get; }
        IDisplacedAnalysisModel AnalysisStructure { get; } 
    }
}
