/* Stand-in for the native LiteUnzip library, on libzip: only the functions that
   pribeTra.Tools.Unzip calls. Built into libLiteUnzip.so, which Mono loads for
   [DllImport("LiteUnzip.dll")]. */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <zip.h>

typedef struct { uint32_t DateTimeLow, DateTimeHigh; } FILETIME;

/* Laid out as Unzip.ZIPENTRY (sequential, ANSI). */
typedef struct {
    int32_t Index;
    int32_t Attributes;
    FILETIME AccessTime, CreateTime, ModifyTime;
    int32_t CompressedSize;
    int32_t UncompressedSize;
    char Name[260];
} ZIPENTRY;

typedef struct {
    zip_t *zip;
    char *baseDir;
} UNZIP;

int UnzipOpenFileA(UNZIP **handle, const char *zipfile, const char *password)
{
    int error;
    zip_t *zip = zip_open(zipfile, ZIP_RDONLY, &error);
    *handle = NULL;
    if (!zip) return 1;
    if (password && *password && zip_set_default_password(zip, password) != 0) {
        zip_discard(zip);
        return 1;
    }
    *handle = calloc(1, sizeof(UNZIP));
    (*handle)->zip = zip;
    return 0;
}

int UnzipSetBaseDir(UNZIP *handle, const char *dir)
{
    if (!handle) return 1;
    free(handle->baseDir);
    handle->baseDir = strdup(dir);
    return 0;
}

int UnzipGetItemA(UNZIP *handle, ZIPENTRY *entry)
{
    zip_stat_t st;
    if (!handle) return 1;
    if (entry->Index == -1) {
        entry->Index = (int32_t)zip_get_num_entries(handle->zip, 0);
        return 0;
    }
    if (zip_stat_index(handle->zip, entry->Index, 0, &st) != 0) return 1;
    entry->CompressedSize = (int32_t)st.comp_size;
    entry->UncompressedSize = (int32_t)st.size;
    snprintf(entry->Name, sizeof entry->Name, "%s", st.name);
    return 0;
}

/* Makes every folder of path up to its last '/'. */
static int MakeFolders(char *path)
{
    for (char *slash = strchr(path + 1, '/'); slash; slash = strchr(slash + 1, '/')) {
        *slash = '\0';
        int made = mkdir(path, 0777) == 0 || errno == EEXIST;
        *slash = '/';
        if (!made) return 1;
    }
    return 0;
}

int UnzipItemToFileA(UNZIP *handle, const char *name, ZIPENTRY *entry)
{
    char path[4096], buffer[8192];
    zip_int64_t n;
    if (!handle) return 1;
    if (name[0] != '/' && handle->baseDir)
        snprintf(path, sizeof path, "%s/%s", handle->baseDir, name);
    else
        snprintf(path, sizeof path, "%s", name);
    if (MakeFolders(path) != 0) return 1;
    if (path[strlen(path) - 1] == '/') return 0;

    zip_file_t *in = zip_fopen_index(handle->zip, entry->Index, 0);
    if (!in) return 1;
    FILE *out = fopen(path, "wb");
    if (!out) {
        zip_fclose(in);
        return 1;
    }
    while ((n = zip_fread(in, buffer, sizeof buffer)) > 0)
        fwrite(buffer, 1, (size_t)n, out);
    fclose(out);
    zip_fclose(in);
    if (n < 0) {
        remove(path);
        return 1;
    }
    return 0;
}

int UnzipClose(UNZIP *handle)
{
    if (!handle) return 1;
    zip_close(handle->zip);
    free(handle->baseDir);
    free(handle);
    return 0;
}
