/*
 * Declares the handler signature for a loads-view request, carrying its LoadViewRequestedArgs.
 */
namespace CyteRen.Binding
{
    internal delegate void OnLoadsViewRequestedHandler(object sender, LoadViewRequestedArgs args);
}
