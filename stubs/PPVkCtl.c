/*
 * Stand-in for the vendor's PPVkCtl.dll, the dongle's device monitor. A device is not rebuilt
 * here: this is a plain stand-in that lets RaldaVel's device code run without the dongle.
 *
 * The "device" is a text file of Tag=Value lines (UTF-8) named by the environment variable
 * PPVKCTL_DEVICE; no variable or no file means no device is plugged in. Strings cross to the
 * caller as UTF-16 (the C# side declares CharSet.Unicode), on Linux as on Windows.
 *
 * Exports, as UPPVkCtlNative declares them: PPI, PPUI, PPSM, PPGDI, PPGDIS, PPRDI.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#ifdef _WIN32
#include <windows.h>
#define PPAPI __declspec(dllexport)
#else
#define PPAPI __attribute__((visibility("default")))
#endif

typedef uint16_t char16;

/* The messages UPPVkCtlNative names DEFINE_MSG_DEVICE_UNPLUG and DEFINE_MSG_DEVICE_PLUG_OK. */
#define MSG_DEVICE_UNPLUG 1
#define MSG_DEVICE_PLUG_OK 2

/* What PPGDI hands out: the device file's text, read once. */
typedef struct
{
    char *text;
} DeviceInfo;

static char *read_device_file(void)
{
    const char *path = getenv("PPVKCTL_DEVICE");
    FILE *file;
    char *text;
    long size;

    if (path == NULL || path[0] == '\0' || (file = fopen(path, "rb")) == NULL)
    {
        return NULL;
    }
    fseek(file, 0, SEEK_END);
    size = ftell(file);
    fseek(file, 0, SEEK_SET);
    text = (char *)malloc((size_t)size + 1);
    size = (long)fread(text, 1, (size_t)size, file);
    text[size] = '\0';
    fclose(file);
    return text;
}

/* Decodes UTF-8 from src (len bytes) into dst as UTF-16, writing at most max units and a 0. */
static void utf8_to_utf16(const char *src, size_t len, char16 *dst, int max)
{
    const unsigned char *s = (const unsigned char *)src;
    const unsigned char *end = s + len;
    int n = 0;

    while (s < end && n < max - 1)
    {
        uint32_t c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more > 0)
        {
            c &= 0x3F >> more;
        }
        while (more-- > 0 && s < end)
        {
            c = (c << 6) | (*s++ & 0x3F);
        }
        if (c >= 0x10000)
        {
            if (n + 2 > max - 1)
            {
                break;
            }
            c -= 0x10000;
            dst[n++] = (char16)(0xD800 | (c >> 10));
            c = 0xDC00 | (c & 0x3FF);
        }
        dst[n++] = (char16)c;
    }
    dst[n] = 0;
}

static int utf16_equal(const char16 *a, const char16 *b)
{
    while (*a != 0 && *a == *b)
    {
        a++;
        b++;
    }
    return *a == *b;
}

PPAPI int PPI(void)
{
    return 1;
}

PPAPI void PPUI(void)
{
}

/* On Windows the monitor reports at once whether the device is there, as a plug event would. */
PPAPI int PPSM(void *hWnd, uint32_t iMessage)
{
#ifdef _WIN32
    char *text = read_device_file();
    PostMessageW((HWND)hWnd, iMessage, text != NULL ? MSG_DEVICE_PLUG_OK : MSG_DEVICE_UNPLUG, 0);
    free(text);
#else
    (void)hWnd;
    (void)iMessage;
#endif
    return 1;
}

PPAPI void *PPGDI(void)
{
    char *text = read_device_file();
    DeviceInfo *info;

    if (text == NULL)
    {
        return NULL;
    }
    info = (DeviceInfo *)malloc(sizeof(DeviceInfo));
    info->text = text;
    return info;
}

/* Copies the value of the tag into retBuffer and returns 1, or returns 0 for a missing tag. */
PPAPI int PPGDIS(void *infoObjP, const char16 *typeString, char16 *retBuffer, int iBufLen)
{
    DeviceInfo *info = (DeviceInfo *)infoObjP;
    const char *line;
    char16 tag[256];

    if (info == NULL)
    {
        return 0;
    }
    for (line = info->text; *line != '\0';)
    {
        size_t len = strcspn(line, "\r\n");
        const char *equal = memchr(line, '=', len);
        if (equal != NULL)
        {
            utf8_to_utf16(line, (size_t)(equal - line), tag, 256);
            if (utf16_equal(tag, typeString))
            {
                utf8_to_utf16(equal + 1, len - (size_t)(equal + 1 - line), retBuffer, iBufLen);
                return 1;
            }
        }
        line += len;
        line += strspn(line, "\r\n");
    }
    return 0;
}

PPAPI void PPRDI(void *InfoP)
{
    DeviceInfo *info = (DeviceInfo *)InfoP;

    if (info != NULL)
    {
        free(info->text);
        free(info);
    }
}
