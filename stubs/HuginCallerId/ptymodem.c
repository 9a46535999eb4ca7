/* Stand-in for the modem signals of a serial line (DTR, RTS, CTS, DSR, CD) where the "serial
 * port" is a pseudo-terminal: a pty has no modem lines, so the kernel refuses TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC with ENOTTY, and Mono's SerialPort.Open, which sets the RTS line through
 * them, fails ("Inappropriate ioctl for device"). Preloaded (LD_PRELOAD=libptymodem.so), it
 * answers these four requests for a pty only, from one word of lines kept for the process: the
 * device's lines (CTS, DSR, CD) are up, DTR and RTS are what the program last set. Every other
 * call, and every other device, goes to the C library's ioctl. Built by .ci/run. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;

/* The slave side of a pty (majors 136-143, Unix98 ptys). */
static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;
    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = next(fd, request, arg);
    if (result == 0 || errno != ENOTTY || !is_pty(fd))
        return result;
    switch (request) {
    case TIOCMGET: *(int *)arg = lines; return 0;
    case TIOCMSET: lines = *(int *)arg; return 0;
    case TIOCMBIS: lines |= *(int *)arg; return 0;
    case TIOCMBIC: lines &= ~*(int *)arg; return 0;
    }
    return result;
}
