/*
 * Event delegate raised with NextAvailableCommandChangedArgs when the next undo command changes.
 */
namespace BuildingKernel
{
	public delegate void NextAvailableCommandForUndoChangedHandler( object sender, NextAvailableCommandChangedArgs args );	
}
