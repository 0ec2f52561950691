/* Stand-in for the user32.dll calls of TalsaFen.Windows.Win32 (and of the CAD stand-ins in stubs/CAD), for Mono
   on X11. Built by PVDesign.csproj into the program folder as libuser32.so, the name Mono looks for user32.dll.
   A window handle of Mono's WinForms is its X window; a message goes to it as the X ClientMessage that Mono's
   WinForms turns into a message of that window: atom _SWF_PostMessageAtom, data [hwnd, msg, wParam, lParam].
   Each of these carries 32 bits, which Mono reads sign-extended.
   WM_COPYDATA to a window of the sending process (its X client's process, by the X-Resource extension) goes as a
   pointer, as on Windows: to a copy of the COPYDATASTRUCT and its data mapped below 2 GiB, kept while the sender
   waits, which is while the window exists (Mono's message loop tells no sender when a posted message is handled).
   To another process its data can't cross as a pointer, so SendMessage writes them to
   $TMPDIR/user32-copydata-<token> ("<dwData>\n" then the cbData bytes), sends lParam = token and waits until the
   receiver writes its answer as text to the same name + ".ret" (or the window is gone). Other sent messages are
   posted and answer 0. */
#include <X11/Xlib.h>
#include <X11/extensions/XRes.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <unistd.h>

#define WM_COPYDATA 0x004A

typedef struct { intptr_t dwData; int32_t cbData; void *lpData; } COPYDATASTRUCT;

static Display *errDisplay;
static int errSeen;
static int (*oldHandler)(Display *, XErrorEvent *);
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static int OnError(Display *d, XErrorEvent *e)
{
	if (d != errDisplay)
		return oldHandler ? oldHandler(d, e) : 0;
	errSeen = 1;
	return 0;
}

/* Opens a connection whose X errors (a window that no longer exists) are noted instead of ending the process;
   one at a time, as the error handler is the process's. */
static Display *Open(void)
{
	Display *d;
	pthread_mutex_lock(&lock);
	d = XOpenDisplay(NULL);
	if (d == NULL)
		pthread_mutex_unlock(&lock);
	else {
		errDisplay = d;
		errSeen = 0;
		oldHandler = XSetErrorHandler(OnError);
	}
	return d;
}

/* Closes it; nonzero when no error happened. */
static int Close(Display *d)
{
	int ok;
	XSync(d, False);
	ok = !errSeen;
	XSetErrorHandler(oldHandler);
	errDisplay = NULL;
	XCloseDisplay(d);
	pthread_mutex_unlock(&lock);
	return ok;
}

static int Post(intptr_t hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
	XEvent e;
	Display *d = Open();
	if (d == NULL)
		return 0;
	memset(&e, 0, sizeof e);
	e.xclient.type = ClientMessage;
	e.xclient.window = (Window)hWnd;
	e.xclient.message_type = XInternAtom(d, "_SWF_PostMessageAtom", False);
	e.xclient.format = 32;
	e.xclient.data.l[0] = (long)hWnd;
	e.xclient.data.l[1] = (long)msg;
	e.xclient.data.l[2] = (long)wParam;
	e.xclient.data.l[3] = (long)lParam;
	XSendEvent(d, (Window)hWnd, False, NoEventMask, &e);
	return Close(d);
}

int IsWindow(intptr_t hWnd)
{
	XWindowAttributes a;
	Display *d = Open();
	if (d == NULL)
		return 0;
	XGetWindowAttributes(d, (Window)hWnd, &a);
	return Close(d);
}

/* Nonzero when hWnd is a window of this process. */
static int Own(intptr_t hWnd)
{
	XResClientIdSpec spec = { (XID)hWnd, XRES_CLIENT_ID_PID_MASK };
	XResClientIdValue *ids = NULL;
	long n = 0;
	int own;
	Display *d = Open();
	if (d == NULL)
		return 0;
	own = XResQueryClientIds(d, 1, &spec, &n, &ids) == Success && n > 0 && XResGetClientPid(&ids[0]) == getpid();
	XResClientIdsDestroy(n, ids);
	Close(d);
	return own;
}

