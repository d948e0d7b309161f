/*
 * Creates, looks up by name, removes, updates and validates ViewState objects, each driven by
 * ViewStateEventArgs.
 */
namespace PriveVex.UIToolkit.UICommon.States
{
	public interface IViewStateManager
	{
		ViewState CreateViewState(ViewStateEventArgs args);
		void RemoveViewState(string name);

		void UpdateState(object sender, ViewStateEventArgs args);

		ViewState Item(string name);

		bool IsValid(object sender, ViewStateEventArgs args);
	}
}
