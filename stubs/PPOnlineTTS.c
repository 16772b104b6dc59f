/*
 * Stand-in for the vendor's PPOnlineTTS.dll, whose online speech service can't be had. It speaks
 * nothing: each text it is given is appended, with its language, to PPOnlineTTS.log beside the
 * DLL (language, a tab, the text; UTF-8), and the completion callback is called at once.
 *
 * Exports, as PPOnlineTTS.cs declares them (C# long is 64 bits): PPOnlineTTS_Initialize,
 * PPOnlineTTS_SpeakText, PPOnlineTTS_StopSpeak, PPOnlineTTS_Uninitialize.
 */
#include <stdint.h>
#include "beside.h"

#define PPAPI __declspec(dllexport)

/* The codes and the language range PPOnlineTTS.cs declares. */
#define PPONLINETTS_ERROR_SUCCESS 0
#define PPONLINETTS_ERROR_PARAMETER_INVALID 3
#define PPONLINETTS_LANG_FIRST 1
#define PPONLINETTS_LANG_LAST 38

typedef void(__stdcall *SpeakCompleteCallback)(void);

static HMODULE g_module;
static SpeakCompleteCallback g_callback;

BOOL WINAPI DllMain(HINSTANCE hinstDLL, DWORD fdwReason, LPVOID lpvReserved)
{
    (void)fdwReason;
    (void)lpvReserved;
    g_module = hinstDLL;
    return TRUE;
}

PPAPI int64_t PPOnlineTTS_Initialize(SpeakCompleteCallback SpeakCallback)
{
    g_callback = SpeakCallback;
    return PPONLINETTS_ERROR_SUCCESS;
}

PPAPI int64_t PPOnlineTTS_SpeakText(int iLang, const wchar_t *pSrcText)
{
    FILE *log;

    if (iLang < PPONLINETTS_LANG_FIRST || iLang > PPONLINETTS_LANG_LAST || pSrcText == NULL || pSrcText[0] == L'\0')
    {
        return PPONLINETTS_ERROR_PARAMETER_INVALID;
    }
    if ((log = open_beside(g_module, L"PPOnlineTTS.log", L"ab")) != NULL)
    {
        fprintf(log, "%d\t", iLang);
        write_utf8(log, pSrcText, (int)wcslen(pSrcText));
        fputs("\r\n", log);
        fclose(log);
    }
    if (g_callback != NULL)
    {
        g_callback();
    }
    return PPONLINETTS_ERROR_SUCCESS;
}

PPAPI void PPOnlineTTS_StopSpeak(void)
{
}

PPAPI void PPOnlineTTS_Uninitialize(void)
{
    g_callback = NULL;
}
