using PriveVex.Common;
using PriveVex.Common.Exceptions;
using PriveVex.UIToolkit.UICommon.ViewInfos;
using PriveVex.UIToolkit.UICommon.Actions;
using PriveVex.UIToolkit.UICommon.Dispatch;

namespace PriveVex.UIToolkit.UICommon.Commands
{
}
