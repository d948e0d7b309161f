using System.Windows.Forms;

using PriveVex.Common.Logging;
using PriveVex.UIToolkit.UICommon.ViewInfos;
using PriveVex.UIToolkit.UIProcess;


namespace PriveVex.UIToolkit.UICommon 
{
}
