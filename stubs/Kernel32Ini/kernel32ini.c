/* Stand-in for Windows kernel32 GetPrivateProfileString (ANSI) on an INI file; Mono maps kernel32.dll here. */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *rtrim(char *s)
{
    char *e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    return rtrim(s);
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *buf, int size, const char *file)
{
    char line[4096], *s, *e, *val = NULL;
    int in = 0, n;
    FILE *f = file && *file ? fopen(file, "r") : NULL;
    while (f && !val && fgets(line, sizeof line, f)) {
        s = trim(line);
        if (*s == '[') {
            if ((e = strchr(s, ']'))) *e = 0;
            in = strcasecmp(trim(s + 1), app) == 0;
        } else if (in && (e = strchr(s, '='))) {
            *e = 0;
            if (strcasecmp(trim(s), key) == 0) val = trim(e + 1);
        }
    }
    if (f) fclose(f);
    if (size <= 0) return 0;
    if (!val) {
        snprintf(line, sizeof line, "%s", def ? def : "");
        val = rtrim(line);
    }
    n = strlen(val);
    if (n > size - 1) n = size - 1;
    memcpy(buf, val, n);
    buf[n] = 0;
    return n;
}
