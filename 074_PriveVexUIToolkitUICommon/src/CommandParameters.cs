using System.Drawing.Design;
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon
{
}
