/*
 * Lists debug levels; a default-initialized value is None, which is zero.
 */
namespace PriveVex.Common
{
	using PriveVex.ExceptionManagement;
	using PriveVex.ExceptionManagement.Interfaces;
	
	//
	// DebugLevel enumeration
	//
	public enum DebugLevel
	{
		None = 0,
		Full = 1,
		Normal = 2,
		Production = 3,
		Developer = 4
	}
}
