/* Stand-in for the device's native library HSDAQ.dll: the device echoes the command as its reply. */
#include <string.h>

int HS_SendRecv(void *hobj, const char *cmd, char *rec, int timeout)
{
    if (!hobj)
        return 0;
    strncpy(rec, cmd, 255);
    return 1;
}
