/* Stand-in for the game Left 4 Dead 2, a host program that is not rebuilt here.
   It writes its command line to left4dead2.log beside itself and stays up for a minute,
   so that the launcher sees it running. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    char path[4096];
    ssize_t n = readlink("/proc/self/exe", path, sizeof path - 20);
    if (n < 0)
        return 1;
    path[n] = '\0';
    strcpy(strrchr(path, '/') + 1, "left4dead2.log");
    FILE *log = fopen(path, "w");
    if (!log)
        return 1;
    for (int i = 1; i < argc; i++)
        fprintf(log, i > 1 ? " %s" : "%s", argv[i]);
    fputc('\n', log);
    fclose(log);
    sleep(60);
    return 0;
}
