/*
 * Base type that the box, flow and grid item settings derive from; it holds no state.
 */
using System.ComponentModel;
using PriveVex.Xml;
using PriveVex.Xml.Converters;

namespace PriveVex.UIToolkit.UICommon.Layout
{
    [TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
    public class LayoutItemSettings
    {
        public LayoutItemSettings()
        {
        }
    }
}
