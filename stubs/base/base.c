/* Stand-in for the native library "base" that UnixChildProcess
   (005_Base4CS/src/Base/ChildProcess.cs) calls: base_createchildprocess
   forks, wires the given pipe ends to the child's stdin/stdout/stderr, changes to dir
   (when given) and executes path with argv. Returns the child's pid, or -1 with errno set. */
#include <errno.h>
#include <unistd.h>

static void close_if_open(int fd)
{
	if (fd > 2)
		close(fd);
}

int base_createchildprocess(const char *dir, const char *path, char *const argv[],
	int stdin_read, int stdin_write,
	int stdout_read, int stdout_write,
	int stderr_read, int stderr_write)
{
	pid_t pid = fork();
	if (pid != 0)
		return pid;

	if (stdin_read >= 0 && dup2(stdin_read, 0) < 0)
		_exit(127);
	if (stdout_write >= 0 && dup2(stdout_write, 1) < 0)
		_exit(127);
	if (stderr_write >= 0 && dup2(stderr_write, 2) < 0)
		_exit(127);
	close_if_open(stdin_read);
	close_if_open(stdin_write);
	close_if_open(stdout_read);
	close_if_open(stdout_write);
	close_if_open(stderr_read);
	close_if_open(stderr_write);
	if (dir != NULL && chdir(dir) != 0)
		_exit(127);
	execv(path, argv);
	_exit(127);
}
