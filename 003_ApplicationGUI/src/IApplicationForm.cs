/*
 * Lets callers show a form modally and read its DialogResult without depending on a concrete form
 * class.
 */
using System.Windows.Forms;

namespace ApplicationGUI
{
    public interface IApplicationForm
    {
        DialogResult ShowDialog();
    }
}
