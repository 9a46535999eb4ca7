/* Stand-in for the two profile-string functions of the Windows kernel32 library that
 * Welroria.Services.IniService (131) calls through DllImport("kernel32"), for running under Mono
 * on Linux, where kernel32 does not exist: GetPrivateProfileString and WritePrivateProfileString
 * on a plain ini file ([section] lines, key=value lines). Built by 131's csproj into
 * libkernel32profile.so; Welroria.Services.IniService.dll.config maps "kernel32" to it. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *read_all(const char *path)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    long n = 0;
    char *s;
    if (f) { fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET); }
    s = calloc(1, n + 2);
    if (f) { n = (long)fread(s, 1, n, f); s[n] = 0; fclose(f); }
    return s;
}

/* Finds key's line in section: sets *start and *end to the line and *value to its value;
 * otherwise *start is where a new line goes (end of the section, or -1 with no section). */
static int find(const char *s, const char *section, const char *key, long *start, long *end, long *value)
{
    long i = 0, n = (long)strlen(s), secend = -1;
    int in = 0;
    size_t sl = strlen(section), kl = strlen(key);
    while (i < n) {
        long e = i;
        while (e < n && s[e] != '\n') e++;
        const char *l = s + i;
        if (l[0] == '[') in = (long)sl + 1 < e - i && strncasecmp(l + 1, section, sl) == 0 && l[sl + 1] == ']';
        else if (in && strncasecmp(l, key, kl) == 0 && l[kl] == '=') {
            *start = i; *end = e; *value = i + (long)kl + 1;
            return 1;
        }
        if (in) secend = e < n ? e + 1 : n;
        i = e + 1;
    }
    *start = secend;
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *path)
{
    char *s = read_all(path);
    long start, end, value;
    const char *v = def ? def : "";
    long len = (long)strlen(v);
    if (size <= 0 || !buf) { free(s); return 0; }
    if (section && key && find(s, section, key, &start, &end, &value)) {
        v = s + value;
        len = end - value;
        if (len > 0 && v[len - 1] == '\r') len--;
    }
    if (len > size - 1) len = size - 1;
    memcpy(buf, v, len);
    buf[len] = 0;
    free(s);
    return (int)len;
}

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *s = read_all(path);
    long start, end, value, n = (long)strlen(s);
    FILE *f;
    int found;
    if (!section || !key || !path) { free(s); return 0; }
    found = find(s, section, key, &start, &end, &value);
    f = fopen(path, "wb");
    if (!f) { free(s); return 0; }
    if (found) {
        fwrite(s, 1, value, f);
        fputs(val ? val : "", f);
        fwrite(s + end, 1, n - end, f);
    } else if (start >= 0) {
        fwrite(s, 1, start, f);
        if (start > 0 && s[start - 1] != '\n') fputc('\n', f);
        fprintf(f, "%s=%s\n", key, val ? val : "");
        fwrite(s + start, 1, n - start, f);
    } else {
        fwrite(s, 1, n, f);
        if (n > 0 && s[n - 1] != '\n') fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, val ? val : "");
    }
    fclose(f);
    free(s);
    return 1;
}
