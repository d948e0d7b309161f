/*
 * Event delegate raised with NextAvailableCommandChangedArgs when the next redo command changes.
 */
namespace BuildingKernel
{
	public delegate void NextAvailableCommandForRedoChangedHandler( object sender, NextAvailableCommandChangedArgs args );	
}
