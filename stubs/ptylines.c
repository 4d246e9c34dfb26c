/*
 * Stand-in for a serial port's modem control lines (DTR, RTS), for the loopback plug that
 * loopback.sh makes from a pseudo-terminal. Loaded with LD_PRELOAD.
 *
 * Linux pseudo-terminals refuse TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC with ENOTTY, and
 * Mono's SerialPort.Open then fails. When the real call fails so, this answers it from its own
 * line state, and appends each line change as "DTR=d RTS=r" to the file named by the
 * environment variable PTY_LINES_LOG, when set.
 *
 * They keep no parity either, and glibc's tcsetattr can then fail with EINVAL, so opening a
 * port with parity (again) would fail. On a terminal that failure is taken as done, as a
 * serial port would take the setting.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int lines = 0;

static void log_lines(void)
{
	const char *path = getenv("PTY_LINES_LOG");
	FILE *f;
	if (path == NULL || (f = fopen(path, "a")) == NULL)
		return;
	fprintf(f, "DTR=%d RTS=%d\n", (lines & TIOCM_DTR) ? 1 : 0, (lines & TIOCM_RTS) ? 1 : 0);
	fclose(f);
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int result;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (real_ioctl == NULL)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result != -1 || errno != ENOTTY)
		return result;
	switch (request) {
	case TIOCMGET:
		*(int *)arg = lines;
		return 0;
	case TIOCMSET:
		lines = *(int *)arg;
		break;
	case TIOCMBIS:
		lines |= *(int *)arg;
		break;
	case TIOCMBIC:
		lines &= ~*(int *)arg;
		break;
	default:
		return result;
	}
	log_lines();
	return 0;
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
	static int (*real_tcsetattr)(int, int, const struct termios *);
	int result;

	if (real_tcsetattr == NULL)
		real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
	result = real_tcsetattr(fd, actions, t);
	if (result == -1 && errno == EINVAL && isatty(fd))
		return 0;
	return result;
}
