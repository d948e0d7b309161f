/*
 * A listener that receives a request, with no arguments, to save.
 */
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Actions
{
	public interface ISave : IListener
	{
		void Save();
	}
}
