using System.Xml.XPath;
using System.Drawing.Design;
using System.Windows.Forms;

using PriveVex.Common;
using PriveVex.Common.Reflection;

namespace PriveVex.UIToolkit.UICommon
{
}
