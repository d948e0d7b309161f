using System.Xml.Serialization;

namespace Global_Classes
{
	#region FieldWithUndo_Change_delegate
	/// <summary>
	/// FieldWithUndo_Change_delegate
	/// </summary>
	public delegate void FieldWithUndoChangedEventHandler(object sender, FieldWithUndoChangedEventArgs e);
	#endregion

}
