/* Stand-in für die Windows-DLLs shell32, user32, mpr und kernel32, die Cyvolor per P/Invoke aufruft
 * (clsIconLoader, clsUNCPfad, clsDriveInfo). Unter Mono leitet src/App.config (Cyvolor.exe.config)
 * sie mit <dllmap> auf libwinstubs.so um, die stubs/native/native.targets mit gcc baut.
 * Exportiert nur die deklarierten Einsprungpunkte: kein Shell-Icon (NULL-Handle), Netzlaufwerke und
 * Laufwerkstyp aus den Einhängepunkten dieses Rechners (/proc/mounts). Zeichenketten kommen als UTF-8. */
#include <limits.h>
#include <mntent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define ERROR_MORE_DATA 234
#define ERROR_NOT_CONNECTED 2250

typedef struct { void *hIcon; int iIcon; uint32_t dwAttributes; char szDisplayName[260]; char szTypeName[80]; } SHFILEINFO;
typedef struct { int fIcon; int xHotspot; int yHotspot; void *hbmMask; void *hbmColor; } ICONINFO;

/* Sucht den Einhängepunkt dir (ohne abschließenden '/') in /proc/mounts; füllt Quelle und Dateisystemtyp. */
static int einhaengepunkt(const char *dir, char *quelle, size_t nq, char *typ, size_t nt)
{
    char d[PATH_MAX];
    size_t n;
    struct mntent *m;
    FILE *f;
    int gefunden = 0;
    if (!dir || !*dir) return 0;
    snprintf(d, sizeof d, "%s", dir);
    for (n = strlen(d); n > 1 && d[n - 1] == '/'; n--) d[n - 1] = 0;
    if (!(f = setmntent("/proc/mounts", "r"))) return 0;
    while ((m = getmntent(f)))  /* der zuletzt eingehängte gilt */
        if (strcmp(m->mnt_dir, d) == 0) {
            snprintf(quelle, nq, "%s", m->mnt_fsname);
            snprintf(typ, nt, "%s", m->mnt_type);
            gefunden = 1;
        }
    endmntent(f);
    return gefunden;
}

static int netzwerk(const char *typ)
{
    return !strncmp(typ, "nfs", 3) || !strcmp(typ, "cifs") || !strncmp(typ, "smb", 3) || !strcmp(typ, "fuse.sshfs") || !strcmp(typ, "9p");
}

/* shell32 */
void *ExtractIcon(int hInstance, const char *fileName, int iconIndex) { return NULL; }

uintptr_t SHGetFileInfo(const char *path, uint32_t attributes, SHFILEINFO *info, uint32_t size, uint32_t flags)
{
    struct stat st;
    if (info) memset(info, 0, size < sizeof *info ? size : sizeof *info);
    return path && stat(path, &st) == 0;  /* Datei gefunden, aber kein Icon */
}

/* user32 */
int GetIconInfo(void *hIcon, ICONINFO *info)
{
    if (info) memset(info, 0, sizeof *info);
    return 0;
}

/* mpr: Netzwerkname eines Einhängepunkts, sonst "kein Netzlaufwerk" */
int WNetGetConnection(const char *localName, char *remoteName, int *remoteSize)
{
    char quelle[PATH_MAX], typ[64];
    if (!einhaengepunkt(localName, quelle, sizeof quelle, typ, sizeof typ) || !netzwerk(typ)) return ERROR_NOT_CONNECTED;
    if ((int)strlen(quelle) + 1 > *remoteSize) { *remoteSize = strlen(quelle) + 1; return ERROR_MORE_DATA; }
    strcpy(remoteName, quelle);
    return 0;
}

/* kernel32: DRIVE_UNKNOWN 0, NO_ROOT_DIR 1, REMOVABLE 2, FIXED 3, REMOTE 4, CDROM 5, RAMDISK 6 */
unsigned int GetDriveType(const char *rootPathName)
{
    char quelle[PATH_MAX], typ[64], pfad[PATH_MAX + 16], echt[PATH_MAX];
    FILE *f;
    int c = '0';
    if (!einhaengepunkt(rootPathName, quelle, sizeof quelle, typ, sizeof typ)) return 1;
    if (netzwerk(typ)) return 4;
    if (!strcmp(typ, "iso9660") || !strcmp(typ, "udf")) return 5;
    if (!strcmp(typ, "tmpfs") || !strcmp(typ, "ramfs")) return 6;
    if (strncmp(quelle, "/dev/", 5)) return !strcmp(typ, "overlay") ? 3 : 0;
    /* Wechseldatenträger: "removable" des Geräts oder, bei einer Partition, des Datenträgers darüber */
    snprintf(pfad, sizeof pfad, "/sys/class/block/%s", strrchr(quelle, '/') + 1);
    if (realpath(pfad, echt)) {
        snprintf(pfad, sizeof pfad, "%s/removable", echt);
        if (!(f = fopen(pfad, "r"))) { snprintf(pfad, sizeof pfad, "%s/../removable", echt); f = fopen(pfad, "r"); }
        if (f) { c = fgetc(f); fclose(f); }
    }
    return c == '1' ? 2 : 3;
}
