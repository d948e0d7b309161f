namespace PriveVex.Common.Listeners
{
	//
	// IListener interfaces & INotification
	//

	// An interface to respresent an inbound data event
	public interface INotification
	{
		/// <summary>
		/// Lets providers skip notifications that carry no data.
		/// </summary>
		bool IsEmpty();
	}
}
