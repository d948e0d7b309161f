/* Stands in for the Windows kernel32 functions that 065's ApiHelper calls on the composite
   program's start (MMCServer.Assign and its Mutex): named mutexes and named shared-memory file
   mappings, done with POSIX shared memory. A named mutex is a lock on a shared-memory file
   (released by the system when its owner process ends, as Windows abandons it), taken again
   without waiting by the thread that owns it (the callers never ask for initial ownership). Handles are small integers into a table.
   Also the ini profile write that the building program's language change calls (at the end). */
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/file.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define MAX_HANDLES 256
#define WAIT_OBJECT_0 0
#define WAIT_FAILED -1

struct mutex { char name[256]; int fd; pthread_mutex_t lock; int count; };
static struct mutex mutexes[MAX_HANDLES];
static pthread_mutex_t table_lock = PTHREAD_MUTEX_INITIALIZER;

enum kind { FREE, MUTEX, MAPPING };
struct handle { enum kind kind; struct mutex *mutex; int fd; };
static struct handle handles[MAX_HANDLES];

struct view { void *addr; size_t size; };
static struct view views[MAX_HANDLES];

static int new_handle(enum kind kind, struct mutex *mutex, int fd)
{
    for (int i = 1; i < MAX_HANDLES; i++)
        if (handles[i].kind == FREE) {
            handles[i].kind = kind; handles[i].mutex = mutex; handles[i].fd = fd;
            return i;
        }
    return 0;
}

/* Windows object names may hold characters that a POSIX name can't ("/", "\"). */
static void posix_name(char *out, size_t size, const char *prefix, const char *name)
{
    snprintf(out, size, "/%s%s", prefix, name);
    for (char *p = out + 1; *p; p++)
        if (*p == '/' || *p == '\\') *p = '_';
}

int CreateMutexA(void *attributes, int initialOwner, const char *name)
{
    char n[256];
    struct mutex *m = NULL;
    posix_name(n, sizeof n, "k32m_", name);
    pthread_mutex_lock(&table_lock);
    for (int i = 0; i < MAX_HANDLES && m == NULL; i++)
        if (mutexes[i].name[0] && strcmp(mutexes[i].name, n) == 0) m = &mutexes[i];
    for (int i = 0; i < MAX_HANDLES && m == NULL; i++)
        if (!mutexes[i].name[0]) {
            int fd = shm_open(n, O_CREAT | O_RDWR, 0600);
            if (fd < 0) break;
            pthread_mutexattr_t attr;
            pthread_mutexattr_init(&attr);
            pthread_mutexattr_settype(&attr, PTHREAD_MUTEX_RECURSIVE);
            pthread_mutex_init(&mutexes[i].lock, &attr);
            strcpy(mutexes[i].name, n);
            mutexes[i].fd = fd;
            m = &mutexes[i];
        }
    int h = m ? new_handle(MUTEX, m, -1) : 0;
    pthread_mutex_unlock(&table_lock);
    return h;
}

int WaitForSingleObject(int h, int milliseconds)
{
    if (h <= 0 || h >= MAX_HANDLES || handles[h].kind != MUTEX) return WAIT_FAILED;
    struct mutex *m = handles[h].mutex;
    pthread_mutex_lock(&m->lock);
    if (m->count == 0 && flock(m->fd, LOCK_EX) != 0) {
        pthread_mutex_unlock(&m->lock);
        return WAIT_FAILED;
    }
    m->count++;
    return WAIT_OBJECT_0;
}

int ReleaseMutex(int h)
{
    if (h <= 0 || h >= MAX_HANDLES || handles[h].kind != MUTEX) return 0;
    struct mutex *m = handles[h].mutex;
    /* Only the owning thread gets the recursive lock without waiting. */
    if (pthread_mutex_trylock(&m->lock) != 0) {
        errno = EPERM;
        return 0;
    }
    pthread_mutex_unlock(&m->lock);
    if (m->count == 0) {
        errno = EPERM;
        return 0;
    }
    if (--m->count == 0) flock(m->fd, LOCK_UN);
    pthread_mutex_unlock(&m->lock);
    return 1;
}

