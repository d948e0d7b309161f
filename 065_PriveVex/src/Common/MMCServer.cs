/*
 * Shares serialized objects between processes through named, page-file-backed memory maps, one map
 * per key. Assign serializes an object with BinaryFormatter and writes it into a new map as a
 * 4-byte length prefix followed by the bytes. Contents opens the map by name, reads the prefix,
 * then maps the full length and deserializes. Each key is guarded by a named Mutex taken before
 * the map is touched and released in a finally block. Both kernel object names are built from the
 * cache name given to Initialize, so processes using the same cache name and key reach the same
 * data. The creating instance keeps each map handle in a hashtable until Remove closes it.
 */
namespace PriveVex.Common{
	using System;
	using System.IO;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.Serialization.Formatters.Binary;
	using Microsoft.VisualBasic;

	/// <summary>
	/// Summary description for MMCServer. Class allow for the creation of a fast and
	/// efficient cache using inter-process communication through memory maps.
	/// </summary>
	[GuidAttribute("169F62B9-325F-458b-8E0D-3D819DDE14A0")]
	[ComClassAttribute("169F62B9-325F-458b-8E0D-3D819DDE14A0","54C8EC09-5C7B-4dd7-843A-7B637E57A915","15AFEBC3-C4E1-44b0-8066-2F3D352EDC93")]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class MMCServer : MMCServer._MMCServer , IDisposable
	{
		/// <summary>
		/// Prefix for every map and mutex name; it stays empty until Initialize is called, so
		/// instances that never call it share one unprefixed namespace.
		/// </summary>
		private string		m_strCacheName;
		/// <summary>
		/// Maps a full file-mapping name to the int handle returned by CreateFileMapping. Keeping
		/// the handle open keeps the memory map alive for readers in other processes after Assign
		/// returns.
		/// </summary>
		private Hashtable	m_objCache;
		public const string ClassId = "169F62B9-325F-458b-8E0D-3D819DDE14A0";
		public const string InterfaceId = "54C8EC09-5C7B-4dd7-843A-7B637E57A915";
		public const string EventsId = "15AFEBC3-C4E1-44b0-8066-2F3D352EDC93";

		public MMCServer()
		{
			m_strCacheName	= "";
			m_objCache		= new Hashtable();
		}

		/// <summary>
		/// Same as the default constructor, then sets the cache name through Initialize.
		/// </summary>
		public MMCServer(string lcCacheName)
		{
			m_strCacheName	= "";
			m_objCache		= new Hashtable();
			Initialize(lcCacheName);
		}

		public void Initialize(string lcCacheName)
		{
			m_strCacheName	= lcCacheName;
		}

		/// <summary>
		/// Rejects a null or empty key with ArgumentNullException and one longer than 100
		/// characters with ArgumentException. The length check uses a trimmed local copy, while
		/// callers go on to use the key exactly as passed.
		/// </summary>
		private void ValidateKey(string lcKey)
		{
			if ((lcKey == null) || (lcKey.Length == 0))
				throw new ArgumentNullException("lcKey is null or empty.");
			else
				lcKey = lcKey.Trim();

			if (lcKey.Length > 100)
				throw new ArgumentException("lcKey is too long.");
		}

		/// <summary>
		/// Stores lcData under lcKey, replacing any map this instance made earlier for the same
		/// key. A null key or null data throws before any lock is taken, and failures of the Win32
		/// calls surface as IOException with the system message.
		/// </summary>
		public void Assign(string lcKey, object lcData)
		{
			int lhFileMap = 0;
			byte[] lcByteArray;
			int lnLoop;
			IntPtr lhView = IntPtr.Zero;
			int lnWriteIndex;
			BinaryFormatter objBinaryFormatter = null;
			MemoryStream objMemoryStream = null;
			Mutex objMutex = null;
			
			try
			{
				//Validate key
				ValidateKey(lcKey);

				//Throw an exception if the user passes a null pointer as the second argument
				if (lcData == null)
					throw new ArgumentNullException("lcData is null.");

				//Instantiate our binary serializer class and memory stream object (MemoryStream is a easy way
				//to pass bytes between our serializer and our memory map
				objMemoryStream = new MemoryStream();
				// The object graph must be serializable by BinaryFormatter, otherwise Serialize
				// throws before the mutex is created.
				objBinaryFormatter = new BinaryFormatter();
				
				//Serialize a binary representation of the passed lcData into a Memory Stream
				objBinaryFormatter.Serialize(objMemoryStream, lcData);

				//Reset Memory Stream's position back to the beginning
				objMemoryStream.Seek (0, SeekOrigin.Begin);
				
				//Build Mutex and associate it with this Key
				objMutex = new Mutex(GetMutexHandleName(lcKey));
			
				//put a lock around all access to the file mapping  
				objMutex.Wait();

				//Try to delete any existing key with the same name
				string strKey = GetFileMappingName(lcKey);
				// Only maps created by this instance are found here; Remove closes the old handle
				// so the new CreateFileMapping makes a fresh map of the new size.
				if (m_objCache.ContainsKey(strKey) == true)
				{
					// Remove waits on the same named mutex again; this succeeds because a Win32
					// mutex can be reacquired by the thread that already owns it.
					Remove(lcKey);
				}
				
				//Create our security attributes
				//	No security descriptor is given, so the memory map gets the
				//	default DACL of the current user's token

				ApiHelper.SECURITY_ATTRIBUTES objSecAttrib;
				objSecAttrib = new ApiHelper.SECURITY_ATTRIBUTES();
				// Windows requires nLength to hold the structure size before it reads the
				// attributes.
				objSecAttrib.nLength = Marshal.SizeOf(objSecAttrib);
				objSecAttrib.bInheritHandle = 0;
				objSecAttrib.lpSecurityDescriptor = 0;
			
				//Create file map
				lhFileMap = ApiHelper.CreateFileMapping(new IntPtr(-1), 
					ref objSecAttrib, 
					ApiHelper.PAGE_READWRITE,
					0, 
					(int)objMemoryStream.Length + 4, 
					ref strKey);

				// On success the handle is kept in the cache rather than closed, because closing
				// the last handle would discard the map before another process opens it.
				if (lhFileMap == 0)
					throw new IOException("CreateFileMapping failed: " + ApiHelper.GetWin32ErrorMessage(Marshal.GetLastWin32Error()));
				else
					m_objCache[strKey] = lhFileMap;

				//Create view of file
				lhView = ApiHelper.MapViewOfFile(lhFileMap, 0xF001F, 0, 0, (int) objMemoryStream.Length + 4);
				
				// The view covers the 4-byte length prefix plus the serialized bytes, the same
				// size as the map.
				if (lhView == IntPtr.Zero) 
					throw new IOException("MapViewOfFile failed: " + ApiHelper.GetWin32ErrorMessage(Marshal.GetLastWin32Error()));
				
				//Write the size of our byte array into the first four bytes of our memory map
				Marshal.WriteInt32(lhView, 0, (int)objMemoryStream.Length);

				//Start writing the byte array starting at the fifth byte in our file mapping
				lnWriteIndex = 4;

				//Allocate byte array
				lcByteArray = new byte[1024];

				//Write bytes into our memory map
				do
				{
					// Copies the stream in 1024-byte chunks starting after the prefix. For a
					// 2500-byte stream the chunks land at offsets 4, 1028 and 2052, the last one
					// 452 bytes long, filling the 2504-byte map exactly; the short read ends the
					// loop. A stream of exactly 2048 bytes takes one extra pass that reads 0 bytes
					// and copies nothing.
					lnLoop = objMemoryStream.Read(lcByteArray, 0, lcByteArray.Length);
					if (lnLoop > 0)
					{
						// The destination is the view's base address plus the running offset,
						// computed as a 64-bit value before it is wrapped in an IntPtr.
						Marshal.Copy(lcByteArray, 0, new IntPtr(lhView.ToInt64() + lnWriteIndex), lnLoop);
						lnWriteIndex += lnLoop;
					}
				}
				while (lnLoop == lcByteArray.Length);

			}
			finally
			{
				//Clean up our memory-allocated objects
				if (lhView != IntPtr.Zero) ApiHelper.UnmapViewOfFile(lhView);
				
				//Release our mutex object so other processes can access file mapping
				if (objMutex != null) 
				{
					// Releasing the mutex also closes its handle inside Release, so Close
					// afterwards has nothing left to free.
					objMutex.Release();
					objMutex.Close();
				}

				//Close binary serializer Stream
				if (objMemoryStream != null) objMemoryStream.Close();
			}
		}
		
		/// <summary>
		/// Returns the object stored under lcKey by any process using the same cache name, or null
		/// when the stored length prefix is 0. A missing map or a failed view throws IOException;
		/// the mutex is held throughout and released in the outer finally.
		/// </summary>
		public object Contents(string lcKey)
		{
			object		lcReturnData = null;
			byte[]		lcByteArray;
			MemoryStream objMemStream;
			BinaryFormatter objBinaryFormatter;

			IntPtr lhView  = IntPtr.Zero;
			int lhFileMap = 0;
			int lnDataSize;
			Mutex objMutex = null;
			
			try
			{
				//Validate key
				ValidateKey(lcKey);

				//Associate a mutex object with this key
				objMutex = new Mutex(GetMutexHandleName(lcKey));
				
				//put a lock around all access to the file mapping  
				objMutex.Wait();
			
				//Open the memory map created by the first process
				string strKey = GetFileMappingName(lcKey);
				// The map is opened by name, so a map created by another process's Assign is found
				// here as well.
				lhFileMap = ApiHelper.OpenFileMapping(4, 0, ref strKey);
				
				// A missing map is reported as a missing cache entry; the message includes the
				// system text for the error code.
				if (lhFileMap <= 0)
					throw new IOException ("No cache named " + lcKey + " was found: " + ApiHelper.GetWin32ErrorMessage(Marshal.GetLastWin32Error()));
				
				//We retrieve the first 4 Bytes to determine the actual size of our cache
				BinaryReader lcBinaryReader = null;
				lnDataSize = 0;

				try
				{
					// A 4-byte view is enough to read the length prefix that Assign wrote at
					// offset 0.
					lhView = ApiHelper.MapViewOfFile(lhFileMap, 4, 0, 0, 4);
					if (lhView == IntPtr.Zero) 
						throw new IOException("MapViewOfFailed failed: " + ApiHelper.GetWin32ErrorMessage(Marshal.GetLastWin32Error()));
					else
						lnDataSize = Marshal.ReadInt32(lhView);
				}
				finally
				{
					if (lcBinaryReader != null) lcBinaryReader.Close();
					ApiHelper.CloseHandle(new IntPtr(lhFileMap));
					if (lhView != IntPtr.Zero) ApiHelper.UnmapViewOfFile(lhView);
				}

				//Don't attempt to read anything if size is zero
				if (lnDataSize != 0)
				{
					//Access all memory mapped integers and place into byte array
					strKey = GetFileMappingName(lcKey);
					// The handle from the first open was closed in the finally above, so the map
					// is opened again by name before the full view is mapped.
					lhFileMap = ApiHelper.OpenFileMapping(4, 0, ref strKey);

					if (lhFileMap <= 0)
						throw new IOException("OpenFileMapping failed: " + ApiHelper.GetWin32ErrorMessage(Marshal.GetLastWin32Error()));
					
					try
					{
						// Maps prefix and payload together; for a stored length of 2500 the view
						// is 2504 bytes long.
						lhView = ApiHelper.MapViewOfFile(lhFileMap, 4, 0, 0, lnDataSize + 4);

						if (lhView == IntPtr.Zero) 
						{
							int laRtn = Marshal.GetLastWin32Error();
							throw new IOException(laRtn.ToString());
						}
					
						//create a byte array, set its size, and copy it directly from the file map	
						lcByteArray = new byte[lnDataSize + 1];
						// Skips the 4-byte prefix and copies exactly lnDataSize bytes into the
						// array; the array is one byte longer, and its last byte stays 0.
						Marshal.Copy(new IntPtr(lhView.ToInt64() + 4), lcByteArray, 0, lnDataSize);
					
						//Create memory stream so we can pass bytes to our deserialization engine
						objMemStream = new MemoryStream(lcByteArray);
						// BinaryFormatter reads from the start of the stream and consumes only the
						// bytes of the serialized graph.
						objMemStream.Seek (0, SeekOrigin.Begin);
			
						//Instantiate binary formatter class
						objBinaryFormatter = new BinaryFormatter();
					
						//De-Serialize the bytes read from the memory map into our return value
						lcReturnData = objBinaryFormatter.Deserialize(objMemStream);
					}
					finally
					{
						//Clean up objects	
						ApiHelper.CloseHandle(new IntPtr(lhFileMap));
						if (lhView != IntPtr.Zero) ApiHelper.UnmapViewOfFile(lhView);
					}
				}
			}
			finally
			{
				if (objMutex != null) 
				{
					objMutex.Release();
					objMutex.Close();
				}
	
			}

			// Stays null when the stored length was 0, because the read step is skipped.
			return lcReturnData;
		}

		/// <summary>
		/// Closes the map handle this instance created for lcKey and forgets it. The key is not
		/// validated, and a key that this instance never assigned changes nothing, though the mutex
		/// is still taken and released.
		/// </summary>
		public void Remove(string lcKey)
		{
			int lhFileMap;
			Mutex objMutex	 = null;

			//Create a mutex associated with this key
			objMutex		 = new Mutex(GetMutexHandleName(lcKey));
			
			//put a lock around all access to the file mapping  
			try
			{
				objMutex.Wait();
				string strKey = GetFileMappingName(lcKey);
			
				if (m_objCache.ContainsKey(strKey) == true)
				{
					// Converts the boxed value stored in the hashtable back to the int handle.
					lhFileMap = Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(m_objCache[strKey]);

					//Close file mapping
					ApiHelper.CloseHandle(new IntPtr(lhFileMap));

					//Remove key from hashtable
					m_objCache.Remove(strKey);
				}

			}
			finally
			{
				objMutex.Release();
				objMutex.Close();
			}
	
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool lcDisposing)
		{
			lock(this)
			{
				if (lcDisposing)
				{
					if (m_objCache != null)
					{
						if (m_objCache.Count > 0)
						{
							// The keys are copied to an array first because Remove deletes entries
							// from the hashtable being iterated.
							String[] objKeys = new String[m_objCache.Count];;
							int i;
							m_objCache.Keys.CopyTo(objKeys, 0);

							for (i = 0; i <= objKeys.GetUpperBound(0); i++)
							Remove(objKeys[i]);
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds the map name from the cache name, a fixed infix and the key; cache name "Orders"
		/// and key "42" give "Ordersmmf_42".
		/// </summary>
		private string GetFileMappingName(string lcKey)
		{
			return m_strCacheName + "mmf_" + lcKey;
		}
		
		/// <summary>
		/// Uses a different infix from GetFileMappingName, so the mutex and the map for the same
		/// key never share a kernel object name; "Orders" and "42" give "Ordersmutex_42".
		/// </summary>
		private string GetMutexHandleName(string lcKey)
		{
			return m_strCacheName + "mutex_"  + lcKey;
		}

		/// <summary>
		/// The COM dispatch interface; the DispIds give late-bound callers fixed numbers for each
		/// method.
		/// </summary>
		[GuidAttribute("54C8EC09-5C7B-4dd7-843A-7B637E57A915")]
		public interface _MMCServer
		{
			[DispId(1)] 
			void Initialize(string lcCacheName);
			[DispId(2)] 
			void Assign(string lcKey, object lcData);
			[DispId(3)] 
			object Contents(string lcKey);
			[DispId(4)] 
			void Remove(string lcKey);
			[DispId(5)] 
			void Dispose();
		}
	}

}
