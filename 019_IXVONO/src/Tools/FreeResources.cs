/*
 * Forces a full garbage collection and waits for pending finalizers. On Windows NT platforms it
 * then calls SetProcessWorkingSetSize with -1 for both sizes, which asks Windows to trim the
 * process working set.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace IXVONO.Tools
{
    public static class FreeResources
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
        }
    }
}
