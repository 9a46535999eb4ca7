/* Stand-in for the two Windows kernel32 functions that 131 Ini calls (GetPrivateProfileString,
 * WritePrivateProfileString), which Mono does not have: they read and write a "[section]
 * key=value" ini file. Built by 131's project into libkernel32profile.so; 131's
 * Welroria.Services.IniService.dll.config maps "kernel32" to it. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *load(const char *path, long *size)
{
    FILE *f = fopen(path, "rb");
    char *text;
    *size = 0;
    if (!f) return calloc(1, 1);
    fseek(f, 0, SEEK_END); *size = ftell(f); fseek(f, 0, SEEK_SET);
    text = calloc(*size + 1, 1);
    *size = (long)fread(text, 1, *size, f);
    fclose(f);
    return text;
}

/* Finds the value of key in [section]: its start and length; returns 0 when absent. With no key,
 * finds where the section's last line ends (*start), or 0 when the section is absent. */
static int find(const char *text, const char *section, const char *key, const char **start, int *len)
{
    const char *line = text;
    int in = 0, found = 0;
    size_t sl = strlen(section), kl = key ? strlen(key) : 0;
    while (*line) {
        const char *end = strchr(line, '\n');
        size_t n = end ? (size_t)(end - line) : strlen(line);
        if (n && line[n - 1] == '\r') n--;
        if (line[0] == '[') {
            in = n == sl + 2 && line[n - 1] == ']' && strncasecmp(line + 1, section, sl) == 0;
            if (in && !key) { found = 1; *start = end ? end + 1 : line + n; }
        } else if (in && key && n > kl && line[kl] == '=' && strncasecmp(line, key, kl) == 0) {
            *start = line + kl + 1; *len = (int)(n - kl - 1);
            return 1;
        } else if (in && !key && n) {
            *start = end ? end + 1 : line + n;
        }
        if (!end) break;
        line = end + 1;
    }
    return found;
}

int GetPrivateProfileString(const char *section, const char *key, const char *dflt, char *buffer, int size, const char *path)
{
    long length;
    char *text = load(path, &length);
    const char *value = dflt ? dflt : "";
    int n = (int)strlen(value);
    if (section && key && find(text, section, key, &value, &n) == 0) { value = dflt ? dflt : ""; n = (int)strlen(value); }
    if (size <= 0) { free(text); return 0; }
    if (n > size - 1) n = size - 1;
    memcpy(buffer, value, n); buffer[n] = 0;
    free(text);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    long length;
    char *text = load(path, &length);
    const char *at; int n = 0;
    FILE *f;
    if (!section || !key) { free(text); return 0; }
    f = fopen(path, "wb");
    if (!f) { free(text); return 0; }
    if (find(text, section, key, &at, &n)) {
        /* the line of the key: replaced, or dropped when the value is null */
        const char *line = at - strlen(key) - 1, *end = strchr(at, '\n');
        fwrite(text, 1, line - text, f);
        if (value) fprintf(f, "%s=%s\r\n", key, value);
        if (end) fputs(end + 1, f);
    } else if (!value) {
        fputs(text, f);
    } else if (find(text, section, NULL, &at, &n)) {
        fwrite(text, 1, at - text, f);
        if (at > text && at[-1] != '\n') fputs("\r\n", f);
        fprintf(f, "%s=%s\r\n", key, value);
        fputs(at, f);
    } else {
        fputs(text, f);
        if (length && text[length - 1] != '\n') fputs("\r\n", f);
        fprintf(f, "[%s]\r\n%s=%s\r\n", section, key, value);
    }
    fclose(f);
    free(text);
    return 1;
}
