/*
 * Stands in for the serial line features that a real RS-485 adapter has and a pseudo-terminal
 * lacks, so that mono's SerialPort works on the pty end of the stand-in bus (socat + FlexDevice).
 * Preloaded into mono (LD_PRELOAD); on a real adapter it is not used.
 *
 * 1. Control lines: SerialPort sets RTS/DTR on open and reads CTS/DSR/CD; on a pty these ioctls
 *    fail with ENOTTY ("Inappropriate ioctl for device"). Here TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 *    succeed when they fail that way (TIOCMGET reports no line set).
 * 2. Parity and data bits: a pty keeps no parity and always 8 data bits, and glibc's tcsetattr
 *    then reports EINVAL when the kernel dropped PARENB/CS7 and the settings did not otherwise
 *    change (e.g. opening 8E1 after 8N1), which SerialPort.Open throws as IOException
 *    "Invalid argument". Here tcsetattr succeeds when, on a device without control lines, the
 *    settings in force differ from the wanted ones only in those bits.
 * Everything else goes through unchanged.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);
typedef int (*tcsetattr_fn)(int, int, const struct termios *);

static ioctl_fn real_ioctl;
static tcsetattr_fn real_tcsetattr;

static int is_modem_request(unsigned long request)
{
    return request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC;
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
    {
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);
    if (result == -1 && is_modem_request(request) && (errno == ENOTTY || errno == EINVAL))
    {
        if (request == TIOCMGET && arg)
        {
            *(int *)arg = 0;
        }
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int optional_actions, const struct termios *wanted)
{
    struct termios now;
    int lines;
    int saved_errno;
    int result;
    tcflag_t ignored = CSIZE | PARENB | PARODD;

    if (!real_ioctl)
    {
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    }
    if (!real_tcsetattr)
    {
        real_tcsetattr = (tcsetattr_fn)dlsym(RTLD_NEXT, "tcsetattr");
    }
    result = real_tcsetattr(fd, optional_actions, wanted);
    if (result == -1 && errno == EINVAL && wanted)
    {
        saved_errno = errno;
        if (real_ioctl(fd, TIOCMGET, &lines) == -1 && errno == ENOTTY
            && tcgetattr(fd, &now) == 0
            && (now.c_cflag & ~ignored) == (wanted->c_cflag & ~ignored)
            && now.c_iflag == wanted->c_iflag
            && now.c_oflag == wanted->c_oflag
            && now.c_lflag == wanted->c_lflag
            && cfgetispeed(&now) == cfgetispeed(wanted)
            && cfgetospeed(&now) == cfgetospeed(wanted))
        {
            return 0;
        }
        errno = saved_errno;
    }
    return result;
}
