/*
 * Stand-in for the modem-control lines of a serial port (LD_PRELOAD library).
 * A pseudo-terminal has no DTR/RTS/CTS lines, so the kernel refuses TIOCMGET, TIOCMSET, TIOCMBIS
 * and TIOCMBIC on it, and Mono's SerialPort.Open fails. Where a terminal refuses one of them, this
 * library keeps the line states itself (one set per descriptor) and reports success.
 * Build: cc -shared -fPIC -o libmodemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 1024

static int lines[MAX_FDS];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int result;
    int *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == 0 || fd < 0 || fd >= MAX_FDS || !isatty(fd))
        return result;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return result;

    bits = (int *)arg;
    switch (request)
    {
    case TIOCMGET:
        *bits = lines[fd];
        break;
    case TIOCMSET:
        lines[fd] = *bits;
        break;
    case TIOCMBIS:
        lines[fd] |= *bits;
        break;
    case TIOCMBIC:
        lines[fd] &= ~*bits;
        break;
    }
    errno = 0;
    return 0;
}
