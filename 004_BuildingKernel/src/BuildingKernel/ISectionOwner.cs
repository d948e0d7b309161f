/*
 * Exposes a readable and writable section identifier string on the implementer.
 */
namespace BuildingKernel
{
	public interface ISectionOwner
	{
        string Section_ID
        {
            get;
            set;
        }
	}
}
