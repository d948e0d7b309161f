// Stands in for DevExpress.XtraEditors.XtraForm (a Form) and XtraUserControl (a UserControl), each with
// its LookAndFeel kept as plain settings.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
