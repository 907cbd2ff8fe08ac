/* Stand-in for the two Windows kernel32 INI functions that Generic (src/cn/tordelix/data/ERPSystem/Generic.cs) imports:
   GetPrivateProfileString and WritePrivateProfileString, built into libkernel32.so for Mono.
   Strings arrive as UTF-8 char*; sections and keys match in any (ASCII) case; backslashes in the path read as '/'. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *path_of(const char *p) { char *s = strdup(p), *c; for (c = s; *c; c++) if (*c == '\\') *c = '/'; return s; }

static char *load(const char *file)
{
    char *p = path_of(file), *buf = NULL; long n = 0;
    FILE *f = fopen(p, "rb");
    free(p);
    if (f) { fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET); }
    buf = malloc(n + 1);
    if (f) { n = (long)fread(buf, 1, n, f); fclose(f); }
    buf[n] = 0;
    return buf;
}

/* Trims [*b, *e) of blanks (and the \r of a CRLF line). */
static void trim(const char **b, const char **e)
{
    while (*b < *e && isspace((unsigned char)**b)) (*b)++;
    while (*e > *b && isspace((unsigned char)(*e)[-1])) (*e)--;
}

/* Is the line [b, e) a "[name]" header (name == NULL: any header)? */
static int header(const char *b, const char *e, const char *name)
{
    trim(&b, &e);
    if (e - b < 2 || *b != '[' || e[-1] != ']') return 0;
    b++; e--; trim(&b, &e);
    return !name || ((size_t)(e - b) == strlen(name) && !strncasecmp(b, name, e - b));
}

/* Is the line [b, e) "key=..."? Then *val points after '='. */
static int keyline(const char *b, const char *e, const char *key, const char **val)
{
    const char *eq = memchr(b, '=', e - b), *ke = eq;
    if (!eq) return 0;
    trim(&b, &ke);
    if ((size_t)(ke - b) != strlen(key) || strncasecmp(b, key, ke - b)) return 0;
    *val = eq + 1;
    return 1;
}

/* Copies [b, e) into ret (size bytes with the NUL), cut at a UTF-8 character boundary; returns the bytes copied. */
static int copy_out(const char *b, const char *e, char *ret, int size)
{
    int n = (int)(e - b);
    if (size <= 0) return 0;
    if (n > size - 1) { n = size - 1; while (n > 0 && ((unsigned char)b[n] & 0xC0) == 0x80) n--; }
    memcpy(ret, b, n);
    ret[n] = 0;
    return n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char *buf = load(file);
    const char *l = buf, *val, *e, *d = def ? def : "", *de = d + strlen(d);
    int in = 0, n;
    for (; *l; l = *e ? e + 1 : e) {
        e = strchr(l, '\n'); if (!e) e = l + strlen(l);
        if (header(l, e, NULL)) in = header(l, e, section);
        else if (in && keyline(l, e, key, &val)) {
            trim(&val, &e);
            if (e - val >= 2 && (*val == '"' || *val == '\'') && e[-1] == *val) { val++; e--; }
            n = copy_out(val, e, ret, size);
            free(buf);
            return n;
        }
    }
    free(buf);
    while (de > d && de[-1] == ' ') de--;
    return copy_out(d, de, ret, size);
}

/* Sets key=val in [section], adding the section and/or key when missing (val NULL removes the key); other lines stay. */
long long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char *buf = load(file), *p = path_of(file);
    const char *l = buf, *e, *v, *at = NULL, *skip = NULL, *eol = strstr(buf, "\r\n") ? "\r\n" : "\n";
    int in = 0, found = 0;
    FILE *f;
    for (; *l && !found; l = *e ? e + 1 : e) {
        e = strchr(l, '\n'); if (!e) e = l + strlen(l);
        if (header(l, e, NULL)) { if (in) break; in = header(l, e, section); if (in) at = *e ? e + 1 : e; }
        else if (in && keyline(l, e, key, &v)) { at = l; skip = *e ? e + 1 : e; found = 1; }
        else if (in && *l != ';' && memchr(l, '=', e - l)) at = *e ? e + 1 : e;   /* a new key goes after the last one */
    }
    f = fopen(p, "wb");
    free(p);
    if (!f) { free(buf); return 0; }
    if (at) {
        fwrite(buf, 1, at - buf, f);
        if (at > buf && at[-1] != '\n') fputs(eol, f);
        if (val) fprintf(f, "%s=%s%s", key, val, eol);
        fputs(skip ? skip : at, f);
    } else {
        fputs(buf, f);
        if (val && *buf && buf[strlen(buf) - 1] != '\n') fputs(eol, f);
        if (val) fprintf(f, "[%s]%s%s=%s%s", section, eol, key, val, eol);
    }
    fclose(f);
    free(buf);
    return 1;
}
