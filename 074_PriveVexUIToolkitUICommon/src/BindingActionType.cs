/*
 * Three binding action types: Action (0, the default), DataSourceId and DataMember.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum BindingActionType
	public enum BindingActionType
	{
		Action = 0,
		DataSourceId,
		DataMember
	}
	#endregion
}
