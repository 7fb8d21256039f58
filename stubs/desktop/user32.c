/* Stand-in for user32's SystemParametersInfo: this machine has no Windows desktop, so the call
   is recorded (action and value) in the file that STUBS_LOG names, /tmp/stubs.log by default.
   Built as libuser32.so beside the viewer, where Mono looks for "user32.dll". */
#include <stdio.h>
#include <stdlib.h>

int SystemParametersInfo(int action, int param, const char *value, int flags)
{
    const char *log = getenv("STUBS_LOG");
    FILE *file = fopen(log ? log : "/tmp/stubs.log", "a");
    if (file == NULL)
        return 0;
    fprintf(file, "SystemParametersInfo %d %s\n", action, value);
    fclose(file);
    return 1;
}
