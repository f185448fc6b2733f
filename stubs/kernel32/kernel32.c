/* Stand-in for the few kernel32.dll functions the simulator libraries call through P/Invoke
 * (LoadLibrary, FreeLibrary, GetLastError, GetShortPathName), on the Linux C library:
 * libraries are loaded with dlopen, and paths have no short form, so the long path is returned. */
/* Stand-in for kernel32.dll (Win32, native): the private-profile (INI file) functions and the disk
 * free-space queries the setup helpers call, and the locale's number separators (GetLocaleInfo)
 * the table editor reads. ANSI strings arrive as UTF-8, wide (W) strings as UTF-16. INI files: "[section]" lines and "key=value" lines; names compare case-insensitively;
 * files are written in UTF-8 with CRLF line ends. Free space comes from statvfs. */
#include <ctype.h>
#include <dlfcn.h>
#include <langinfo.h>
#include <locale.h>
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/statvfs.h>

static uint32_t last_error = 0;

static void *load(const char *path)
{
    void *handle = dlopen(path, RTLD_NOW | RTLD_GLOBAL);
    last_error = handle ? 0 : 126; /* ERROR_MOD_NOT_FOUND */
    if (!handle)
        errno = 126;
    return handle;
}

void *LoadLibraryA(const char *path)
{
    return load(path);
}

void *LoadLibraryW(const uint16_t *path)
{
    /* UTF-16 to UTF-8 for the code points a path uses. */
    size_t length = 0;
    while (path[length])
        length++;
    char *utf8 = malloc(length * 3 + 1);
    size_t out = 0;
    for (size_t i = 0; i < length; i++) {
        uint32_t c = path[i];
        if (c < 0x80) {
            utf8[out++] = (char)c;
        } else if (c < 0x800) {
            utf8[out++] = (char)(0xC0 | (c >> 6));
            utf8[out++] = (char)(0x80 | (c & 0x3F));
        } else {
            utf8[out++] = (char)(0xE0 | (c >> 12));
            utf8[out++] = (char)(0x80 | ((c >> 6) & 0x3F));
            utf8[out++] = (char)(0x80 | (c & 0x3F));
        }
    }
    utf8[out] = 0;
    void *handle = load(utf8);
    free(utf8);
    return handle;
}

int32_t FreeLibrary(void *handle)
{
    if (handle && dlclose(handle) == 0) {
        last_error = 0;
        return 1;
    }
    last_error = 6; /* ERROR_INVALID_HANDLE */
    errno = 6;
    return 0;
}

uint32_t GetLastError(void)
{
    return last_error;
}

/* Returns the length written without the terminator, or the buffer size needed when it is too
 * small, like the Windows function. */
uint32_t GetShortPathNameA(const char *longPath, char *shortPath, uint32_t size)
{
    size_t length = strlen(longPath);
    if (length + 1 > size)
        return (uint32_t)(length + 1);
    memcpy(shortPath, longPath, length + 1);
    return (uint32_t)length;
}

#define MAX_LINES 4096
#define MAX_LINE 4096

typedef struct { int count; char *lines[MAX_LINES]; } ini_t;

static void trim(char *s)
{
    size_t n = strlen(s);
    size_t i = 0;
    while (n > 0 && (s[n - 1] == '\r' || s[n - 1] == '\n' || isspace((unsigned char)s[n - 1]))) s[--n] = 0;
    while (s[i] && isspace((unsigned char)s[i])) i++;
    if (i) memmove(s, s + i, n - i + 1);
}

static void ini_load(ini_t *ini, const char *path)
{
    char buf[MAX_LINE];
    FILE *f = path ? fopen(path, "rb") : NULL;
    ini->count = 0;
    if (!f) return;
    while (ini->count < MAX_LINES && fgets(buf, sizeof buf, f)) {
        char *p = buf;
        if (ini->count == 0 && (unsigned char)p[0] == 0xEF && (unsigned char)p[1] == 0xBB && (unsigned char)p[2] == 0xBF) p += 3;
        size_t n = strlen(p);
        while (n > 0 && (p[n - 1] == '\n' || p[n - 1] == '\r')) p[--n] = 0;
        ini->lines[ini->count++] = strdup(p);
    }
    fclose(f);
}

