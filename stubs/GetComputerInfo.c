/*
 * Stand-in for the vendor's GetComputerInfo.dll, which the settings dialog asks for the desktop's
 * details. Each export reads its answer from Windows itself and returns it as a UTF-16 string
 * allocated with CoTaskMemAlloc, which the caller's marshaller frees.
 *
 * Exports, as GetComputerInfo.cs declares them: GetOSVersion, GetProcessor, GetSystemLanguage,
 * GetMemoryLoad, GetAvaliableMemory, GetTotalMemory.
 */
#include <stdio.h>
#include <windows.h>
#include <objbase.h>

#define PPAPI __declspec(dllexport)

static wchar_t *to_caller(const wchar_t *text)
{
    size_t size = (wcslen(text) + 1) * sizeof(wchar_t);
    wchar_t *copy = (wchar_t *)CoTaskMemAlloc(size);

    memcpy(copy, text, size);
    return copy;
}

static MEMORYSTATUSEX memory_status(void)
{
    MEMORYSTATUSEX status;

    status.dwLength = sizeof(status);
    GlobalMemoryStatusEx(&status);
    return status;
}

/* RtlGetVersion gives the real version, where GetVersionEx answers as the exe's manifest allows. */
PPAPI wchar_t *GetOSVersion(void)
{
    typedef LONG(WINAPI * RtlGetVersionFunc)(OSVERSIONINFOW *);
    RtlGetVersionFunc rtlGetVersion = (RtlGetVersionFunc)(void *)GetProcAddress(GetModuleHandleW(L"ntdll.dll"), "RtlGetVersion");
    OSVERSIONINFOW info;
    wchar_t text[128];

    info.dwOSVersionInfoSize = sizeof(info);
    rtlGetVersion(&info);
    swprintf(text, 128, L"Windows %lu.%lu (build %lu)", info.dwMajorVersion, info.dwMinorVersion, info.dwBuildNumber);
    return to_caller(text);
}

PPAPI wchar_t *GetProcessor(void)
{
    wchar_t name[256] = L"";
    DWORD size = sizeof(name);

    RegGetValueW(HKEY_LOCAL_MACHINE, L"HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0", L"ProcessorNameString",
                 RRF_RT_REG_SZ, NULL, name, &size);
    return to_caller(name);
}

PPAPI wchar_t *GetSystemLanguage(void)
{
    LANGID lang = GetSystemDefaultUILanguage();
    wchar_t name[LOCALE_NAME_MAX_LENGTH] = L"";
    wchar_t text[LOCALE_NAME_MAX_LENGTH + 16];

    LCIDToLocaleName(MAKELCID(lang, SORT_DEFAULT), name, LOCALE_NAME_MAX_LENGTH, 0);
    swprintf(text, LOCALE_NAME_MAX_LENGTH + 16, L"%ls (0x%04X)", name, lang);
    return to_caller(text);
}

PPAPI wchar_t *GetMemoryLoad(void)
{
    wchar_t text[32];

    swprintf(text, 32, L"%lu%%", memory_status().dwMemoryLoad);
    return to_caller(text);
}

PPAPI wchar_t *GetAvaliableMemory(void)
{
    wchar_t text[32];

    swprintf(text, 32, L"%llu MB", memory_status().ullAvailPhys / (1024 * 1024));
    return to_caller(text);
}

PPAPI wchar_t *GetTotalMemory(void)
{
    wchar_t text[32];

    swprintf(text, 32, L"%llu MB", memory_status().ullTotalPhys / (1024 * 1024));
    return to_caller(text);
}
