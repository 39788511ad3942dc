/* Stand-in for a serial line's modem signals, loaded with LD_PRELOAD under Mono.
 * A pseudo-terminal has no DTR/RTS lines and refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * (ENOTTY or EINVAL), so Mono's SerialPort.Open fails on it. Here those four requests answer
 * success when the real call refuses them, TIOCMGET reporting no lines set; all else is real. */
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
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
