/*
 * Event delegate for field changes, carrying FieldWithUndoChangedEventArgs to each handler.
 */
namespace BuildingKernel
{
	public delegate void FieldWithUndoChangedEventHandler(object sender, FieldWithUndoChangedEventArgs e);
}
