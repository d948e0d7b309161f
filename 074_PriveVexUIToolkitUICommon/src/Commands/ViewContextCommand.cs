using System.Windows.Forms;

using PriveVex.Common;
using PriveVex.Common.Exceptions;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.UIToolkit.UICommon.ViewInfos;

namespace PriveVex.UIToolkit.UICommon.Commands
{
}
