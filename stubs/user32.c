/* Stand-in for Windows' user32, built into libuser32.so beside the program: FindWindow finds the
   running WinAmp stand-in (winamp.c) by its process, SendMessage and PostMessage hand it window
   messages over its socket (see winamp.h). */
#include <dirent.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>
#include "winamp.h"

typedef struct {
	int dwData;
	int cbData;
	const char *lpData;
} COPYDATASTRUCT;

/* WinAmp's main window and playlist window are both the stand-in process. */
void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
	DIR *proc;
	struct dirent *entry;
	char path[300], comm[32], state;
	long found = 0;

	if (!lpClassName || (strcmp(lpClassName, "Winamp v1.x") && strcmp(lpClassName, "Winamp PE")))
		return NULL;
	proc = opendir("/proc");
	while (!found && (entry = readdir(proc))) {
		FILE *f;
		snprintf(path, sizeof path, "/proc/%s/stat", entry->d_name);
		if (atol(entry->d_name) > 0 && (f = fopen(path, "r"))) {
			if (fscanf(f, "%*d (%31[^)]) %c", comm, &state) == 2 &&
			    strcmp(comm, WINAMP_PROCESS) == 0 && state != 'Z')
				found = atol(entry->d_name);
			fclose(f);
		}
	}
	closedir(proc);
	return (void *)found;
}

/* A stand-in that has just started may not listen yet: wait for it while it runs. */
static long long deliver(void *hWnd, unsigned int Msg, long long wParam, long long lParam, int reply)
{
	struct sockaddr_un addr = { AF_UNIX };
	struct message m = { Msg, wParam, lParam, 0, 0 };
	const COPYDATASTRUCT *cds = (const COPYDATASTRUCT *)lParam;
	long long result = 0;
	int fd, tries;

	snprintf(addr.sun_path, sizeof addr.sun_path, WINAMP_SOCKET, (int)(long)hWnd);
	for (tries = 0;; tries++) {
		fd = socket(AF_UNIX, SOCK_STREAM, 0);
		if (connect(fd, (struct sockaddr *)&addr, sizeof addr) == 0)
			break;
		close(fd);
		if (tries == 300 || (long)hWnd <= 0 || kill((pid_t)(long)hWnd, 0) != 0)
			return 0;
		usleep(10000);
	}
	if (Msg == WM_COPYDATA) {
		m.dwData = cds->dwData;
		m.cbData = cds->cbData;
	}
	send(fd, &m, sizeof m, MSG_NOSIGNAL);
	if (Msg == WM_COPYDATA)
		send(fd, cds->lpData, cds->cbData, MSG_NOSIGNAL);
	if (reply)
		recv(fd, &result, sizeof result, MSG_WAITALL);
	close(fd);
	return result;
}

void *SendMessage(void *hWnd, unsigned int Msg, void *wParam, void *lParam)
{
	return (void *)(long)deliver(hWnd, Msg, (long)wParam, (long)lParam, 1);
}

int PostMessage(void *hWnd, unsigned int Msg, void *wParam, void *lParam)
{
	deliver(hWnd, Msg, (long)wParam, (long)lParam, 0);
	return 1;
}