static void ini_free(ini_t *ini)
{
    for (int i = 0; i < ini->count; i++) free(ini->lines[i]);
    ini->count = 0;
}

/* Section name of a "[name]" line into out; 0 when the line is no section header. */
static int section_of(const char *line, char *out, size_t size)
{
    char tmp[MAX_LINE];
    snprintf(tmp, sizeof tmp, "%s", line);
    trim(tmp);
    size_t n = strlen(tmp);
    if (n < 2 || tmp[0] != '[' || tmp[n - 1] != ']') return 0;
    tmp[n - 1] = 0;
    snprintf(out, size, "%s", tmp + 1);
    trim(out);
    return 1;
}

/* Key and value of a "key=value" line; 0 when the line has none (comments start with ';' or '#'). */
static int key_of(const char *line, char *key, size_t ksize, char *value, size_t vsize)
{
    char tmp[MAX_LINE];
    snprintf(tmp, sizeof tmp, "%s", line);
    trim(tmp);
    if (!tmp[0] || tmp[0] == ';' || tmp[0] == '#' || tmp[0] == '[') return 0;
    char *eq = strchr(tmp, '=');
    if (!eq) return 0;
    *eq = 0;
    snprintf(key, ksize, "%s", tmp);
    trim(key);
    if (value) {
        snprintf(value, vsize, "%s", eq + 1);
        trim(value);
        size_t n = strlen(value);
        if (n >= 2 && ((value[0] == '"' && value[n - 1] == '"') || (value[0] == '\'' && value[n - 1] == '\''))) {
            value[n - 1] = 0;
            memmove(value, value + 1, n - 1);
        }
    }
    return 1;
}

static int copy_out(char *dest, uint32_t size, const char *text)
{
    if (!dest || size == 0) return 0;
    size_t n = strlen(text);
    if (n > size - 1) n = size - 1;
    memcpy(dest, text, n);
    dest[n] = 0;
    return (int)n;
}

uint32_t GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, uint32_t size, const char *file)
{
    ini_t ini;
    char name[MAX_LINE], k[MAX_LINE], v[MAX_LINE];
    int in = 0, result = -1;
    ini_load(&ini, file);
    for (int i = 0; i < ini.count && result < 0; i++) {
        if (section_of(ini.lines[i], name, sizeof name)) { in = section && strcasecmp(name, section) == 0; continue; }
        if (in && key && key_of(ini.lines[i], k, sizeof k, v, sizeof v) && strcasecmp(k, key) == 0) result = copy_out(ret, size, v);
    }
    ini_free(&ini);
    if (result < 0) {
        char d[MAX_LINE];
        snprintf(d, sizeof d, "%s", def ? def : "");
        trim(d);
        result = copy_out(ret, size, d);
    }
    return (uint32_t)result;
}

uint32_t GetPrivateProfileStringA(const char *s, const char *k, const char *d, char *r, uint32_t n, const char *f)
{
    return GetPrivateProfileString(s, k, d, r, n, f);
}

uint32_t GetPrivateProfileSection(const char *section, char *ret, uint32_t size, const char *file)
{
    ini_t ini;
    char name[MAX_LINE], k[MAX_LINE];
    int in = 0;
    uint32_t used = 0;
    ini_load(&ini, file);
    if (ret && size) memset(ret, 0, size);
    for (int i = 0; i < ini.count; i++) {
        if (section_of(ini.lines[i], name, sizeof name)) { in = section && strcasecmp(name, section) == 0; continue; }
        if (in && key_of(ini.lines[i], k, sizeof k, NULL, 0)) {
            char line[MAX_LINE];
            snprintf(line, sizeof line, "%s", ini.lines[i]);
            trim(line);
            size_t n = strlen(line);
            if (!ret || used + n + 2 > size) break;
            memcpy(ret + used, line, n);
            used += (uint32_t)n + 1;
        }
    }
    ini_free(&ini);
    return used;
}

