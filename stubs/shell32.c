/* Stand-in for Windows' shell32.dll: ShellExecuteEx with the verb "open" hands the file to xdg-open. */
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

/* SHELLEXECUTEINFO as Shell.ShellExecuteInfo marshals it: strings arrive as UTF-8. */
typedef struct {
	int size;
	unsigned int mask;
	void *windowHandle;
	const char *verb;
	const char *file;
	const char *parameters;
	const char *directory;
	int show;
	void *instanceHandle;
	void *idList;
	const char *className;
	void *classKey;
	unsigned int hotKey;
	void *icon;
	void *process;
} ShellExecuteInfo;

int ShellExecuteEx(ShellExecuteInfo *info)
{
	if (info->verb == NULL || strcmp(info->verb, "open") != 0 || info->file == NULL || access(info->file, F_OK) != 0)
		return 0;
	/* The opener runs in a grandchild, so no child of ours is left unreaped. */
	pid_t child = fork();
	if (child == 0) {
		if (fork() == 0) {
			execlp("xdg-open", "xdg-open", info->file, (char *)NULL);
			_exit(127);
		}
		_exit(0);
	}
	if (child < 0)
		return 0;
	waitpid(child, NULL, 0);
	return 1;
}
