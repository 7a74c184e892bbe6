/* Stand-in for the two Windows functions ConfCenter calls through P/Invoke, built as
 * libwinstub.so beside ConfCenter.exe and mapped in ConfCenter.exe.config (Mono's dllmap).
 * Sleep (kernel32.dll) waits its milliseconds. ShellExecute (shell32.dll) stands in for the
 * Windows shell: it writes the verb and the address to standard error, hands the address to
 * xdg-open where that exists, and returns a success code (above 32). */
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>
#include <sys/wait.h>

int Sleep(unsigned int ms)
{
	usleep((useconds_t)ms * 1000);
	return 0;
}

int ShellExecute(void *hwnd, const char *op, const char *file, const char *parms, const char *dir, int showCmd)
{
	fprintf(stderr, "ShellExecute: %s %s\n", op ? op : "", file ? file : "");

	if (file && access("/usr/bin/xdg-open", X_OK) == 0)
	{
		pid_t child = fork();

		/* The child starts xdg-open in a grandchild and ends at once, so none is left waiting. */
		if (child == 0)
		{
			if (fork() == 0)
				execl("/usr/bin/xdg-open", "xdg-open", file, (char *)NULL);
			_exit(0);
		}
		if (child > 0)
			waitpid(child, NULL, 0);
	}
	return 42;
}
