/*
 * Kinds of resource library; zero, the default, is the reader-based one.
 */
namespace PriveVex.Common.Resources
{
	//
	// Library types
	//
	public enum ResourceLibraryType
	{
		ResourceReaderLibrary = 0,
		ResourceFileBasedLibrary = 1,
		ResourceFromAssemblyLibrary = 2,
		ResourceEmbeddedLibrary = 3
	}
}
