/* Stand-in for the Windows INI reader of kernel32.dll (see README): GetPrivateProfileString
   over a plain INI file, with '\' in the path read as '/'. Built as libkernel32.so. */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

static int copy(char *dst, const char *src, int size)
{
    int n = (int)strlen(src);
    if (size <= 0) return 0;
    if (n > size - 1) n = size - 1;
    memcpy(dst, src, n);
    dst[n] = 0;
    return n;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *ret, int size, const char *file)
{
    char path[4096], line[4096], *p, *eq;
    int insection = 0;
    FILE *f;
    copy(path, file ? file : "", sizeof path);
    for (p = path; *p; p++) if (*p == '\\') *p = '/';
    f = fopen(path, "r");
    if (f) {
        while (fgets(line, sizeof line, f)) {
            p = trim(line);
            if (*p == '[') {
                if ((eq = strchr(p, ']'))) *eq = 0;
                insection = strcasecmp(trim(p + 1), app) == 0;
            } else if (insection && (eq = strchr(p, '='))) {
                *eq = 0;
                if (strcasecmp(trim(p), key) == 0) {
                    fclose(f);
                    return copy(ret, trim(eq + 1), size);
                }
            }
        }
        fclose(f);
    }
    return copy(ret, def ? def : "", size);
}
