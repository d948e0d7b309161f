/*
 * A listener that receives a request, with no arguments, to open something.
 */
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Actions
{
	public interface IOpen : IListener
	{
		void Open();
	}
}
