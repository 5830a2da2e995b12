/* Stand-in of a serial port's modem lines on a pseudo-terminal, loaded with LD_PRELOAD.
   Mono's SerialPort reads and sets the modem lines (TIOCMGET, TIOCMSET) when it opens a port;
   a pseudo-terminal has none and refuses both, so Open fails. Where the device refuses them,
   this keeps the lines' state itself; every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL))
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = lines;
            return 0;
        }
        if (request == TIOCMSET)
        {
            lines = *(int *)arg;
            return 0;
        }
    }
    return result;
}
