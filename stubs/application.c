/* Stand-in for application.dll, the maker's native application, which can't be had here:
   IniApp only says that the application started, and IniAppCount tells how often it ran. */
#include <stdio.h>

static int count;

void IniApp(void)
{
    count++;
    printf("application.dll stand-in: the application started\n");
    fflush(stdout);
}

int IniAppCount(void)
{
    return count;
}
