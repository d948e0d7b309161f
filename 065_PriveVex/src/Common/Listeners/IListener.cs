namespace PriveVex.Common.Listeners
{
	/// <summary>
	/// What a listener provider registers (IListenerProvider.AddListener). It names no member:
	/// providers cast a registered listener to the kind they notify (IViewListener, ISave …).
	/// </summary>
	public interface IListener
	{
	}
}
