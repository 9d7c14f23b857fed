/* Stand-in for Android's liblog.so, which 004's AndroidLogWriter (and 009's OpenGlWindow) call through
   DllImport("liblog.so"): __android_log_print writes the formatted line, with its priority and tag, to stderr.
   Built by the program's build: gcc -shared -fPIC -o liblog.so liblog.c */
#include <stdarg.h>
#include <stdio.h>

static const char *priorities = "??VDIWEFS";

int __android_log_print(int prio, const char *tag, const char *fmt, ...)
{
	va_list ap;
	int n;
	fprintf(stderr, "%c/%s: ", prio >= 0 && prio <= 8 ? priorities[prio] : '?', tag ? tag : "");
	va_start(ap, fmt);
	n = vfprintf(stderr, fmt ? fmt : "", ap);
	va_end(ap);
	fputc('\n', stderr);
	return n;
}
