using System.Windows.Forms;

using PriveVex.Common;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.UIToolkit.UICommon.ViewInfos;

namespace PriveVex.UIToolkit.UICommon.Commands
{
}
