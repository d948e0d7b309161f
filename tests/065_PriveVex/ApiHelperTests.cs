using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PriveVex.Common;
using Xunit;

namespace Tests.PriveVex065
{
	public class ApiHelperTests
	{
		[Fact]
		public void VarPtr_KeepsTheObjectPinnedWhileItsAddressIsInUse()
		{
			MethodInfo varPtr = typeof(IniManager).Assembly.GetType("PriveVex.Common.ApiHelper")
				.GetMethod("VarPtr", BindingFlags.Static | BindingFlags.NonPublic);
			byte[] data = { 1, 2, 3, 4 };
			object[] args = { data, null };
			IntPtr address = (IntPtr)varPtr.Invoke(null, args);
			GCHandle handle = (GCHandle)args[1];
			try
			{
				// The address is still the array's after a collection, and reads its bytes.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Assert.True(handle.IsAllocated);
				Assert.Equal(handle.AddrOfPinnedObject(), address);
				Assert.Equal(3, Marshal.ReadByte(address, 2));
			}
			finally
			{
				handle.Free();
			}
		}
	}
}
