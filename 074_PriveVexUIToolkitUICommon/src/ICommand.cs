using PriveVex.Common;
using PriveVex.Common.Logging;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.UIToolkit.UICommon.ViewInfos;

namespace PriveVex.UIToolkit.UICommon {
}
