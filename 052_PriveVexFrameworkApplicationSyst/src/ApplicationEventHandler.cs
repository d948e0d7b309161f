/*
 * Signature for application events: a sender plus an `ApplicationEventArgs` payload.
 */
namespace PriveVex.Framework.ApplicationSystem
{
	internal delegate void ApplicationEventHandler(object sender, ApplicationEventArgs args);
}
