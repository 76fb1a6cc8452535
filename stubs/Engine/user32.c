/* Stand-in for Windows' user32.dll: there are no windows here, so SetWindowText prints the new title. */
#include <stdio.h>

int SetWindowText(void *hwnd, const char *text)
{
    printf("window title: %s\n", text);
    fflush(stdout);
    return 1;
}
