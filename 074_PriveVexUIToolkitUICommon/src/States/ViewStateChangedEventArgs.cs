using System.Windows.Forms;


using PriveVex.Common.Logging;

namespace PriveVex.UIToolkit.UICommon.States
{
}
