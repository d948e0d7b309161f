using System.Windows.Forms;


using PriveVex.Common.Logging;
using PriveVex.Common.Exceptions;

namespace PriveVex.UIToolkit.UICommon.States
{
}
