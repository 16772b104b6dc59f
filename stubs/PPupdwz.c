/*
 * Stand-in for the vendor's updater PPupdwz.exe, whose update server can't be had. It checks for
 * nothing: it appends the -lang and -delayDay values it was given (AutoUpdater passes, for
 * example, "-lang0409 -delayDay1") to PPupdwz.log beside it, and exits 0.
 */
#include <string.h>
#include "beside.h"

int main(int argc, char *argv[])
{
    const char *lang = "";
    const char *delayDay = "";
    FILE *log;
    int i;

    for (i = 1; i < argc; i++)
    {
        if (strncmp(argv[i], "-lang", 5) == 0)
        {
            lang = argv[i] + 5;
        }
        else if (strncmp(argv[i], "-delayDay", 9) == 0)
        {
            delayDay = argv[i] + 9;
        }
    }
    if ((log = open_beside(NULL, L"PPupdwz.log", L"ab")) != NULL)
    {
        fprintf(log, "lang=%s\tdelayDay=%s\r\n", lang, delayDay);
        fclose(log);
    }
    return 0;
}
