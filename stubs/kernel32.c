/* Stand-in for the two kernel32.dll calls of ExcelExporter.CheckFiles, which Mono lacks.
 * App.config maps kernel32.dll to this library outside Windows. */
#include <fcntl.h>
#include <stdint.h>
#include <unistd.h>

/* Opens the file read-write; hands back its handle, or -1 (HFILE_ERROR) when that fails. */
intptr_t _lopen(const char *path, int mode)
{
    (void)mode;
    return open(path, O_RDWR);
}

int CloseHandle(intptr_t handle)
{
    return close((int)handle) == 0;
}
