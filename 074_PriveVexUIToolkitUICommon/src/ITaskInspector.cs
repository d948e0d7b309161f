/*
 * Receives task changing and task changed notifications, each carried in its own event arguments.
 */
namespace PriveVex.UIToolkit.UICommon
{
	public interface ITaskInspector
	{
		void TaskChanging(TaskChangingEventArgs args);
		void TaskChanged(TaskChangedEventArgs args);
	}
}
