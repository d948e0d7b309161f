/*
 * Declares the printings form on its XtraForm base with its interfaces, and routes the interface
 * ShowDialog call to the standard modal dialog.
 */
using System.Windows.Forms;

using PassiveView;

using PassiveView.Workplane;

namespace ApplicationGUI.Printings
{
    /// <summary>
    /// Печатные формы
    /// </summary>
    public partial class XtraFormPrintings : DevExpress.XtraEditors.XtraForm, PassiveView.Reports.IReportsOptionsVco, IModelVco, IApplicationForm
    {
        /// <summary>
        /// Explicit implementation, so callers reach it only through an IApplicationForm reference.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return base.ShowDialog();
        }
    }
}
