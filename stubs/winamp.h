/* Shared by the user32 stand-in (user32.c) and the WinAmp stand-in (winamp.c). The stand-in's
   window handle is its process id; messages reach it over a Unix socket named after that id. */
#define WINAMP_PROCESS "winamp.exe"
#define WINAMP_SOCKET "/tmp/winamp-stand-in-%d.sock"
#define WINAMP_STATE "/tmp/winamp-stand-in.txt"

#define WM_COPYDATA 74
#define WM_COMMAND 0x0111
#define WM_USER 0x0400

/* One window message; WM_COPYDATA's cbData bytes follow it. */
struct message {
	unsigned int msg;
	long long wParam;
	long long lParam;
	int dwData;
	int cbData;
};