int PostMessage(intptr_t hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
	return Post(hWnd, msg, wParam, lParam);
}

intptr_t SendMessage(intptr_t hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
	static int seq;
	const COPYDATASTRUCT *cds = (const COPYDATASTRUCT *)lParam;
	const char *tmp = getenv("TMPDIR");
	char name[4096], ret[4110];
	long answer = 0;
	unsigned token;
	FILE *f;
	int n;

	if (msg != WM_COPYDATA) {
		Post(hWnd, msg, wParam, lParam);
		return 0;
	}
	if (Own(hWnd)) {
		size_t size = sizeof *cds + (cds->cbData > 0 ? (size_t)cds->cbData : 0);
		COPYDATASTRUCT *copy = MAP_FAILED;
		uintptr_t low;
		for (low = 0x10000000; copy == MAP_FAILED && low < 0x80000000; low += 0x10000000)
			copy = mmap((void *)low, size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
		if (copy == MAP_FAILED)
			return 0;
		*copy = *cds;
		copy->lpData = copy + 1;
		memcpy(copy + 1, cds->lpData, size - sizeof *cds);
		if (Post(hWnd, msg, wParam, (intptr_t)copy))
			while (IsWindow(hWnd))
				usleep(500000);
		munmap(copy, size);
		return 0;
	}
	token = ((unsigned)getpid() << 12 | (unsigned)(__sync_fetch_and_add(&seq, 1) & 0xFFF)) & 0x7FFFFFFF;
	snprintf(name, sizeof name, "%s/user32-copydata-%u", tmp && *tmp ? tmp : "/tmp", token);
	snprintf(ret, sizeof ret, "%s.ret", name);
	f = fopen(name, "wb");
	if (f == NULL)
		return 0;
	fprintf(f, "%ld\n", (long)cds->dwData);
	fwrite(cds->lpData, 1, cds->cbData > 0 ? (size_t)cds->cbData : 0, f);
	fclose(f);
	if (Post(hWnd, msg, wParam, (intptr_t)token)) {
		for (n = 1; access(ret, F_OK) != 0; n++) {
			usleep(2000);
			if (n % 250 == 0 && !IsWindow(hWnd))
				break;
		}
		f = fopen(ret, "r");
		if (f != NULL) {
			if (fscanf(f, "%ld", &answer) != 1)
				answer = 0;
			fclose(f);
		}
	}
	unlink(name);
	unlink(ret);
	return (intptr_t)answer;
}

/* Messages arrive posted here, so no sender waits on the one being handled. */
int ReplyMessage(intptr_t lResult)
{
	return 0;
}

/* The X window that holds a handle's window and places it in its parent (Mono's whole window of the handle). */
static Window Frame(Display *d, intptr_t hWnd)
{
	Window root, parent = (Window)hWnd, *children = NULL;
	unsigned n;
	XQueryTree(d, (Window)hWnd, &root, &parent, &children, &n);
	if (children != NULL)
		XFree(children);
	return parent;
}

int MoveWindow(intptr_t hWnd, int x, int y, int width, int height, uint32_t repaint)
{
	Display *d = Open();
	if (d == NULL)
		return 0;
	XMoveResizeWindow(d, Frame(d, hWnd), x, y, width > 0 ? width : 1, height > 0 ? height : 1);
	return Close(d);
}

/* Puts the window inside hWndNewParent, at its top left corner; nonzero when done. */
intptr_t SetParent(intptr_t hWndChild, intptr_t hWndNewParent)
{
	Display *d = Open();
	if (d == NULL)
		return 0;
	XReparentWindow(d, Frame(d, hWndChild), (Window)hWndNewParent, 0, 0);
	return Close(d);
}