int CreateFileMappingA(void *file, void *attributes, int protect, int sizeHigh, int sizeLow, const char *name)
{
    char n[256];
    struct stat st;
    posix_name(n, sizeof n, "k32f_", name);
    int fd = shm_open(n, O_CREAT | O_RDWR, 0600);
    if (fd < 0) return 0;
    if (fstat(fd, &st) != 0 || (st.st_size < sizeLow && ftruncate(fd, sizeLow) != 0)) {
        close(fd);
        return 0;
    }
    return new_handle(MAPPING, NULL, fd);
}

void *MapViewOfFile(int h, int access, int offsetHigh, int offsetLow, int bytes)
{
    if (h <= 0 || h >= MAX_HANDLES || handles[h].kind != MAPPING) return NULL;
    void *addr = mmap(NULL, bytes, PROT_READ | PROT_WRITE, MAP_SHARED, handles[h].fd, offsetLow);
    if (addr == MAP_FAILED) return NULL;
    for (int i = 0; i < MAX_HANDLES; i++)
        if (views[i].addr == NULL) { views[i].addr = addr; views[i].size = bytes; break; }
    return addr;
}

int UnmapViewOfFile(void *addr)
{
    for (int i = 0; i < MAX_HANDLES; i++)
        if (views[i].addr == addr) {
            munmap(addr, views[i].size);
            views[i].addr = NULL;
            return 1;
        }
    return 0;
}

int CloseHandle(void *handle)
{
    long h = (long)handle;
    if (h <= 0 || h >= MAX_HANDLES || handles[h].kind == FREE) return 0;
    if (handles[h].kind == MAPPING) close(handles[h].fd);
    handles[h].kind = FREE;
    return 1;
}

int FormatMessage(int flags, void *source, int messageId, int languageId, char *buffer, int size, void *arguments)
{
    snprintf(buffer, size, "%s", strerror(messageId));
    return (int)strlen(buffer);
}

/* The ini profile function that 001's IniFile calls when the building program's language changes:
   sets key=value in [section] of the file, adding the key, the section or the file (not its
   folder) where missing, as Windows does. A '\' in the path is read as '/'. */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char path[4096], line[4096], last = '\n';
    char *text = NULL;
    size_t size = 0, keyLength = strlen(key);
    int inSection = 0, done = 0;
    snprintf(path, sizeof path, "%s", file);
    for (char *p = path; *p; p++)
        if (*p == '\\') *p = '/';
    FILE *in = fopen(path, "r"), *out = open_memstream(&text, &size);
    while (in && fgets(line, sizeof line, in)) {
        char *s = line + strspn(line, " \t"), *end = strchr(s, ']');
        if (*s == '[') {
            if (inSection && !done) done = fprintf(out, "%s=%s\n", key, value) > 0;
            inSection = end && (size_t)(end - s - 1) == strlen(section) && strncasecmp(s + 1, section, end - s - 1) == 0;
        } else if (inSection && !done && strncasecmp(s, key, keyLength) == 0 && strchr("= \t", s[keyLength])) {
            done = fprintf(out, "%s=%s\n", key, value) > 0;
            continue;
        }
        fputs(line, out);
        last = line[strlen(line) - 1];
    }
    if (in) fclose(in);
    if (!done) {
        if (last != '\n') fputc('\n', out);
        if (!inSection) fprintf(out, "[%s]\n", section);
        fprintf(out, "%s=%s\n", key, value);
    }
    fclose(out);
    FILE *f = fopen(path, "w");
    if (f) {
        fwrite(text, 1, size, f);
        fclose(f);
    }
    free(text);
    return f != NULL;
}
