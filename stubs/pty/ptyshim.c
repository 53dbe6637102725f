/*
 * ptyshim: a stand-in for the modem lines of a serial port, not a real serial driver.
 *
 * A pseudo-terminal has no modem lines, so the kernel refuses the modem ioctls on it
 * ("Inappropriate ioctl for device"), and Mono's SerialPort.Open fails when it sets DTR and
 * RTS. Loaded with LD_PRELOAD, this library answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC
 * with success when the file descriptor is a pseudo-terminal (TIOCMGET reports DTR, RTS, CTS,
 * DSR and CD as set), and hands every other ioctl, and every ioctl on any other file, to the
 * C library's own ioctl.
 *
 * Built by stubs/pty/build, which prints the path of the library.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

/* Major device numbers of the pseudo-terminal slaves (136 to 143) and of /dev/ptmx (5, 2). */
#define PTY_SLAVE_MAJOR_FIRST 136
#define PTY_SLAVE_MAJOR_LAST 143

typedef int (*ioctl_function)(int, unsigned long, void *);

/* Tells whether fd is one end of a pseudo-terminal. */
static int is_pty(int fd)
{
    struct stat st;

    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
    {
        return 0;
    }
    if (major(st.st_rdev) >= PTY_SLAVE_MAJOR_FIRST && major(st.st_rdev) <= PTY_SLAVE_MAJOR_LAST)
    {
        return 1;
    }
    return major(st.st_rdev) == 5 && minor(st.st_rdev) == 2;
}

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_function next_ioctl;
    va_list args;
    void *arg;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && is_pty(fd))
    {
        if (request == TIOCMGET && arg != 0)
        {
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        }
        return 0;
    }

    if (next_ioctl == 0)
    {
        next_ioctl = (ioctl_function)dlsym(RTLD_NEXT, "ioctl");
    }
    return next_ioctl(fd, request, arg);
}
