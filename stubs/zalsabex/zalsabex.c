/* Stand-in for the phone's native glue library "zalsabex" that the C# reaches through
   DllImport("zalsabex"): 009 OpenGlWindow.cs and BrooNativeMethods.cs, 005 ThreadUtil.cs,
   004 systemnotification.cs, networkreachability.cs, NetInfo.cs, MachineId.cs, Updater.cs,
   008 Root.cs, TabletNotification.cs and UpdatingSplash.cs.
   Here the "screen" is an X11 window with an EGL OpenGL ES 2 context (Mesa), made current
   on the thread that opens it (the first of AndroidGetSize/AndroidInitDisplay/...). Its size
   comes from ZALSABEX_WINDOW_SIZE=WxH (default 1024x768); GetDisplayMetrics answers from it
   as a 160 dpi tablet. X events become the AndroidEvent records OpenGlWindow._HandleEvent
   reads; closing the window ends the process with code 0, as Shutdown does.
   The phone's own screens (notifications, progress screen, text entry keyboard) and the
   RAAT server do not exist here: those calls answer through their failure values.
   Build: gcc -shared -fPIC -o libzalsabex.so zalsabex.c -lEGL -lGLESv2 -lX11 -lpthread */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <poll.h>
#include <time.h>
#include <unistd.h>
#include <pthread.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <netinet/in.h>
#include <sys/eventfd.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/keysym.h>
#include <EGL/egl.h>
#include <GLES2/gl2.h>

typedef struct {
	double Density;
	int DensityDPI;
	int HeightPixels;
	double ScaledDensity;
	int WidthPixels;
	double XDpi;
	double YDpi;
} DisplayMetricsData;

typedef struct {
	int Type;	/* 0 input, 1 window */
	int Command;	/* input: 0 down, 1 up, 2 move, 3 key; window: 0 shown, 1 hidden, 2 resized */
	int X;
	int Y;
} AndroidEvent;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *dpy;
static Window win;
static Atom wm_delete, net_wm_state, net_wm_state_fullscreen;
static EGLDisplay edpy = EGL_NO_DISPLAY;
static EGLConfig ecfg;
static EGLContext ectx = EGL_NO_CONTEXT, ectx2 = EGL_NO_CONTEXT;
static EGLSurface esurf = EGL_NO_SURFACE, esurf2 = EGL_NO_SURFACE;
static int width, height;
static int wakefd = -1;
static AndroidEvent event;

static void (*time_status_handler)(void);
static void (*sleep_status_handler)(int);
static void (*network_status_handler)(int);
static void (*transport_handler)(int);
static void (*play_handler)(const char *);

static void window_size(int *w, int *h)
{
	const char *s = getenv("ZALSABEX_WINDOW_SIZE");
	*w = 1024;
	*h = 768;
	if (s && sscanf(s, "%dx%d", w, h) != 2) {
		*w = 1024;
		*h = 768;
	}
}

static void fail(const char *what)
{
	fprintf(stderr, "zalsabex: %s\n", what);
	exit(1);
}

/* Opens the window and its GL context once; the first caller's thread gets the context. */
static void open_window(void)
{
	static const EGLint cfgattrs[] = {
		EGL_SURFACE_TYPE, EGL_WINDOW_BIT | EGL_PBUFFER_BIT,
		EGL_RENDERABLE_TYPE, EGL_OPENGL_ES2_BIT,
		EGL_RED_SIZE, 8, EGL_GREEN_SIZE, 8, EGL_BLUE_SIZE, 8,
		EGL_NONE
	};
	static const EGLint ctxattrs[] = { EGL_CONTEXT_CLIENT_VERSION, 2, EGL_NONE };
	XVisualInfo tmpl, *vi;
	XSetWindowAttributes swa;
	EGLint n, vid;

	pthread_mutex_lock(&lock);
	if (dpy) {
		pthread_mutex_unlock(&lock);
		return;
	}
	XInitThreads();
	if (!(dpy = XOpenDisplay(NULL)))
		fail("cannot open the X display (is DISPLAY set?)");
	edpy = eglGetDisplay((EGLNativeDisplayType)dpy);
	if (edpy == EGL_NO_DISPLAY || !eglInitialize(edpy, NULL, NULL))
		fail("eglInitialize failed");
	eglBindAPI(EGL_OPENGL_ES_API);
	if (!eglChooseConfig(edpy, cfgattrs, &ecfg, 1, &n) || n < 1)
		fail("no EGL config for OpenGL ES 2");
	eglGetConfigAttrib(edpy, ecfg, EGL_NATIVE_VISUAL_ID, &vid);
	tmpl.visualid = vid;
	if (!(vi = XGetVisualInfo(dpy, VisualIDMask, &tmpl, &n)))
		fail("no X visual for the EGL config");

	window_size(&width, &height);
	swa.colormap = XCreateColormap(dpy, DefaultRootWindow(dpy), vi->visual, AllocNone);
	swa.border_pixel = 0;
	swa.event_mask = ExposureMask | StructureNotifyMask | KeyPressMask |
		ButtonPressMask | ButtonReleaseMask | Button1MotionMask;
	win = XCreateWindow(dpy, DefaultRootWindow(dpy), 0, 0, width, height, 0, vi->depth,
		InputOutput, vi->visual, CWColormap | CWBorderPixel | CWEventMask, &swa);
	XFree(vi);
	XStoreName(dpy, win, "MilaTor");
	wm_delete = XInternAtom(dpy, "WM_DELETE_WINDOW", False);
	net_wm_state = XInternAtom(dpy, "_NET_WM_STATE", False);
	net_wm_state_fullscreen = XInternAtom(dpy, "_NET_WM_STATE_FULLSCREEN", False);
	XSetWMProtocols(dpy, win, &wm_delete, 1);
	XMapWindow(dpy, win);
	XFlush(dpy);

	esurf = eglCreateWindowSurface(edpy, ecfg, (EGLNativeWindowType)win, NULL);
	ectx = eglCreateContext(edpy, ecfg, EGL_NO_CONTEXT, ctxattrs);
	if (esurf == EGL_NO_SURFACE || ectx == EGL_NO_CONTEXT)
		fail("cannot create the EGL surface or context");
	if (!eglMakeCurrent(edpy, esurf, esurf, ectx))
		fail("eglMakeCurrent failed");
	wakefd = eventfd(0, EFD_NONBLOCK | EFD_CLOEXEC);
	pthread_mutex_unlock(&lock);
}

