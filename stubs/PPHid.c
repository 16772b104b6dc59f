/*
 * Stand-in for the vendor's PPHid.dll, the dongle's data channel. A device is not rebuilt here:
 * this is a plain stand-in that lets RaldaVel's HID code run without the dongle.
 *
 * PPOn queues one 8-byte packet (PPHidNative.Data: SrcLang, id) whose SrcLang is the SrcLang=
 * line of the device file that PPVKCTL_DEVICE names (as for the PPVkCtl stand-in), and posts the
 * caller's message once. Each queued packet is handed out once as a raw data object.
 *
 * Exports, as PPHidNative declares them: PPOn, PPCn, PPGHRDO, PPGHRDOL, PPGHRDOD, PPGHRDOF.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <windows.h>

#define PPAPI __declspec(dllexport)

/* A raw data object: one packet's bytes, and the next one in the queue. */
typedef struct RawObj
{
    int32_t data[2];
    struct RawObj *next;
} RawObj;

typedef struct
{
    RawObj *queue;
} HidHandle;

/* Reads the SrcLang= line of the device file into value; returns 0 when there is none. */
static int read_src_lang(int32_t *value)
{
    const char *path = getenv("PPVKCTL_DEVICE");
    FILE *file;
    char line[256];
    int found = 0;

    if (path == NULL || (file = fopen(path, "r")) == NULL)
    {
        return 0;
    }
    while (!found && fgets(line, sizeof(line), file) != NULL)
    {
        found = (sscanf(line, "SrcLang=%d", value) == 1);
    }
    fclose(file);
    return found;
}

PPAPI void *PPOn(uint32_t iVid, uint32_t iPid, HWND hWnd, int iMsg)
{
    HidHandle *handle = (HidHandle *)calloc(1, sizeof(HidHandle));
    int32_t srcLang;

    (void)iVid;
    (void)iPid;
    if (read_src_lang(&srcLang))
    {
        handle->queue = (RawObj *)calloc(1, sizeof(RawObj));
        handle->queue->data[0] = srcLang;
        handle->queue->data[1] = 1;
        PostMessageW(hWnd, (UINT)iMsg, 0, 0);
    }
    return handle;
}

PPAPI void PPCn(void *oneOpenH)
{
    HidHandle *handle = (HidHandle *)oneOpenH;

    while (handle->queue != NULL)
    {
        RawObj *next = handle->queue->next;
        free(handle->queue);
        handle->queue = next;
    }
    free(handle);
}

/* Takes the next queued packet out of the queue, or returns NULL when there is none. */
PPAPI void *PPGHRDO(void *oneOpenH)
{
    HidHandle *handle = (HidHandle *)oneOpenH;
    RawObj *obj = handle->queue;

    if (obj != NULL)
    {
        handle->queue = obj->next;
    }
    return obj;
}

PPAPI int PPGHRDOL(void *oneRawObjP)
{
    (void)oneRawObjP;
    return (int)sizeof(((RawObj *)0)->data);
}

PPAPI int PPGHRDOD(void *oneRawObjP, void *outDataP)
{
    RawObj *obj = (RawObj *)oneRawObjP;

    memcpy(outDataP, obj->data, sizeof(obj->data));
    return (int)sizeof(obj->data);
}

PPAPI void PPGHRDOF(void *oneRawObjP)
{
    free(oneRawObjP);
}
