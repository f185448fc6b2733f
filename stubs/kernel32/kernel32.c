/* Stand-in for the few kernel32.dll functions the simulator libraries call through P/Invoke
 * (LoadLibrary, FreeLibrary, GetLastError, GetShortPathName), on the Linux C library:
 * libraries are loaded with dlopen, and paths have no short form, so the long path is returned. */
#include <dlfcn.h>
#include <errno.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

static uint32_t last_error = 0;

static void *load(const char *path)
{
    void *handle = dlopen(path, RTLD_NOW | RTLD_GLOBAL);
    last_error = handle ? 0 : 126; /* ERROR_MOD_NOT_FOUND */
    if (!handle)
        errno = 126;
    return handle;
}

void *LoadLibraryA(const char *path)
{
    return load(path);
}

void *LoadLibraryW(const uint16_t *path)
{
    /* UTF-16 to UTF-8 for the code points a path uses. */
    size_t length = 0;
    while (path[length])
        length++;
    char *utf8 = malloc(length * 3 + 1);
    size_t out = 0;
    for (size_t i = 0; i < length; i++) {
        uint32_t c = path[i];
        if (c < 0x80) {
            utf8[out++] = (char)c;
        } else if (c < 0x800) {
            utf8[out++] = (char)(0xC0 | (c >> 6));
            utf8[out++] = (char)(0x80 | (c & 0x3F));
        } else {
            utf8[out++] = (char)(0xE0 | (c >> 12));
            utf8[out++] = (char)(0x80 | ((c >> 6) & 0x3F));
            utf8[out++] = (char)(0x80 | (c & 0x3F));
        }
    }
    utf8[out] = 0;
    void *handle = load(utf8);
    free(utf8);
    return handle;
}

int32_t FreeLibrary(void *handle)
{
    if (handle && dlclose(handle) == 0) {
        last_error = 0;
        return 1;
    }
    last_error = 6; /* ERROR_INVALID_HANDLE */
    errno = 6;
    return 0;
}

uint32_t GetLastError(void)
{
    return last_error;
}

/* Returns the length written without the terminator, or the buffer size needed when it is too
 * small, like the Windows function. */
uint32_t GetShortPathNameA(const char *longPath, char *shortPath, uint32_t size)
{
    size_t length = strlen(longPath);
    if (length + 1 > size)
        return (uint32_t)(length + 1);
    memcpy(shortPath, longPath, length + 1);
    return (uint32_t)length;
}
