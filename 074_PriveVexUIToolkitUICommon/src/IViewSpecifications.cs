using System.Xml.XPath;

namespace PriveVex.UIToolkit.UICommon
{
}
