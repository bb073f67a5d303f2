/* Stand-in for the robot's serial line (see README): loaded with LD_PRELOAD, it answers the
 * modem-line requests TIOCMGET and TIOCMSET for pseudo-terminals, which refuse them, so that
 * Mono's SerialPort can open the socat pty at /dev/ttyUSB0. Every other call is passed on. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int line_state = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

static int is_pty(int fd)
{
    struct stat st;
    /* 136-143: Unix98 pseudo-terminal slaves (/dev/pts/N) */
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);

    if ((request == TIOCMGET || request == TIOCMSET) && is_pty(fd)) {
        if (request == TIOCMGET)
            *(int *)arg = line_state;
        else
            line_state = *(int *)arg;
        return 0;
    }
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
