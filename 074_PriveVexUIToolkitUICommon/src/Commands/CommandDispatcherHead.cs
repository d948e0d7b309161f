using System.Windows.Forms;
using System.Resources;

using PriveVex.Common;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.Common.Logging;
using PriveVex.Common.Listeners;
using PriveVex.UIToolkit.UICommon.ViewInfos;

namespace PriveVex.UIToolkit.UICommon.Commands
{
}
