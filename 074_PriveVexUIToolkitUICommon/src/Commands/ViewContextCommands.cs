using System.Windows.Forms;

using PriveVex.Common;
using PriveVex.Common.Configuration;
using PriveVex.Common.Logging;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.UIToolkit.UICommon.ViewInfos;
using PriveVex.UIToolkit.UICommon.Actions;

namespace PriveVex.UIToolkit.UICommon.Commands
{
}
