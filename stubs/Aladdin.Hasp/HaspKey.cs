// Stand-in for Aladdin.Hasp.HaspKey of the Aladdin HASP4 .NET API, the dongle driver call.
// No key is plugged in here and no NetHASP licence manager answers: every service reports
// "not found", reads fail, and a login is never granted.
using System;
using System.Runtime.InteropServices;

namespace Aladdin.Hasp
{
    public static class HaspKey
    {
        /// <summary>Local key not found (HASPERR_HASP_NOT_FOUND).</summary>
        private const int LocalKeyNotFound = -3;

        /// <summary>NetHASP key not connected to a licence manager (HASPERR_NH_HASPNOTFOUND).</summary>
        private const int NetKeyNotFound = 129;

        private static int lastNetStatus = NetKeyNotFound;

        /// <summary>
        /// Runs one driver service. The results come back in the boxed int arguments par1..par4,
        /// which the driver overwrites in place (the callers read them after the call).
        /// </summary>
        public static void Hasp(HaspService service, int seed, int lptNum, int passw1, int passw2,
                                object par1, object par2, object par3, object par4)
        {
            switch (service)
            {
                case HaspService.InitDevice:
                    // No key found, on no port.
                    Store(par1, 0);
                    Store(par3, 0);
                    break;
                case HaspService.MemSize:
                    // No memory, no key kind, no port.
                    Store(par1, 0);
                    Store(par2, 0);
                    Store(par3, 0);
                    break;
                case HaspService.ReadWord:
                    Store(par2, 0);
                    Store(par3, LocalKeyNotFound);
                    break;
                case HaspService.NH_Read:
                    Store(par2, 0);
                    Store(par3, NetKeyNotFound);
                    lastNetStatus = NetKeyNotFound;
                    break;
                case HaspService.Login:
                case HaspService.Logout:
                    lastNetStatus = NetKeyNotFound;
                    break;
                case HaspService.HaspStatus:
                    Store(par1, lastNetStatus);
                    break;
            }
        }

        /// <summary>Writes value into a boxed int in place; anything else is left alone.</summary>
        private static void Store(object box, int value)
        {
            if (!(box is int))
                return;
            GCHandle handle = GCHandle.Alloc(box, GCHandleType.Pinned);
            try
            {
                Marshal.WriteInt32(handle.AddrOfPinnedObject(), value);
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