static int wake_fd(void)
{
	pthread_mutex_lock(&lock);
	if (wakefd < 0)
		wakefd = eventfd(0, EFD_NONBLOCK | EFD_CLOEXEC);
	pthread_mutex_unlock(&lock);
	return wakefd;
}

/* Waits up to timeout ms for X input or a wake; returns 1 when woken (the wake is kept
   for the next caller unless drain is set). */
static int wait_x(int timeout, int drain)
{
	struct pollfd fds[2];
	uint64_t v;

	open_window();
	if (XEventsQueued(dpy, QueuedAfterFlush) > 0)
		timeout = 0;
	fds[0].fd = ConnectionNumber(dpy);
	fds[0].events = POLLIN;
	fds[1].fd = wake_fd();
	fds[1].events = POLLIN;
	if (poll(fds, 2, timeout < 0 ? 0 : timeout) > 0 && (fds[1].revents & POLLIN)) {
		if (drain)
			while (read(wakefd, &v, sizeof v) > 0)
				;
		return 1;
	}
	return 0;
}

static int android_key(KeySym k)
{
	switch (k) {
	case XK_Up: return 19;
	case XK_Down: return 20;
	case XK_Left: return 21;
	case XK_Right: return 22;
	case XK_Return: case XK_KP_Enter: return 23;
	case XK_Escape: return 4;
	case XK_Prior: return 92;
	case XK_Next: return 93;
	}
	return 0;
}

static int set_event(int type, int command, int x, int y)
{
	event.Type = type;
	event.Command = command;
	event.X = x;
	event.Y = y;
	return 1;
}

/* Turns one X event into an AndroidEvent; 0 when it has no counterpart. */
static int translate(XEvent *e)
{
	switch (e->type) {
	case Expose:
		return e->xexpose.count == 0 && set_event(1, 0, 0, 0);
	case UnmapNotify:
		return set_event(1, 1, 0, 0);
	case ConfigureNotify:
		if (e->xconfigure.width == width && e->xconfigure.height == height)
			return 0;
		width = e->xconfigure.width;
		height = e->xconfigure.height;
		return set_event(1, 2, width, height);
	case ButtonPress:
	case ButtonRelease:
		if (e->xbutton.button != Button1)
			return 0;
		return set_event(0, e->type == ButtonPress ? 0 : 1, e->xbutton.x, e->xbutton.y);
	case MotionNotify:
		return set_event(0, 2, e->xmotion.x, e->xmotion.y);
	case KeyPress: {
		int k = android_key(XLookupKeysym(&e->xkey, 0));
		return k && set_event(0, 3, k, 0);
	}
	case ClientMessage:
		if ((Atom)e->xclient.data.l[0] == wm_delete) {
			eglMakeCurrent(edpy, EGL_NO_SURFACE, EGL_NO_SURFACE, EGL_NO_CONTEXT);
			exit(0);
		}
		return 0;
	}
	return 0;
}

