using PriveVex.Common;
using PriveVex.UIToolkit.UICommon.ViewInfos;
using PriveVex.UIToolkit.UICommon.Actions;

namespace PriveVex.UIToolkit.UICommon.Commands
{
}
