/* Stand-in for Windows' kernel32, built into libkernel32.so beside the program: GetDriveType
   answers from the file system (a directory: fixed drive; nothing there: no root directory). */
#include <sys/stat.h>

#define DRIVE_NO_ROOT_DIR 1
#define DRIVE_FIXED 3

int GetDriveType(const char *rootPath)
{
	struct stat st;
	if (rootPath && stat(rootPath, &st) == 0 && S_ISDIR(st.st_mode))
		return DRIVE_FIXED;
	return DRIVE_NO_ROOT_DIR;
}
