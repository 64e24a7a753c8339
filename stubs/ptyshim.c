/*
 * Stand-in for the modem-control lines of a real serial device.
 *
 * Built as an LD_PRELOAD library. Mono's SerialPort.Open() always sets DTR and RTS through the
 * modem-control ioctls, which a pseudo-terminal refuses with ENOTTY. Where the real call fails
 * that way for one of those four requests, this reports success (TIOCMGET: no lines set).
 * Every other call, and every other result, is passed on unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
