using System.Windows.Forms;


using PriveVex.Common.Logging;
using PriveVex.UIToolkit.UICommon.ViewInfos;

namespace PriveVex.UIToolkit.UICommon.States
{
}
