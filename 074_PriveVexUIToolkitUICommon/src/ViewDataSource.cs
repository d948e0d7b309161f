/*
 * Data source shapes, from Object (0, the default) to QueryField (5).
 */
using System;

namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewDataSource
	public enum ViewDataSource
	{
		Object = 0,
		DataSet,
		DataTable,
		Control,
		DataView,
		QueryField
	}
	#endregion
}
