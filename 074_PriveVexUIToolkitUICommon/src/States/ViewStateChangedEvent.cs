/*
 * A state-change handler that returns a ViewState. With several subscribers, invoking the delegate
 * yields only the last handler's result.
 */
using System.Windows.Forms;


using PriveVex.Common.Logging;

namespace PriveVex.UIToolkit.UICommon.States
{
	#region public delegate ViewState ViewStateChangedEventHandler(object sender, ViewStateChangedEventArgs args);
	public delegate ViewState ViewStateChangedEventHandler(object sender, ViewStateChangedEventArgs args);
	#endregion
}
