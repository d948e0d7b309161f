using System.Windows.Forms;
using System.Resources;

using PriveVex.Common.Logging;

using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UICommon.ViewInfos;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.UIToolkit.UICommon 
{
}
