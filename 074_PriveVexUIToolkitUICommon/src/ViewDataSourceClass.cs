/*
 * Data source classes: Query (0, the default), DataObject and Xml.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewDataSourceClass
	public enum ViewDataSourceClass
	{
		Query = 0,
		DataObject,
		Xml
	}
	#endregion
}
