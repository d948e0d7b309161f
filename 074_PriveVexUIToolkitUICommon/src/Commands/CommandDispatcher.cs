using System.Windows.Forms;
using System.Resources;

using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.Common.Logging;
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Commands
{
}