DisplayMetricsData GetDisplayMetrics(void)
{
	DisplayMetricsData m;
	int w, h;

	if (dpy) {
		w = width;
		h = height;
	} else
		window_size(&w, &h);
	m.Density = 1.0;
	m.DensityDPI = 160;
	m.HeightPixels = h;
	m.ScaledDensity = 1.0;
	m.WidthPixels = w;
	m.XDpi = 160.0;
	m.YDpi = 160.0;
	return m;
}

int GetIsPhone(void)
{
	return 0;
}

void AndroidGetSize(int *w, int *h)
{
	open_window();
	*w = width;
	*h = height;
}

void AndroidInitDisplay(void)
{
	open_window();
	eglMakeCurrent(edpy, esurf, esurf, ectx);
}

/* The X window's surface follows its size by itself: rebind it on the drawing thread. */
void AndroidInitSurface(void)
{
	open_window();
	eglMakeCurrent(edpy, esurf, esurf, ectx);
}

void AndroidSwapBuffers(void)
{
	open_window();
	eglSwapBuffers(edpy, esurf);
}

/* The next event, waiting up to timeout ms for one; NULL when none came. The record
   stays valid until the next call. */
AndroidEvent *AndroidPollEvent(int timeout)
{
	struct timespec t0, t;
	XEvent e;
	int left;

	open_window();
	clock_gettime(CLOCK_MONOTONIC, &t0);
	for (;;) {
		while (XPending(dpy)) {
			XNextEvent(dpy, &e);
			if (translate(&e))
				return &event;
		}
		clock_gettime(CLOCK_MONOTONIC, &t);
		left = timeout - (int)((t.tv_sec - t0.tv_sec) * 1000 + (t.tv_nsec - t0.tv_nsec) / 1000000);
		if (left <= 0 || wait_x(left, 0))
			return NULL;
	}
}

void AndroidWaitForEvent(int timeout)
{
	wait_x(timeout, 1);
}

void AndroidWait(int timeout)
{
	wait_x(timeout, 1);
}

void AndroidStopWaiting(void)
{
	uint64_t one = 1;

	if (write(wake_fd(), &one, sizeof one) < 0)
		perror("zalsabex: AndroidStopWaiting");
}

/* A context sharing the window's objects, current on the calling (texture loading) thread
   over a 1x1 pbuffer. Returns 1 when it is current, 0 when it could not be made. */
int JNISetSecondContext(void)
{
	static const EGLint ctxattrs[] = { EGL_CONTEXT_CLIENT_VERSION, 2, EGL_NONE };
	static const EGLint pbattrs[] = { EGL_WIDTH, 1, EGL_HEIGHT, 1, EGL_NONE };

	open_window();
	pthread_mutex_lock(&lock);
	if (ectx2 == EGL_NO_CONTEXT) {
		ectx2 = eglCreateContext(edpy, ecfg, ectx, ctxattrs);
		esurf2 = eglCreatePbufferSurface(edpy, ecfg, pbattrs);
	}
	pthread_mutex_unlock(&lock);
	if (ectx2 == EGL_NO_CONTEXT || esurf2 == EGL_NO_SURFACE)
		return 0;
	return eglMakeCurrent(edpy, esurf2, esurf2, ectx2) ? 1 : 0;
}

void JNIUnsetSecondContext(void)
{
	if (edpy != EGL_NO_DISPLAY)
		eglMakeCurrent(edpy, EGL_NO_SURFACE, EGL_NO_SURFACE, EGL_NO_CONTEXT);
}

/* On the phone: detach the thread from the Java VM. Here: release its EGL thread state. */
void DetachThread(void)
{
	eglReleaseThread();
}

static void set_fullscreen(int on)
{
	XEvent e;

	open_window();
	memset(&e, 0, sizeof e);
	e.xclient.type = ClientMessage;
	e.xclient.window = win;
	e.xclient.message_type = net_wm_state;
	e.xclient.format = 32;
	e.xclient.data.l[0] = on;	/* _NET_WM_STATE_ADD / _REMOVE */
	e.xclient.data.l[1] = net_wm_state_fullscreen;
	e.xclient.data.l[3] = 1;
	XSendEvent(dpy, DefaultRootWindow(dpy), False,
		SubstructureRedirectMask | SubstructureNotifyMask, &e);
	XFlush(dpy);
}

void EnterFullScreen(void)
{
	set_fullscreen(1);
}

void ExitFullScreen(void)
{
	set_fullscreen(0);
}

/* No on-screen keyboard here: text entry is never opened, so no callback is ever called. */
void OpenTextEntry(int x, int y, int w, int h, int multiline, int maxchars, int ispassword,
	const char *str, float textsize, int userinitiated, int hasnext, int hasprevious,
	void (*submit)(const char *, int), void (*realtime)(const char *))
{
}

void HideTextEntry(int submittype)
{
}

void CommitTextEntry(int submittype)
{
}

void Shutdown(void)
{
	exit(0);
}

