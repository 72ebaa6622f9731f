/*
 * Stand-in for the modem-control lines (DTR, RTS, ...) of a serial port, for a pseudo-terminal,
 * which has none. Mono's SerialPort.Open sets DTR and RTS, and on a pseudo-terminal the kernel
 * answers those ioctls with ENOTTY, so Open fails. Loaded with LD_PRELOAD into the program when
 * it runs on the socat pseudo-terminal of the device stand-in, it keeps the line states per file
 * descriptor where the kernel refuses them. Every other ioctl goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[4096];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    int *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, int *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && fd >= 0 && fd < 4096) {
        switch (request) {
        case TIOCMGET: *arg = lines[fd]; return 0;
        case TIOCMSET: lines[fd] = *arg; return 0;
        case TIOCMBIS: lines[fd] |= *arg; return 0;
        case TIOCMBIC: lines[fd] &= ~*arg; return 0;
        }
    }
    return result;
}
