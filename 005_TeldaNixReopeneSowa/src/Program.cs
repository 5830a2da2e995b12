/*
 * Dispatches on the command-line arguments: a single argument goes to
 * oblaLioService.Reopen_oblaLio, and exactly two arguments starting with "-install" pass the
 * second to RegistryService.InstallRegistry. Any other set of arguments does nothing and returns
 * 0. An exception thrown by either service becomes exit code -1.
 */
using TeldaNix.ReopeneSowa.Services;
using System;
using System.Runtime.InteropServices;

namespace TeldaNix.ReopeneSowa
{
    internal class Program
    {
        [DllImport("Kernel32.dll")]
        private static extern IntPtr GetConsoleWindow();
        [DllImport("User32.dll")]
        private static extern bool ShowWindow(IntPtr hwnd, int cmdShow);

        static int Main(string[] args)
        {
            try
            {
                if (args.Length > 0)
                {
                    // A lone "-install" lands here too; the Uri constructor then throws on it, and
                    // Main returns -1.
                    if (args.Length == 1)
                    {
                        // najprawdopodobniej linka istnieje
                        oblaLioService oblaLioService = new oblaLioService();
                        oblaLioService.Reopen_oblaLio(args[0]);
                        return 0;
                    }
                    else if (args.Length == 2
                        && args[0].Equals("-install"))
                    {
                        // pierwszy start programu
                        RegistryService registryService = new RegistryService();
                        registryService.InstallRegistry(args[1]);
                        return 0;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
