namespace PriveVex.UIToolkit.UICommon
{
	/// <summary>
	/// Specifies the type of XtraGrid view
	/// </summary>
	public enum DataGridViewType 
	{
		/// <summary>
		/// Card or grid layout for a data grid view.
		/// </summary>
		CardView, GridView
	}
}
