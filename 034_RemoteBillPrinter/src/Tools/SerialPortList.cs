/*
 * Lists serial ports by asking Windows for all MS-DOS device names through QueryDosDevice and
 * keeping only names of the form COM plus an integer. The unmanaged buffer starts at 100 bytes and
 * grows tenfold while the call reports ERROR_INSUFFICIENT_BUFFER (100, 1000, 10000 …). It is freed
 * after every attempt.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Tools
{
    public class SerialPortList
    {
        public const int ERROR_INSUFFICIENT_BUFFER = 122;

        /// <summary>
        /// With a null device name, the call fills the buffer with every device name, separated by
        /// nulls, and returns the count of characters stored, or 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern uint QueryDosDevice(string lpDeviceName, IntPtr lpTargetPath, uint ucchMax);

        [DllImport("kernel32.dll")]
        public static extern uint GetLastError();

        public static string[] GetPortNames()
        {
            List<string> devices = null;
            int charsReturned = 0;
            int bufferSize = 100;
            IntPtr lpTargetPath = default(IntPtr);

            while (charsReturned == 0)
            {
                lpTargetPath = Marshal.AllocHGlobal(bufferSize);
                if (lpTargetPath != IntPtr.Zero)
                {
                    try
                    {
                        charsReturned = Convert.ToInt32(
                            QueryDosDevice(null, lpTargetPath, Convert.ToUInt32(bufferSize)));
                        if (charsReturned != 0)
                        {
                            // The length includes the terminating nulls, so Split yields empty
                            // entries; the COM filter drops them.
                            string result = Marshal.PtrToStringAnsi(lpTargetPath, charsReturned);
                            devices = new List<string>(result.Split('\0'));
                            break;
                        }
                        else
                        {
                            if (GetLastError() == ERROR_INSUFFICIENT_BUFFER)
                            {
                                bufferSize *= 10;
                                continue;
                            }
                            else
                            {
                                throw new System.ComponentModel.Win32Exception(Convert.ToInt32(GetLastError()));
                            }
                        }
                    }
                    finally
                    {
                        // The finally block runs on the `continue` path too, so every undersized
                        // buffer is freed before a larger one is allocated.
                        Marshal.FreeHGlobal(lpTargetPath);
                    }
                }
                else
                {
                    throw new OutOfMemoryException();
                }
            }

            // Examples: "COM4" and "com10" are kept (the prefix is compared after ToUpper, and the
            // name is returned as stored); "COM" is too short; "COMX" fails TryParse.
            return devices.FindAll(name => {
                if (name.Length > 3 && name.Substring(0, 3).ToUpper() == "COM")
                {
                    int number = 0;
                    if (int.TryParse(name.Substring(3), out number))
                    {
                        return true;
                    }
                }
                return false;
                }).ToArray();
        }
    }
}
