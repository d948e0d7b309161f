/*
 * A listener that receives a request, with no arguments, to print.
 */
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Actions
{
	public interface IPrint : IListener
	{
		void Print();
	}
}
