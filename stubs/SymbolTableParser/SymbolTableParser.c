/* Stand-in for the TargetLink symbol table parser library (SymbolTableParser.dll). Like the
 * original it writes the symbol table <executable>.xml (ddObj/SymbolsObj/ModulenameObj/
 * SymbolnameObj with AddressProperty) for a built executable; this stand-in takes the symbols
 * from the linker map file <map file name><map extension> (GNU ld map: input sections name the
 * object file, the symbol lines below them give address and name), keeps the modules of the
 * given source files (all modules when none are given) and needs the parser configuration file. */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct {
    const char *ExeFileName;
    const char *MapFileName;
    uint32_t NumberOfModuleNames;
    const char **ModuleNames;
    const char *ParserConfigFile;
    const char *MapFileExtension;
    const char *LstFileExtension;
} SymbolTableOptions;

enum { NoError = 0, MapFileMissing = 1, ConfigFileMissing = 2, OutputNotWritable = 3 };

static uint16_t last_code = NoError;
static char last_message[1024] = "";

static uint16_t fail(uint16_t code, const char *format, const char *argument)
{
    last_code = code;
    snprintf(last_message, sizeof last_message, format, argument ? argument : "");
    return code;
}

/* Base name without directory and extension, lower case: "info/Main.o" -> "main". */
static void module_of(const char *path, char *module, size_t size)
{
    const char *start = path;
    for (const char *p = path; *p; p++)
        if (*p == '/' || *p == '\\' || *p == '(')
            start = p + 1;
    size_t n = 0;
    for (const char *p = start; *p && *p != ')' && n + 1 < size; p++)
        module[n++] = (char)tolower((unsigned char)*p);
    module[n] = 0;
    char *dot = strrchr(module, '.');
    if (dot)
        *dot = 0;
}

static int module_wanted(const SymbolTableOptions *options, const char *module)
{
    if (options->NumberOfModuleNames == 0)
        return 1;
    for (uint32_t i = 0; i < options->NumberOfModuleNames; i++) {
        char wanted[256];
        module_of(options->ModuleNames[i], wanted, sizeof wanted);
        if (strcasecmp(wanted, module) == 0)
            return 1;
    }
    return 0;
}

static int is_identifier(const char *s)
{
    if (!(isalpha((unsigned char)*s) || *s == '_'))
        return 0;
    for (; *s; s++)
        if (!(isalnum((unsigned char)*s) || *s == '_'))
            return 0;
    return 1;
}

uint16_t TlStartSymbolTableParsing(SymbolTableOptions options)
{
    last_code = NoError;
    last_message[0] = 0;

    FILE *config = options.ParserConfigFile ? fopen(options.ParserConfigFile, "r") : NULL;
    if (!config)
        return fail(ConfigFileMissing, "Parser configuration file %s not found.", options.ParserConfigFile);
    fclose(config);

    char mapPath[4096];
    snprintf(mapPath, sizeof mapPath, "%s%s", options.MapFileName ? options.MapFileName : "",
             options.MapFileExtension ? options.MapFileExtension : "");
    FILE *map = fopen(mapPath, "r");
    if (!map)
        return fail(MapFileMissing, "Map file %s not found.", mapPath);

    /* The table goes beside the executable: its name with ".xml" for the extension. */
    char outPath[4096];
    snprintf(outPath, sizeof outPath, "%s", options.ExeFileName ? options.ExeFileName : "");
    char *slash = strrchr(outPath, '/');
    char *dot = strrchr(outPath, '.');
    if (dot && (!slash || dot > slash))
        *dot = 0;
    strncat(outPath, ".xml", sizeof outPath - strlen(outPath) - 1);
    FILE *out = fopen(outPath, "w");
    if (!out) {
        fclose(map);
        return fail(OutputNotWritable, "Symbol table %s cannot be written.", outPath);
    }

    /* Symbols are collected first and written grouped by module, one ModulenameObj each. */
    typedef struct { char module[256]; char name[256]; unsigned long long address; } Symbol;
    size_t count = 0, capacity = 64;
    Symbol *symbols = malloc(capacity * sizeof(Symbol));
    char line[4096], module[256] = "";
    while (fgets(line, sizeof line, map)) {
        char first[1024], second[1024], third[1024], fourth[1024];
        int fields = sscanf(line, "%1023s %1023s %1023s %1023s", first, second, third, fourth);
        /* " .data  0x00001f00  0x8 build/model.o" or, after a long section name,
         * "        0x00001f00  0x8 build/model.o": the object file starts a module. */
        if (fields == 4 && first[0] == '.' && strncmp(second, "0x", 2) == 0 && strncmp(third, "0x", 2) == 0) {
            module_of(fourth, module, sizeof module);
            continue;
        }
        if (fields == 3 && strncmp(first, "0x", 2) == 0 && strncmp(second, "0x", 2) == 0) {
            module_of(third, module, sizeof module);
            continue;
        }
        /* "        0x00001f00                x": a symbol of the current module. */
        if (fields == 2 && isspace((unsigned char)line[0]) && strncmp(first, "0x", 2) == 0 &&
            is_identifier(second) && strlen(second) < 256 && module[0] && module_wanted(&options, module)) {
            if (count == capacity) {
                capacity *= 2;
                symbols = realloc(symbols, capacity * sizeof(Symbol));
            }
            strcpy(symbols[count].module, module);
            strcpy(symbols[count].name, second);
            symbols[count].address = strtoull(first + 2, NULL, 16);
            count++;
        }
    }

    fprintf(out, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<ddObj>\n  <SymbolsObj>\n");
    for (size_t i = 0; i < count; i++) {
        int seen = 0;
        for (size_t j = 0; j < i && !seen; j++)
            seen = strcmp(symbols[j].module, symbols[i].module) == 0;
        if (seen)
            continue;
        fprintf(out, "    <ModulenameObj name=\"%s\">\n", symbols[i].module);
        for (size_t j = i; j < count; j++)
            if (strcmp(symbols[j].module, symbols[i].module) == 0)
                fprintf(out, "      <SymbolnameObj name=\"%s\">\n        <AddressProperty>0x%llX</AddressProperty>\n      </SymbolnameObj>\n",
                        symbols[j].name, symbols[j].address);
        fprintf(out, "    </ModulenameObj>\n");
    }
    fprintf(out, "  </SymbolsObj>\n</ddObj>\n");
    free(symbols);
    fclose(out);
    fclose(map);
    return NoError;
}

uint16_t TlGetErrorMsgSymbolTableParser(const char **message)
{
    *message = last_message;
    return last_code;
}
