using System.Windows.Forms;

using PriveVex.Common;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.UIToolkit.UICommon 
{
}
