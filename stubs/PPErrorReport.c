/*
 * Stand-in for the vendor's error reporting tool PPErrorReport.exe. It sends nothing: it takes the
 * report that follows -softwareInfo" on its command line, turns each literal \n into a line break,
 * and writes it to ErrorReport.txt beside it (UTF-8).
 */
#include "beside.h"

int main(void)
{
    const wchar_t *start = wcsstr(GetCommandLineW(), L"-softwareInfo\"");
    const wchar_t *text;
    FILE *report;

    if (start == NULL || (report = open_beside(NULL, L"ErrorReport.txt", L"wb")) == NULL)
    {
        return 1;
    }
    start += wcslen(L"-softwareInfo\"");
    for (text = start; *text != L'\0'; text++)
    {
        if (text[0] == L'\\' && text[1] == L'n')
        {
            write_utf8(report, start, (int)(text - start));
            fputs("\r\n", report);
            start = ++text + 1;
        }
    }
    write_utf8(report, start, (int)(text - start));
    fclose(report);
    return 0;
}