/* The callbacks are kept; nothing here reports time, sleep or network changes. */
void RegisterTimeStatusHandler(void (*cb)(void))
{
	time_status_handler = cb;
}

void RegisterSleepStatusHandler(void (*cb)(int))
{
	sleep_status_handler = cb;
}

void RegisterNetworkStatusHandler(void (*cb)(int))
{
	network_status_handler = cb;
}

/* 0 = no network, 1 = LAN: an interface other than loopback is up and has an address. */
int CheckNetworkConnection(void)
{
	struct ifaddrs *ifs, *i;
	int r = 0;

	if (getifaddrs(&ifs) != 0)
		return 0;
	for (i = ifs; i; i = i->ifa_next)
		if (i->ifa_addr && (i->ifa_addr->sa_family == AF_INET || i->ifa_addr->sa_family == AF_INET6) &&
		    (i->ifa_flags & IFF_UP) && (i->ifa_flags & IFF_RUNNING) && !(i->ifa_flags & IFF_LOOPBACK))
			r = 1;
	freeifaddrs(ifs);
	return r;
}

/* The IPv4 addresses with their netmasks, as pairs of 4-byte network-order values written
   to buffer (when not NULL); returns the number of pairs. */
int GetIPsWithNetmasks(uint32_t *buffer)
{
	struct ifaddrs *ifs, *i;
	int n = 0;

	if (getifaddrs(&ifs) != 0)
		return 0;
	for (i = ifs; i; i = i->ifa_next) {
		if (!i->ifa_addr || i->ifa_addr->sa_family != AF_INET || !i->ifa_netmask)
			continue;
		if (buffer) {
			buffer[2 * n] = ((struct sockaddr_in *)i->ifa_addr)->sin_addr.s_addr;
			buffer[2 * n + 1] = ((struct sockaddr_in *)i->ifa_netmask)->sin_addr.s_addr;
		}
		n++;
	}
	freeifaddrs(ifs);
	return n;
}

/* The machine's id (systemd/dbus machine-id) in malloc'd memory the caller frees; NULL
   when there is none. */
char *GetAndroidDeviceId(void)
{
	static const char *paths[] = { "/etc/machine-id", "/var/lib/dbus/machine-id" };
	char buf[128];
	size_t k;
	FILE *f;

	for (k = 0; k < sizeof paths / sizeof *paths; k++) {
		if (!(f = fopen(paths[k], "r")))
			continue;
		if (fgets(buf, sizeof buf, f)) {
			fclose(f);
			buf[strcspn(buf, "\r\n")] = 0;
			if (buf[0])
				return strdup(buf);
			continue;
		}
		fclose(f);
	}
	return NULL;
}

/* Not freed by the caller. */
const char *AndroidGetDownloadDirectory(void)
{
	const char *t = getenv("TMPDIR");
	return t && t[0] ? t : "/tmp";
}

/* A phone has one orientation at a time; a desktop window keeps its own. */
void SetOrientation(const char *orientation)
{
}

void MoveTaskToBack(void)
{
	open_window();
	XIconifyWindow(dpy, win, DefaultScreen(dpy));
	XFlush(dpy);
}

/* No RAAT server runs here: it cannot be enabled and is never on. */
int EnableRAATServer(void)
{
	return -1;
}

int DisableRAATServer(void)
{
	return 0;
}

int GetRAATServerIsEnabled(void)
{
	return 0;
}

/* No notification area: nothing is shown, and no transport or play command ever comes. */
void UpdatePlayNotification(const char *title, const char *subtitle, const char *artist,
	const char *album, const char *track, int updateimage, const unsigned char *image,
	int imagesize, int playstate, int transportcontrols)
{
}

void UpdatePlayState(int playstate)
{
}

void UpdateHaveZone(int havezone)
{
}

void RemovePlayNotification(void)
{
}

void RegisterTransportHandler(void (*cb)(int))
{
	transport_handler = cb;
}

void RegisterPlayHandler(void (*cb)(const char *))
{
	play_handler = cb;
}

/* No progress screen: -1 = not shown. An error has nobody to answer it, so it goes to
   stderr and is dismissed at once (OK/Cancel answers 0 = Cancel). */
int ShowProgressScreen(void)
{
	return -1;
}

int CloseProgressScreen(void)
{
	return -1;
}

int UpdateProgressPercent(int progress)
{
	return -1;
}

void ShowProgressOKError(const char *title, const char *message, void (*cb)(int))
{
	fprintf(stderr, "zalsabex: %s: %s\n", title ? title : "", message ? message : "");
	cb(0);
}

void ShowProgressError(const char *title, const char *message, void (*cb)(void))
{
	fprintf(stderr, "zalsabex: %s: %s\n", title ? title : "", message ? message : "");
	cb();
}
