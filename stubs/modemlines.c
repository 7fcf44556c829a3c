/*
 * Teil des Cube-Stand-ins (stubs/), kein Treiber: Linux-Pseudo-Terminals kennen keine Modemleitungen.
 * Monos SerialPort.Open() setzt sie aber (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) und scheitert am
 * Pseudo-Terminal des Stand-ins mit "Inappropriate ioctl for device".
 * Mit LD_PRELOAD geladen lässt diese Bibliothek genau diese vier Anfragen gelingen, wie an einem echten UART;
 * jeder andere Aufruf geht unverändert durch.
 * Bauen: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int leitungen = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long anfrage, ...)
{
    static int (*echt)(int, unsigned long, ...);
    va_list argumente;
    va_start(argumente, anfrage);
    void *wert = va_arg(argumente, void *);
    va_end(argumente);
    if (!echt)
        echt = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int ergebnis = echt(fd, anfrage, wert);
    if (ergebnis == -1 && errno == ENOTTY) {
        switch (anfrage) {
        case TIOCMGET: *(int *)wert = leitungen; return 0;
        case TIOCMSET: leitungen = *(int *)wert; return 0;
        case TIOCMBIS: leitungen |= *(int *)wert; return 0;
        case TIOCMBIC: leitungen &= ~*(int *)wert; return 0;
        }
    }
    return ergebnis;
}
