/*
 * Stand-in for the serial printer's port: loaded with LD_PRELOAD in front of a pseudo-terminal
 * made by socat. A pty refuses with ENOTTY the modem-control ioctls (TIOCMGET/TIOCMSET, and
 * TIOCMBIS/TIOCMBIC) that Mono's SerialPort.Open uses for DTR/RTS; this lets those succeed, with
 * no line set for TIOCMGET, and leaves every other call as the real ioctl answers it.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    void *arg;
    int r;
    va_list ap;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
