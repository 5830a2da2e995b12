// Stand-in of a Thermal printer's serial line: a pseudo-terminal pair made through libc, with a
// symlink that names the slave end as the driver's serial port.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace DrukarkaThermal
{
    internal sealed class Pty
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int unlink(string path);

        private readonly int master;
        private readonly int slave;

        public string Slave { get; }

        /// <summary>
        /// Opens the pair, puts the slave end in raw mode and keeps it open, so reading the master
        /// waits for data instead of failing while the driver has the port closed.
        /// </summary>
        public Pty(string link)
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new InvalidOperationException("posix_openpt: " + Marshal.GetLastWin32Error());
            Slave = Marshal.PtrToStringAnsi(ptsname(master));
            slave = open(Slave, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            unlink(link);
            if (symlink(Slave, link) != 0)
                throw new InvalidOperationException("symlink " + link + ": " + Marshal.GetLastWin32Error());
        }

        public int Read(byte[] buf)
        {
            while (true)
            {
                int n = (int)read(master, buf, (IntPtr)buf.Length);
                if (n > 0)
                    return n;
                Thread.Sleep(20);
            }
        }

        public void Write(byte[] buf)
        {
            write(master, buf, (IntPtr)buf.Length);
        }
    }
}
