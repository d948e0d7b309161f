/*
 * Exposes a readable and writable string array listing the materials.
 */
namespace BuildingKernel
{
	public interface IMaterialOwner
	{
		string[] MaterialList
		{
			get;
			set;
		}
	}
}
