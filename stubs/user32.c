/*
 * Stand-in for Win32's user32.dll (stubs/), built as libuser32.so. It is not the real user32: it
 * gives the program's [DllImport("user32.dll")] calls FindWindow, PostMessage and SendMessage
 * between Mono Windows Forms processes on one X display.
 *
 * - FindWindow(class, title): the top-level X window whose _NET_WM_NAME (or WM_NAME) is title;
 *   Mono's Form.Handle is that window's only child, which is returned. The class is ignored.
 * - PostMessage: an X ClientMessage of type _SWF_PostMessageAtom (l[0] hwnd, l[1] message,
 *   l[2] wParam, l[3] lParam), which Mono's Windows Forms hands to the window's WndProc.
 * - SendMessage(WM_COPYDATA): the COPYDATASTRUCT and its bytes are copied into a file under
 *   /dev/shm that every process loading this library maps at the same address, and WM_COPYDATA
 *   is posted with lParam pointing there. It returns at once, without waiting for the receiver.
 *   Other messages are only posted.
 * Strings come as UTF-8 (Mono's default marshalling on Linux). The library keeps its own X
 * connection, guarded by a lock, so any thread may call it.
 */
#define _GNU_SOURCE
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define WM_COPYDATA 0x004A
#define SHARED_PATH "/dev/shm/mpeventreceiver-user32"
#define SHARED_ADDRESS ((void *)0x30000000)
#define SLOT_SIZE (64 * 1024)
#define SLOT_COUNT 64
#define SHARED_SIZE (SLOT_SIZE * (SLOT_COUNT + 1)) /* a header slot with the counter, then the slots */

typedef struct {
    uintptr_t dwData;
    uint32_t cbData;
    void *lpData;
} COPYDATASTRUCT;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;
static char *shared;
static int xError;
static XErrorHandler previousHandler;

/* Maps the shared file when the library is loaded, so that a receiver can read what is sent to it. */
__attribute__((constructor)) static void mapShared(void) {
    int fd = open(SHARED_PATH, O_RDWR | O_CREAT, 0666);
    if (fd < 0) {
        return;
    }
    fchmod(fd, 0666);
    if (0 == ftruncate(fd, SHARED_SIZE)) {
        void *address = mmap(SHARED_ADDRESS, SHARED_SIZE, PROT_READ | PROT_WRITE, MAP_SHARED | MAP_FIXED_NOREPLACE, fd, 0);
        if (SHARED_ADDRESS == address) {
            shared = address;
        } else if (MAP_FAILED != address) {
            munmap(address, SHARED_SIZE);
        }
    }
    close(fd);
}

/* Errors on this library's own connection are noted; all others go on to the handler before it. */
static int onError(Display *_display, XErrorEvent *_event) {
    if (_display == display) {
        xError = 1;
        return 0;
    }
    return previousHandler ? previousHandler(_display, _event) : 0;
}

/* Called with the lock held: opens the connection and starts trapping its errors. */
static int begin(void) {
    if (NULL == display) {
        display = XOpenDisplay(NULL);
        if (NULL == display) {
            return 0;
        }
    }
    xError = 0;
    previousHandler = XSetErrorHandler(onError);
    return 1;
}

/* Called with the lock held: waits for the X server's answer and stops trapping. */
static int end(void) {
    XSync(display, False);
    XSetErrorHandler(previousHandler);
    return !xError;
}

static int hasTitle(Window _window, const char *_title) {
    Atom type;
    int format, same = 0;
    unsigned long count, after;
    unsigned char *name = NULL;
    if (Success == XGetWindowProperty(display, _window, XInternAtom(display, "_NET_WM_NAME", False), 0, 1024, False,
                                      XInternAtom(display, "UTF8_STRING", False), &type, &format, &count, &after, &name)
        && NULL != name) {
        same = 0 == strcmp((char *)name, _title);
        XFree(name);
        return same;
    }
    if (XFetchName(display, _window, (char **)&name) && NULL != name) {
        same = 0 == strcmp((char *)name, _title);
        XFree(name);
    }
    return same;
}

static Window onlyChild(Window _window) {
    Window root, parent, *children = NULL, found = _window;
    unsigned int count = 0;
    if (XQueryTree(display, _window, &root, &parent, &children, &count) && 1 == count) {
        found = children[0];
    }
    if (NULL != children) {
        XFree(children);
    }
    return found;
}

intptr_t FindWindow(const char *_className, const char *_windowName) {
    Window found = 0, root, parent, *children = NULL;
    unsigned int count = 0;
    (void)_className;
    if (NULL == _windowName) {
        return 0;
    }
    pthread_mutex_lock(&lock);
    if (begin()) {
        if (XQueryTree(display, DefaultRootWindow(display), &root, &parent, &children, &count)) {
            for (unsigned int i = 0; i < count && 0 == found; i++) {
                if (hasTitle(children[i], _windowName)) {
                    found = onlyChild(children[i]);
                }
            }
            if (NULL != children) {
                XFree(children);
            }
        }
        if (!end()) {
            found = 0; /* a window went away while it was looked at */
        }
    }
    pthread_mutex_unlock(&lock);
    return (intptr_t)found;
}

int PostMessage(intptr_t _hWnd, unsigned int _msg, intptr_t _wParam, intptr_t _lParam) {
    int sent = 0;
    pthread_mutex_lock(&lock);
    if (0 != _hWnd && begin()) {
        XEvent event;
        memset(&event, 0, sizeof(event));
        event.xclient.type = ClientMessage;
        event.xclient.window = (Window)_hWnd;
        event.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
        event.xclient.format = 32;
        event.xclient.data.l[0] = (long)_hWnd;
        event.xclient.data.l[1] = (long)_msg;
        event.xclient.data.l[2] = (long)_wParam;
        event.xclient.data.l[3] = (long)_lParam;
        XSendEvent(display, (Window)_hWnd, False, NoEventMask, &event);
        sent = end();
    }
    pthread_mutex_unlock(&lock);
    return sent;
}

intptr_t SendMessage(intptr_t _hWnd, unsigned int _msg, intptr_t _wParam, intptr_t _lParam) {
    const COPYDATASTRUCT *data = (const COPYDATASTRUCT *)_lParam;
    if (WM_COPYDATA != _msg) {
        PostMessage(_hWnd, _msg, _wParam, _lParam);
        return 0;
    }
    if (NULL == shared || NULL == data || data->cbData > SLOT_SIZE - sizeof(COPYDATASTRUCT)) {
        return 0;
    }
    /* Slots are used in turn, so a message is not overwritten before the next SLOT_COUNT - 1. */
    unsigned int slot = __atomic_fetch_add((unsigned int *)shared, 1, __ATOMIC_SEQ_CST) % SLOT_COUNT;
    COPYDATASTRUCT *copy = (COPYDATASTRUCT *)(shared + SLOT_SIZE * (slot + 1));
    copy->dwData = data->dwData;
    copy->cbData = data->cbData;
    copy->lpData = (char *)copy + sizeof(COPYDATASTRUCT);
    memcpy(copy->lpData, data->lpData, data->cbData);
    PostMessage(_hWnd, WM_COPYDATA, _wParam, (intptr_t)copy);
    return 0;
}
