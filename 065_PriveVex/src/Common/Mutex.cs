/*
 * Wraps a named Win32 mutex so MMCServer can lock one cache key across processes. The constructor
 * only stores the name; Wait creates or opens the kernel mutex and blocks until this thread owns
 * it, and Release gives up ownership and closes the handle. The expected order is construct, Wait,
 * Release, then Close. Because the object is named, every instance with the same name in any
 * process shares one kernel mutex.
 */
namespace PriveVex.Common{
	using System;
	using System.Security;
	using System.Security.Principal;
	using System.Runtime.InteropServices;

	/// <summary>
	///  Summary description for PriveVex.Common.Mutex.
	/// </summary>
	internal sealed	class Mutex : IDisposable
	{
		private int mMutex;
		private string mName;

		/// <summary>
		/// No kernel object exists until Wait runs, so constructing an instance cannot fail on a
		/// Win32 call.
		/// </summary>
		public Mutex(string lcName)
		{
			mMutex = 0;
			mName  = "";
			mName = lcName;
		}

		/// <summary>
		/// CreateMutex opens the existing kernel mutex when one with this name already exists, so
		/// all instances using a name lock the same object.
		/// </summary>
		private void Create()
		{
			ApiHelper.SECURITY_ATTRIBUTES objSecAttrib;

			//No security descriptor is given, so the mutex gets the
			//default DACL of the current user's token
			objSecAttrib = new ApiHelper.SECURITY_ATTRIBUTES();
			objSecAttrib.nLength = Marshal.SizeOf(objSecAttrib);
			objSecAttrib.bInheritHandle = 0;
			objSecAttrib.lpSecurityDescriptor = 0;

			// Passing 0 for the initial owner means the handle is only opened here, and ownership
			// is taken later by the wait in Wait.
			mMutex = ApiHelper.CreateMutex(ref objSecAttrib, 0, ref mName);
			if (mMutex == 0)
			{
				throw new Exception("CreateMutex failed: " + Marshal.GetLastWin32Error());
			}
		}

		/// <summary>
		/// Opens the mutex, then blocks with no time limit. Any result other than WAIT_OBJECT_0 is
		/// turned into an exception, including the abandoned case where a previous owner ended
		/// without releasing the mutex.
		/// </summary>
		public void Wait()
		{
			Create();
			int intResult = ApiHelper.WaitForSingleObject(mMutex, ApiHelper.INFINITE);

			switch(intResult)
			{
				case ApiHelper.WAIT_OBJECT_0:
					break;
				case ApiHelper.WAIT_TIMEOUT:
					throw new Exception("Timed out waiting for mutex-ownership.");
				case ApiHelper.WAIT_ABANDONED:
					throw new Exception("WAIT_ABANDONED returned by WaitForSingleObject");
				default:
					throw new Exception("Unexpected result returned by WaitForSingleObject");
			}
		}

		/// <summary>
		/// Does nothing when no handle is held, so a second call, or a call without Wait, is
		/// harmless. When ReleaseMutex fails the exception is thrown before the handle is closed.
		/// </summary>
		public void Release()
		{
			if (mMutex != 0)
			{
				if (ApiHelper.ReleaseMutex(mMutex) == 0)
					throw new Exception("ReleaseMutex failed: " + Marshal.GetLastWin32Error());

				ApiHelper.CloseHandle(new IntPtr(mMutex));
				mMutex = 0;
			}
		}

		/// <summary>
		/// Closes a handle that is still held but does not release ownership; Release is the call
		/// that gives the mutex back.
		/// </summary>
		private void Dispose(bool lcDisposing)
		{
			lock (this)
			{
				if (mMutex != 0)
				{
					ApiHelper.CloseHandle(new IntPtr(mMutex));
					mMutex = 0;
				}
			}
		}
		#region IDisposable Members

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(true);
		}
		/// <summary>
		/// Same as Dispose; after Release it finds no handle and does nothing.
		/// </summary>
		public void Close()
		{
			Dispose();
		}

		#endregion
	}
}
