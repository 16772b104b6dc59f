/*
 * Shared by the Windows stand-ins: opens a file in the folder of the given module (NULL: the
 * running exe), where each stand-in keeps what it records.
 */
#include <stdio.h>
#include <stdlib.h>
#include <wchar.h>
#include <windows.h>

static inline FILE *open_beside(HMODULE module, const wchar_t *name, const wchar_t *mode)
{
    wchar_t path[MAX_PATH + 64];
    DWORD len = GetModuleFileNameW(module, path, MAX_PATH);

    while (len > 0 && path[len - 1] != L'\\')
    {
        len--;
    }
    wcscpy(path + len, name);
    return _wfopen(path, mode);
}

/* Writes text, UTF-16, to file as UTF-8. */
static inline void write_utf8(FILE *file, const wchar_t *text, int len)
{
    int size = WideCharToMultiByte(CP_UTF8, 0, text, len, NULL, 0, NULL, NULL);
    char *utf8 = (char *)malloc(size > 0 ? size : 1);

    WideCharToMultiByte(CP_UTF8, 0, text, len, utf8, size, NULL, NULL);
    fwrite(utf8, 1, size, file);
    free(utf8);
}
