namespace PriveVex.Common.IO
{
	//
	// IFileProvider
	//

	// Interface to represent an object that manages file types 
	// Provides generic behaviour to read/parse files of a given format.
	// Used for user interface purposes to find and update file import
	// options for given providers
	public interface IFileProvider
	{
	  	/// <summary>
	  	/// IsValid returns nothing, so an implementation can only report a problem by throwing.
	  	/// </summary>
	  	void Read(string fileName);
		void IsValid(string fileName);
		System.Collections.ArrayList GetExtensions();
	  	string ProviderKey {get;}
	}
}
