/*
 * A busy-state controller. Each SetBusy overload adds one more argument: style, then text, then
 * task locking. GetBusy, GetBusyStyle and GetBusyText read the state back. A progress view
 * supplies its controller.
 */
namespace PriveVex.UIToolkit.UICommon
{
	public interface IProgressController
	{
		void SetBusy(bool busy);
		void SetBusy(bool busy, BusyStyle style);
		void SetBusy(bool busy, BusyStyle style, string txt);
		void SetBusy(bool busy, BusyStyle style, string txt, bool lockTasks);

		void SetBusyText(string txt);
		void ResetBusy();

		void ShowProgressView();
		void HideProgressView();

		bool GetBusy();
		BusyStyle GetBusyStyle();
		string GetBusyText();
	}

	public interface IProgressView
	{
		IProgressController GetProgressController();
	}
}
