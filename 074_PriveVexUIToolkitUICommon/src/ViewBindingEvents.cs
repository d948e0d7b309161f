using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon
{
}
