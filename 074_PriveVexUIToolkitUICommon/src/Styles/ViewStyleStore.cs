using System.Xml.XPath;
using System.Windows.Forms;

using PriveVex.Common;
using PriveVex.Common.Configuration;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;

namespace PriveVex.UIToolkit.UICommon.Styles
{
}
