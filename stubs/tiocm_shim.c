/* Part of the relay board stand-in (stubs/), loaded with LD_PRELOAD into Mono.
 * Mono's SerialPort.Open sets the DTR and RTS lines, and a pseudo-terminal refuses those
 * ioctls. Where libc refuses TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC, this answers success;
 * every other ioctl is libc's own. Build: gcc -shared -fPIC -o tiocm_shim.so tiocm_shim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*libc_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!libc_ioctl)
        libc_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = libc_ioctl(fd, request, arg);
    if (result != 0 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
