/* Stand-in for the modem lines of a real serial port, for running SerialPort on a pseudo-terminal
 * under Mono (LD_PRELOAD). A pty answers ENOTTY to the modem-line requests TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC, which Mono 6.8 takes as an error when it opens a port. When the real
 * ioctl fails so, those four succeed (TIOCMGET: no line set); every other call is left as it is. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
