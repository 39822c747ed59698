/* Stand-in for the Windows API (kernel32 and the other Windows DLLs the parts import): Windows is the host
 * and does not run here. Built by gcc into libwinapi.so and reached through a Mono <dllmap> in each calling
 * assembly's X.dll.config (see Directory.Build.targets). Only the entry points the code calls: the INI
 * functions read and write real INI files, the timers are real. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <time.h>

typedef struct { char *name; char *value; } Entry;          /* name NULL: a comment or blank line */
typedef struct { char *name; Entry *e; int n; } Section;     /* name NULL: lines before the first section */
typedef struct { Section *s; int n; } Ini;

static char *trim(char *p)
{
    char *end;
    while (*p && isspace((unsigned char)*p)) p++;
    end = p + strlen(p);
    while (end > p && isspace((unsigned char)end[-1])) *--end = 0;
    return p;
}

/* Windows paths use backslashes; this host uses slashes. */
static char *host_path(const char *file)
{
    char *p = strdup(file ? file : ""), *c;
    for (c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static Section *add_section(Ini *ini, const char *name)
{
    Section *s;
    ini->s = realloc(ini->s, (ini->n + 1) * sizeof(Section));
    s = &ini->s[ini->n++];
    s->name = name ? strdup(name) : NULL; s->e = NULL; s->n = 0;
    return s;
}

static void add_entry(Section *s, const char *name, const char *value)
{
    s->e = realloc(s->e, (s->n + 1) * sizeof(Entry));
    s->e[s->n].name = name ? strdup(name) : NULL;
    s->e[s->n].value = strdup(value);
    s->n++;
}

static void load(Ini *ini, const char *file)
{
    char *path = host_path(file), line[8192];
    FILE *f = fopen(path, "r");
    Section *cur;
    free(path);
    ini->s = NULL; ini->n = 0;
    cur = add_section(ini, NULL);
    if (!f) return;
    while (fgets(line, sizeof line, f)) {
        char *t = trim(line), *eq;
        if (t == line && (unsigned char)t[0] == 0xEF && (unsigned char)t[1] == 0xBB && (unsigned char)t[2] == 0xBF) t = trim(t + 3);
        if (*t == '[' && strchr(t, ']')) {
            *strchr(t, ']') = 0;
            cur = add_section(ini, trim(t + 1));
        } else if (*t && *t != ';' && (eq = strchr(t, '='))) {
            *eq = 0;
            add_entry(cur, trim(t), trim(eq + 1));
        } else {
            add_entry(cur, NULL, t);
        }
    }
    fclose(f);
}

static int save(Ini *ini, const char *file)
{
    char *path = host_path(file);
    FILE *f = fopen(path, "w");
    int i, j;
    free(path);
    if (!f) return 0;
    for (i = 0; i < ini->n; i++) {
        Section *s = &ini->s[i];
        if (s->name) fprintf(f, "[%s]\r\n", s->name);
        for (j = 0; j < s->n; j++) {
            if (s->e[j].name) fprintf(f, "%s=%s\r\n", s->e[j].name, s->e[j].value);
            else fprintf(f, "%s\r\n", s->e[j].value);
        }
    }
    return fclose(f) == 0;
}

static void release(Ini *ini)
{
    int i, j;
    for (i = 0; i < ini->n; i++) {
        for (j = 0; j < ini->s[i].n; j++) { free(ini->s[i].e[j].name); free(ini->s[i].e[j].value); }
        free(ini->s[i].e); free(ini->s[i].name);
    }
    free(ini->s);
}

static Section *find_section(Ini *ini, const char *name)
{
    int i;
    for (i = 0; i < ini->n; i++)
        if (ini->s[i].name && strcasecmp(ini->s[i].name, name) == 0) return &ini->s[i];
    return NULL;
}

static Entry *find_entry(Section *s, const char *name)
{
    int j;
    for (j = 0; s && j < s->n; j++)
        if (s->e[j].name && strcasecmp(s->e[j].name, name) == 0) return &s->e[j];
    return NULL;
}

/* Copies a list of strings, each ended by NUL, the list ended by a second NUL; returns the count without it. */
static unsigned list_out(char *buf, unsigned size, const char **items, int n)
{
    unsigned pos = 0; int i;
    if (!buf || size < 2) { if (buf && size) buf[0] = 0; return 0; }
    for (i = 0; i < n; i++) {
        size_t len = strlen(items[i]);
        if (pos + len + 2 > size) { buf[pos] = 0; buf[pos + 1] = 0; return size - 2; }
        memcpy(buf + pos, items[i], len + 1);
        pos += len + 1;
    }
    buf[pos] = 0;
    if (pos == 0) buf[1] = 0;
    return pos;
}

static unsigned string_out(char *buf, unsigned size, const char *value)
{
    size_t len = strlen(value);
    if (!buf || size == 0) return 0;
    if (len >= size) len = size - 1;
    memcpy(buf, value, len); buf[len] = 0;
    return (unsigned)len;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *file)
{
    Ini ini; Section *s; Entry *e; int result;
    const char **names; int n = 0, i;
    load(&ini, file);
    if (!section) {
        names = malloc((ini.n + 1) * sizeof(char *));
        for (i = 0; i < ini.n; i++) if (ini.s[i].name) names[n++] = ini.s[i].name;
        result = (int)list_out(buf, (unsigned)size, names, n);
        free(names);
    } else if (!key) {
        s = find_section(&ini, section);
        names = malloc(((s ? s->n : 0) + 1) * sizeof(char *));
        for (i = 0; s && i < s->n; i++) if (s->e[i].name) names[n++] = s->e[i].name;
        result = (int)list_out(buf, (unsigned)size, names, n);
        free(names);
    } else if ((e = find_entry(find_section(&ini, section), key))) {
        char *v = strdup(e->value);
        size_t len = strlen(v);
        if (len >= 2 && ((v[0] == '"' && v[len - 1] == '"') || (v[0] == '\'' && v[len - 1] == '\''))) {
            v[len - 1] = 0;
            result = (int)string_out(buf, (unsigned)size, v + 1);
        } else {
            result = (int)string_out(buf, (unsigned)size, v);
        }
        free(v);
    } else {
        char *d = strdup(def ? def : "");
        char *t = d + strlen(d);
        while (t > d && t[-1] == ' ') *--t = 0;
        result = (int)string_out(buf, (unsigned)size, d);
        free(d);
    }
    release(&ini);
    return result;
}

long long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    Ini ini; Section *s; Entry *e; int j, ok;
    if (!section) return 0;
    load(&ini, file);
    s = find_section(&ini, section);
    if (!key) {
        if (s) {                                               /* the section goes, and its lines with it */
            for (j = 0; j < s->n; j++) { free(s->e[j].name); free(s->e[j].value); }
            s->n = 0; free(s->name); s->name = NULL;
        }
    } else if (!value) {
        if ((e = find_entry(s, key))) {
            j = (int)(e - s->e);
            free(e->name); free(e->value);
            memmove(&s->e[j], &s->e[j + 1], (s->n - j - 1) * sizeof(Entry));
            s->n--;
        }
    } else if ((e = find_entry(s, key))) {
        free(e->value); e->value = strdup(value);
    } else {
        if (!s) s = add_section(&ini, section);
        add_entry(s, key, value);
    }
    ok = save(&ini, file);
    release(&ini);
    return ok;
}

unsigned GetPrivateProfileSectionNames(char *buf, unsigned size, const char *file)
{
    return (unsigned)GetPrivateProfileString(NULL, NULL, "", buf, (int)size, file);
}

int QueryPerformanceFrequency(long long *freq)
{
    *freq = 1000000000LL;
    return 1;
}

int QueryPerformanceCounter(long long *count)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    *count = (long long)ts.tv_sec * 1000000000LL + ts.tv_nsec;
    return 1;
}
