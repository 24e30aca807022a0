/* Serial-port stand-in: lets Mono's SerialPort open a pseudo-terminal (the virtual serial line that
 * stands in for a PC port with a field module on it). Mono sets DTR/RTS with the modem-line ioctls,
 * which a Linux pty refuses; loaded with LD_PRELOAD, this answers success for just those requests
 * when the real call fails with ENOTTY/EINVAL. A pty also keeps 8 data bits without parity, and
 * glibc's tcsetattr then reports EINVAL although it applied the rest: that case is a success too.
 * Desktop opener stand-in: Debian's Mono 6.8 opens a document (Process.Start of a user manual) by
 * running it, and does not fall back to xdg-open; for a PDF file without any execute bit, access()
 * with X_OK answers success and execve() of it runs "xdg-open <file>" instead.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return rc;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    const tcflag_t pty = CSIZE | PARENB | CREAD;
    struct termios now;
    int rc;

    if (!real)
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    rc = real(fd, action, t);
    if (rc == -1 && errno == EINVAL && tcgetattr(fd, &now) == 0 && (now.c_cflag & ~pty) == (t->c_cflag & ~pty))
        return 0;
    return rc;
}

static int is_document(const char *path)
{
    struct stat st;
    size_t n = strlen(path);

    return n > 4 && strcmp(path + n - 4, ".pdf") == 0 && stat(path, &st) == 0 && S_ISREG(st.st_mode) &&
        (st.st_mode & (S_IXUSR | S_IXGRP | S_IXOTH)) == 0;
}

int access(const char *path, int mode)
{
    static int (*real)(const char *, int);

    if (!real)
        real = (int (*)(const char *, int))dlsym(RTLD_NEXT, "access");
    if (mode == X_OK && is_document(path))
        return 0;
    return real(path, mode);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    static int (*real)(const char *, char *const[], char *const[]);
    char *const opener[] = { "xdg-open", (char *)path, NULL };

    if (!real)
        real = (int (*)(const char *, char *const[], char *const[]))dlsym(RTLD_NEXT, "execve");
    if (is_document(path))
        return execvpe("xdg-open", opener, envp);
    return real(path, argv, envp);
}
