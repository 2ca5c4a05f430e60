/*
 * Part of the serial radar stand-in (radar.sh): preloaded (LD_PRELOAD=libptyshim.so) only when
 * the program runs against it. A pseudo-terminal has no modem lines and no serial driver, so the
 * ioctls that Mono's SerialPort.Open makes for them fail there; this makes those succeed.
 * Every other call, and every call that works, is left as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real(fd, request, arg);
    if (result < 0 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS
                       || request == TIOCMBIC || request == TIOCGSERIAL || request == TIOCSSERIAL)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
