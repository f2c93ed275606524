/*
 * Stand-in for the modem-control lines (DTR, RTS, CTS, DSR, DCD) of a real serial port.
 *
 * The till's devices (receipt printer, cash drawer, customer display, scale) are driven through
 * System.IO.Ports. Mono's SerialPort.Open sets DTR and RTS with the TIOCMGET/TIOCMSET ioctls, which
 * a Linux pseudo-terminal refuses with ENOTTY, so no port opens on a pty. Loaded with LD_PRELOAD,
 * this library answers those four ioctls on a terminal that has no such lines as a port whose lines
 * are all up; every other call goes to the real ioctl unchanged.
 *
 * Build: gcc -shared -fPIC -O2 -o libseriallines.so seriallines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY && isatty(fd)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return ret;
}
