// Stand-in for dog_API, the program's wrapper of the USB licence dongle's driver (et_* token
// API). The dongle is a device this machine lacks, and the call is a licence check: the stand-in
// always refuses, as an absent token does.
using System;

namespace NORRORIO.API
{
    static class dog_API
    {
        /// <summary>Result for "no token found"; any non-zero result is a failure.</summary>
        public const uint ET_E_NO_TOKEN = 0xF0000001;

        public static uint et_OpenToken(ref IntPtr handle, byte[] pid, int index)
        {
            handle = IntPtr.Zero;
            return ET_E_NO_TOKEN;
        }
    }
}
