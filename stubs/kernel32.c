/*
 * Stand-in for kernel32's GetPrivateProfileString, which exists only on Windows. Built by the
 * project into libkernel32.so beside the exe, where Mono's DllImport("kernel32") finds it.
 * Reads an INI file: a backslash in the path stands for '/'. Copies the value of key in
 * [section], or else the default, into buffer cut to size, and returns the length copied.
 */
#include <stdio.h>
#include <string.h>

static char *trim(char *s)
{
    char *end;
    while (*s == ' ' || *s == '\t')
        s++;
    end = s + strlen(s);
    while (end > s && strchr(" \t\r\n", end[-1]))
        *--end = '\0';
    return s;
}

long GetPrivateProfileString(const char *section, const char *key, const char *defa,
                             char *buffer, int size, const char *filePath)
{
    char path[4096], line[1024], *p, *eq;
    const char *value = defa ? defa : "";
    int in_section = 0;
    FILE *f;
    size_t n;

    strncpy(path, filePath, sizeof path - 1);
    path[sizeof path - 1] = '\0';
    for (p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    f = fopen(path, "r");
    while (f && fgets(line, sizeof line, f)) {
        p = trim(line);
        if (*p == '[') {
            p[strcspn(p, "]")] = '\0';
            in_section = strcmp(trim(p + 1), section) == 0;
        } else if (in_section && (eq = strchr(p, '=')) != NULL) {
            *eq = '\0';
            if (strcmp(trim(p), key) == 0) {
                value = trim(eq + 1);
                break;
            }
        }
    }
    n = strlen(value);
    if (n > (size_t)size - 1)
        n = size - 1;
    memmove(buffer, value, n);
    buffer[n] = '\0';
    if (f)
        fclose(f);
    return (long)n;
}