uint32_t GetPrivateProfileSectionA(const char *s, char *r, uint32_t n, const char *f)
{
    return GetPrivateProfileSection(s, r, n, f);
}

static char *from_wide(const uint16_t *w)
{
    if (!w) return NULL;
    size_t n = 0;
    while (w[n]) n++;
    char *out = malloc(n * 3 + 1), *p = out;
    for (size_t i = 0; i < n; i++) {
        uint16_t c = w[i];
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = (char)(0xC0 | (c >> 6)); *p++ = (char)(0x80 | (c & 0x3F)); }
        else { *p++ = (char)(0xE0 | (c >> 12)); *p++ = (char)(0x80 | ((c >> 6) & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
    }
    *p = 0;
    return out;
}

/* Sets key=value in section (appending section or key when missing); a NULL value removes the key,
 * a NULL key the whole section. Nonzero on success. */
int32_t WritePrivateProfileStringW(const uint16_t *wsection, const uint16_t *wkey, const uint16_t *wvalue, const uint16_t *wfile)
{
    char *section = from_wide(wsection), *key = from_wide(wkey), *value = from_wide(wvalue), *file = from_wide(wfile);
    ini_t ini;
    char name[MAX_LINE], k[MAX_LINE];
    int in = 0, done = 0, last_in_section = -1, section_found = 0, ok = 0;
    FILE *f;
    if (!section || !file) goto out;
    ini_load(&ini, file);
    f = fopen(file, "wb");
    if (!f) { ini_free(&ini); goto out; }
    for (int i = 0; i < ini.count; i++) {
        if (section_of(ini.lines[i], name, sizeof name)) {
            if (in && !done && key && value) { fprintf(f, "%s=%s\r\n", key, value); done = 1; }
            in = strcasecmp(name, section) == 0;
            if (in) section_found = 1;
            if (in && !key) continue;
        } else if (in && !key) {
            continue;
        } else if (in && key_of(ini.lines[i], k, sizeof k, NULL, 0) && strcasecmp(k, key) == 0) {
            if (value && !done) fprintf(f, "%s=%s\r\n", k, value);
            done = 1;
            continue;
        }
        fprintf(f, "%s\r\n", ini.lines[i]);
        if (in) last_in_section = i;
    }
    (void)last_in_section;
    if (key && value && !done) {
        if (!section_found) fprintf(f, "[%s]\r\n", section);
        fprintf(f, "%s=%s\r\n", key, value);
    }
    fclose(f);
    ini_free(&ini);
    ok = 1;
out:
    free(section); free(key); free(value); free(file);
    return ok;
}

int32_t GetDiskFreeSpace(const char *root, int32_t *sectorsPerCluster, int32_t *bytesPerSector, int32_t *freeClusters, int32_t *totalClusters)
{
    struct statvfs st;
    if (!root || statvfs(root, &st) != 0) return 0;
    *sectorsPerCluster = 1;
    *bytesPerSector = (int32_t)st.f_frsize;
    *freeClusters = (int32_t)(st.f_bavail > INT32_MAX ? INT32_MAX : st.f_bavail);
    *totalClusters = (int32_t)(st.f_blocks > INT32_MAX ? INT32_MAX : st.f_blocks);
    return 1;
}

int32_t GetDiskFreeSpaceEx(const char *dir, int64_t *freeAvailable, int64_t *total, int64_t *totalFree)
{
    struct statvfs st;
    if (!dir || statvfs(dir, &st) != 0) return 0;
    *freeAvailable = (int64_t)st.f_bavail * (int64_t)st.f_frsize;
    *total = (int64_t)st.f_blocks * (int64_t)st.f_frsize;
    *totalFree = (int64_t)st.f_bfree * (int64_t)st.f_frsize;
    return 1;
}

/* GetLocaleInfo(A): the locale's decimal separator (LOCALE_SDECIMAL, 14) and digit grouping symbol
 * (LOCALE_STHOUSAND, 15), taken from the environment's LC_NUMERIC locale (LANG, LC_ALL), whichever
 * locale id is asked for. Returns the characters written including the terminating null; 0 when
 * the type is unknown or the buffer is too small. With a size of 0 it returns the size needed. */
int32_t GetLocaleInfo(uint32_t locale, uint32_t type, char *data, int32_t size)
{
    (void)locale;
    locale_t numeric = newlocale(LC_NUMERIC_MASK, "", (locale_t)0);
    if (!numeric) numeric = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    const char *text = type == 14 ? nl_langinfo_l(RADIXCHAR, numeric) : type == 15 ? nl_langinfo_l(THOUSEP, numeric) : NULL;
    int32_t needed = text ? (int32_t)strlen(text) + 1 : 0;
    if (text && size > 0) {
        if (needed > size) needed = 0;
        else memcpy(data, text, (size_t)needed);
    }
    last_error = needed ? 0 : (text ? 122 : 87); /* ERROR_INSUFFICIENT_BUFFER, ERROR_INVALID_PARAMETER */
    freelocale(numeric);
    return needed;
}

int32_t GetLocaleInfoA(uint32_t locale, uint32_t type, char *data, int32_t size)
{
    return GetLocaleInfo(locale, type, data, size);
}

/* GetCPInfoExW: the code page information the encoding providers in the process ask for (for CP_ACP,
 * the system's ANSI code page). The system code pages (CP_ACP, CP_OEMCP, CP_THREAD_ACP) are the
 * locale's character set: UTF-8, ASCII, ISO-8859-n or CPnnnn; another character set has no code page
 * and the call fails. */
typedef struct
{
    uint32_t MaxCharSize;
    uint8_t DefaultChar[2];
    uint8_t LeadByte[12];
    uint16_t UnicodeDefaultChar;
    uint32_t CodePage;
    uint16_t CodePageName[260];
} cpinfoexw_t;

static uint32_t locale_code_page(void)
{
    const char *set = nl_langinfo(CODESET);
    int n;
    if (set == NULL)
        return 0;
    if (strcasecmp(set, "UTF-8") == 0 || strcasecmp(set, "UTF8") == 0)
        return 65001;
    if (strcasecmp(set, "ANSI_X3.4-1968") == 0 || strcasecmp(set, "ASCII") == 0)
        return 20127;
    if (sscanf(set, "ISO-8859-%d", &n) == 1 && n > 0 && n < 16)
        return 28590 + n;
    if (sscanf(set, "CP%d", &n) == 1 && n > 0 && n < 65536)
        return (uint32_t)n;
    return 0;
}

int32_t GetCPInfoExW(uint32_t codePage, uint32_t flags, cpinfoexw_t *info)
{
    char name[16];
    size_t i;
    (void)flags;
    if (codePage == 0 || codePage == 1 || codePage == 3)
        codePage = locale_code_page();
    if (codePage == 0 || info == NULL)
    {
        last_error = 87; /* ERROR_INVALID_PARAMETER */
        return 0;
    }
    memset(info, 0, sizeof(*info));
    info->MaxCharSize = codePage == 65001 ? 4 : (codePage == 932 || codePage == 936 || codePage == 949 || codePage == 950) ? 2 : 1;
    info->DefaultChar[0] = '?';
    info->UnicodeDefaultChar = '?';
    info->CodePage = codePage;
    snprintf(name, sizeof(name), "%u", codePage);
    for (i = 0; name[i]; i++)
        info->CodePageName[i] = (uint16_t)name[i];
    last_error = 0;
    return 1;
}
