/*
 * A query viewer control with Collapse and Collapsable flags.
 */
namespace PriveVex.UIToolkit.UICommon
{
	public interface IQueryViewerControl
	{
		bool Collapse
		{
			get;
			set;
		}

		bool Collapsable
		{
			get;
			set;
		}
	}
}
