/* Stand-in for msi.dll (Windows Installer, native): the product queries the setup code calls.
 * Installed products are the ones the msiexec stand-in recorded: one folder per product code
 * (upper case, with braces) under $MSI_STANDIN_STORE (default /tmp/msi-standin), one file per
 * installed-product property (VersionString, InstalledProductName, InstallLocation, ...).
 * Strings are UTF-16 (the callers' CharSet.Unicode). */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include <sys/stat.h>

#define ERROR_SUCCESS 0u
#define ERROR_INVALID_PARAMETER 87u
#define ERROR_MORE_DATA 234u
#define ERROR_UNKNOWN_PRODUCT 1605u
#define ERROR_UNKNOWN_PROPERTY 1608u

static void to_utf8(const uint16_t *in, char *out, size_t size, int upper)
{
    size_t n = 0;
    for (; in && *in && n + 1 < size; in++) {
        uint16_t c = *in;
        if (c < 0x80) {
            out[n++] = (char)(upper ? toupper(c) : c);
        } else {
            out[n++] = '?';
        }
    }
    out[n] = 0;
}

static const char *store(void)
{
    const char *s = getenv("MSI_STANDIN_STORE");
    return s && *s ? s : "/tmp/msi-standin";
}

uint32_t MsiGetProductInfoW(const uint16_t *product, const uint16_t *property, uint16_t *value, uint32_t *capacity)
{
    char code[128], prop[128], path[4096], text[8192];
    struct stat st;
    FILE *f;
    size_t len, i, n;

    if (!product || !property) {
        return ERROR_INVALID_PARAMETER;
    }
    to_utf8(product, code, sizeof code, 1);
    to_utf8(property, prop, sizeof prop, 0);
    snprintf(path, sizeof path, "%s/%s", store(), code);
    if (stat(path, &st) != 0 || !S_ISDIR(st.st_mode)) {
        return ERROR_UNKNOWN_PRODUCT;
    }
    snprintf(path, sizeof path, "%s/%s/%s", store(), code, prop);
    f = fopen(path, "rb");
    if (!f) {
        return ERROR_UNKNOWN_PROPERTY;
    }
    len = fread(text, 1, sizeof text - 1, f);
    fclose(f);
    text[len] = 0;
    /* UTF-8 to UTF-16 (the stand-in stores ASCII and BMP text). */
    n = 0;
    for (i = 0; i < len; ) {
        unsigned char c = (unsigned char)text[i];
        uint16_t w;
        if (c < 0x80) { w = c; i += 1; }
        else if ((c & 0xE0) == 0xC0 && i + 1 < len) { w = (uint16_t)(((c & 0x1F) << 6) | (text[i + 1] & 0x3F)); i += 2; }
        else if ((c & 0xF0) == 0xE0 && i + 2 < len) { w = (uint16_t)(((c & 0x0F) << 12) | ((text[i + 1] & 0x3F) << 6) | (text[i + 2] & 0x3F)); i += 3; }
        else { w = '?'; i += 1; }
        if (value && capacity && n + 1 < *capacity) {
            value[n] = w;
        }
        n++;
    }
    if (!capacity) {
        return ERROR_SUCCESS;
    }
    if (!value || n + 1 > *capacity) {
        *capacity = (uint32_t)n;
        return value ? ERROR_MORE_DATA : ERROR_SUCCESS;
    }
    value[n] = 0;
    *capacity = (uint32_t)n;
    return ERROR_SUCCESS;
}

uint32_t MsiCloseAllHandles(void)
{
    return 0;
}
