using System.Xml;
using System.Text;
using System.ComponentModel;

namespace PriveVex.Xml.NodeDescriptors
{

	using Converters = PriveVex.Xml.Converters;


	/// <summary>
	/// Describes the CommentDescriptor (NodeDescriptorBase)
	/// </summary>
	/// <remarks>
	/// Περιγράφει τα στοιχεία CommentDescriptor (NodeDescriptorBase)
	/// </remarks>
	/// <seealso cref="NodeDescriptorBase">NodeDescriptorBase</seealso>
	/// <seealso cref="AttributeDescriptor">AttributeDescriptor</seealso>
	/// <seealso cref="ElementDescriptor">ElementDescriptor</seealso>
	[TypeConverter(typeof(Converters.StringDescriptorConverter))]
	public class CommentDescriptor: NodeDescriptorBase
	{

		public CommentDescriptor ()
		{
		}

		/// <summary>
		/// Only comment nodes fill the name and value; other node types give an empty descriptor.
		/// No XmlNode is kept, so value edits never reach the document.
		/// </summary>
		public CommentDescriptor (XmlNode xmlnode)
		{
			// We change the name to avoid the "#Comment" Syntax displayed in the list
			if (xmlnode.NodeType == XmlNodeType.Comment)
			{
				// An empty name keeps the "#comment" node name out of the list; DisplayName shows
				// a fixed comment marker instead.
				Name = "";
				Value = xmlnode.Value;
			}
		}

		public override string ToString ()
		{
			var sb = new StringBuilder();
			sb.Append(Value);
			return sb.ToString();
		}
	}
}
