/*
 * Part of the serial-line stand-in (stubs/): an LD_PRELOAD library for the mono process that
 * opens a pty as its serial port (a socat pty pair stands in for the serial line). It is no
 * driver; it only lets Mono 6.8's SerialPort open a pty on current kernels:
 * - the modem-line ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) and TIOCGSERIAL/TIOCSSERIAL, which
 *   the kernel answers with ENOTTY on a pty, succeed (the lines read as all up);
 * - tcsetattr's EINVAL on a pty (a pty forces 8 data bits and no parity) counts as success.
 * Every other call, and every call on another kind of file, goes to the C library as it is.
 * Build: gcc -shared -fPIC -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <linux/serial.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

/* Unix98 pty ends: the slaves have majors 136 to 143, the master multiplexer is 5:2. */
static int isPty(int _fd) {
    struct stat st;
    if (0 != fstat(_fd, &st) || !S_ISCHR(st.st_mode)) {
        return 0;
    }
    unsigned int major = major(st.st_rdev);
    return (136 <= major && major <= 143) || (5 == major && 2 == minor(st.st_rdev));
}

int ioctl(int _fd, unsigned long _request, ...) {
    static int (*realIoctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, _request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (NULL == realIoctl) {
        realIoctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    if (isPty(_fd)) {
        switch (_request) {
        case TIOCMGET:
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        case TIOCGSERIAL:
            memset(arg, 0, sizeof(struct serial_struct));
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
        case TIOCSSERIAL:
            return 0;
        }
    }
    return realIoctl(_fd, _request, arg);
}

int tcsetattr(int _fd, int _action, const struct termios *_termios) {
    static int (*realTcsetattr)(int, int, const struct termios *);
    if (NULL == realTcsetattr) {
        realTcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    }
    int result = realTcsetattr(_fd, _action, _termios);
    if (0 != result && EINVAL == errno && isPty(_fd)) {
        return 0;
    }
    return result;
}
