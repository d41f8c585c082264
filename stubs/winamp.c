/* Stand-in for WinAmp, which is not rebuilt here. Run WinAmp starts it (Options' WinAmp path).
   It answers the window messages that WinAmpControl sends through the user32 stand-in: add a
   file (WM_COPYDATA 100), clear the playlist, start playing and the play state query (WM_USER
   101, 102, 104), play, pause, stop, previous, next and close (WM_COMMAND). After each message it
   writes its state to WINAMP_STATE: the play state, the current track, then the playlist, one file
   a line. */
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>
#include "winamp.h"

#define MAX_FILES 1000

static char *playlist[MAX_FILES];
static int count = 0, current = 0;
static int status = 0; /* 0 stopped, 1 playing, 3 paused, as WM_USER 104 answers */

static void save_state(const char *state)
{
	static const char *names[] = { "stopped", "playing", "", "paused" };
	FILE *f = fopen(WINAMP_STATE, "w");
	int i;

	fprintf(f, "%s\ncurrent %d\n", state ? state : names[status], current + 1);
	for (i = 0; i < count; i++)
		fprintf(f, "%s\n", playlist[i]);
	fclose(f);
}

static long long handle(struct message *m, char *data)
{
	if (m->msg == WM_COPYDATA) {
		if (m->dwData == 100 && data != NULL && count < MAX_FILES)
			playlist[count++] = data;
		else
			free(data);
	} else if (m->msg == WM_USER && m->lParam == 101) {
		while (count > 0)
			free(playlist[--count]);
		current = status = 0;
	} else if (m->msg == WM_USER && m->lParam == 102) {
		if (count > 0)
			status = 1;
	} else if (m->msg == WM_USER && m->lParam == 104)
		return status;
	else if (m->msg == WM_COMMAND) {
		switch (m->wParam) {
		case 40045: if (count > 0) status = 1; break;
		case 40046: if (status == 1) status = 3; else if (status == 3) status = 1; break;
		case 40047: status = 0; break;
		case 40044: if (current > 0) current--; break;
		case 40048: if (current < count - 1) current++; break;
		}
	}
	return 0;
}

int main(void)
{
	struct sockaddr_un addr = { AF_UNIX };
	int server = socket(AF_UNIX, SOCK_STREAM, 0);

	signal(SIGPIPE, SIG_IGN);
	snprintf(addr.sun_path, sizeof addr.sun_path, WINAMP_SOCKET, (int)getpid());
	unlink(addr.sun_path);
	if (bind(server, (struct sockaddr *)&addr, sizeof addr) != 0 || listen(server, 16) != 0) {
		perror(addr.sun_path);
		return 1;
	}
	save_state(NULL);
	for (;;) {
		int fd = accept(server, NULL, NULL);
		struct message m;
		char *data = NULL;
		long long result;

		if (recv(fd, &m, sizeof m, MSG_WAITALL) == sizeof m) {
			if (m.msg == WM_COMMAND && m.wParam == 40001)
				break;
			if (m.msg == WM_COPYDATA && m.cbData > 0) {
				data = calloc(m.cbData + 1, 1);
				recv(fd, data, m.cbData, MSG_WAITALL);
			}
			result = handle(&m, data);
			save_state(NULL);
			send(fd, &result, sizeof result, MSG_NOSIGNAL);
		}
		close(fd);
	}
	unlink(addr.sun_path);
	save_state("closed");
	return 0;
}
