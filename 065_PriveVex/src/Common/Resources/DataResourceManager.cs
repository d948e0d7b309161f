using System;
using System.Collections;
using System.IO;
using System.Reflection;
using PriveVex.Common.IO;

namespace PriveVex.Common.Resources
{
	/// <summary>
	/// Finds a data stream by trying, in order: the path as given, then PathResolver, then each
	/// registered assembly's manifest resources.
	/// </summary>
	public class DataResourceManager
	{
		private ArrayList m_resourceAssemblies;

		public DataResourceManager()
		{
			this.m_resourceAssemblies = new ArrayList();
		}

		/// <summary>
		/// Add Data Assembly
		/// </summary>
		/// <param name="assem"></param>
		public void AddDataAssembly(Assembly assem)
		{
			// Unlike AddResourceAssembly, this does not check for duplicates, so one assembly can
			// be searched twice.
			this.m_resourceAssemblies.Add(assem);
		}

		public Stream GetFileStream(string filename)
		{
			//
			// Try to load the File relative to the filename as provided
			//
			string fname = filename;
			Stream stream;

			if(File.Exists(fname))
			{
				FileInfo fi = new FileInfo(fname);
				stream = fi.OpenRead();
				return stream;
			}

			//
			// Try and resolve it or find it in the current apps structure
			//
			fname = PathResolver.Resolve(filename);

			// A resolved path that differs from the input is opened without an existence check, so
			// a missing file throws.
			if(fname != filename)
			{
				FileInfo fi = new FileInfo(fname);
				stream = fi.OpenRead();
				return stream;
			}

			// When nothing is found, Stream.Null is returned rather than null.
			return this.pGetFileStream(filename);
		}

		public Stream[] GetFileStreams(string filename)
		{
			ArrayList alStreams = new ArrayList();

			//
			// Add the Path Specified Path
			//
			string fname = filename;
			Stream stream = null;

			if(File.Exists(fname))
			{
				FileInfo fi = new FileInfo(fname);
				stream = fi.OpenRead();
				alStreams.Add(stream);
			}

			//
			// Try and resolve it or find it in the current apps structure
			//
			if(stream == null)
			{
				fname = PathResolver.Resolve(filename);

				if(fname != filename)
				{
					FileInfo fi = new FileInfo(fname);
					stream = fi.OpenRead();
					alStreams.Add(stream);
				}
			}
				
			// Every stream found is added. The caller owns and must dispose them all.
			this.pGetFileStreams(filename, alStreams);

			return (Stream[])alStreams.ToArray(typeof(Stream));
		}

		public void AddResourceAssembly(Assembly assem)
		{
			if(m_resourceAssemblies.Contains(assem) == false)
			{
				this.m_resourceAssemblies.Add(assem);
			}
		}

		//
		// Return an array because the Sorting of Resources cannot be garenteed
		//
		private Stream[] pGetFileStreams(string filename, ArrayList files)
		{
			Stream fs;
			
			foreach(Assembly a in this.m_resourceAssemblies)
			{
				fs = a.GetManifestResourceStream(filename);
                    
				// Stream can not be null.
				// If null something has been released incorrectly for
				// a resources (.resx) file.
				if(fs != null) 
				{
					files.Add(fs);
				}    
			}			
                
			return (Stream[])files.ToArray(typeof(Stream));
		}

		//
		// Return an Stream because the Sorting of Resources cannot be garenteed
		//
		private Stream pGetFileStream(string filename)
		{
			Stream fs;
			
			foreach(Assembly a in this.m_resourceAssemblies)
			{
				fs = a.GetManifestResourceStream(filename);
                    
				// Stream can not be null.
				// If null something has been released incorrectly for
				// a resources (.resx) file.
				if(fs != null) 
				{
					return fs;
				}    
			}			
                
			return System.IO.Stream.Null;
		}
	}
}
