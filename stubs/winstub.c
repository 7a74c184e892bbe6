/* Stand-in for the two Windows functions ConfCenter calls through P/Invoke, built as
 * libwinstub.so beside ConfCenter.exe and mapped in ConfCenter.exe.config (Mono's dllmap).
 * Sleep (kernel32.dll) waits its milliseconds. ShellExecute (shell32.dll) stands in for the
 * Windows shell: it writes the verb and the address to standard error, hands the address to
 * xdg-open where PATH has one, and returns a success code (above 32). */
#include <stdio.h>
#include <unistd.h>
#include <sys/wait.h>

int Sleep(unsigned int ms)
{
	usleep((useconds_t)ms * 1000);
	return 0;
}

int ShellExecute(void *hwnd, const char *op, const char *file, const char *parms, const char *dir, int showCmd)
{
	pid_t child;

	fprintf(stderr, "ShellExecute: %s %s\n", op ? op : "", file ? file : "");

	/* The child starts xdg-open (from PATH) in a grandchild and ends at once, so none is left
	 * waiting; without xdg-open the grandchild just ends. */
	if (file && (child = fork()) >= 0)
	{
		if (child == 0)
		{
			if (fork() == 0)
				execlp("xdg-open", "xdg-open", file, (char *)NULL);
			_exit(0);
		}
		waitpid(child, NULL, 0);
	}
	return 42;
}
