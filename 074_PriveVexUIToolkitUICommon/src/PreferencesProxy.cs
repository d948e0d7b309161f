using System.Windows.Forms;
using System.Drawing.Design;

namespace PriveVex.UIToolkit.UICommon
{
}
