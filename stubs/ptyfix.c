/*
 * Stand-in for the programming cable's modem lines, loaded with LD_PRELOAD under Mono.
 * Mono's SerialPort.Open sets DTR and RTS through TIOCMGET/TIOCMSET, which a pseudo-terminal
 * refuses with ENOTTY; where the real call fails so, this keeps the lines itself and succeeds.
 * Build: gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

static int modemLines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*realIoctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (realIoctl == NULL)
    {
        realIoctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    int result = realIoctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && request == TIOCMGET)
    {
        *(int *)arg = modemLines;
        return 0;
    }
    if (result == -1 && errno == ENOTTY && request == TIOCMSET)
    {
        modemLines = *(int *)arg;
        return 0;
    }
    return result;
}
