/*
 * Stand-in for the Windows shell opening a URL, preloaded into Mono (LD_PRELOAD) by the start
 * command and the tests. Mono 6.8 takes a URL given to Process.Start for a program path (the
 * current folder or a $PATH folder, then the URL) and never reaches its xdg-open fallback on
 * Linux. Here such a path passes Mono's file checks, and exec runs xdg-open (the launcher
 * stand-in on PATH) with the URL instead. Every other path goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

/* The URL inside a path such as "/home/u/https://host/page", or NULL. */
static const char *url_in(const char *path)
{
    const char *sep = path ? strstr(path, "://") : NULL;
    const char *scheme = sep;

    if (sep == NULL)
        return NULL;
    while (scheme > path && isalpha((unsigned char)scheme[-1]))
        scheme--;
    if (scheme == sep || (scheme > path && scheme[-1] != '/'))
        return NULL;
    return scheme;
}

int access(const char *path, int mode)
{
    static int (*real_access)(const char *, int);

    if (url_in(path))
        return 0;
    if (!real_access)
        real_access = dlsym(RTLD_NEXT, "access");
    return real_access(path, mode);
}

int stat(const char *path, struct stat *buf)
{
    static int (*real_stat)(const char *, struct stat *);

    if (url_in(path)) {
        memset(buf, 0, sizeof(*buf));
        buf->st_mode = S_IFREG | 0755;
        return 0;
    }
    if (!real_stat)
        real_stat = dlsym(RTLD_NEXT, "stat");
    return real_stat(path, buf);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    static int (*real_execve)(const char *, char *const[], char *const[]);
    const char *url = url_in(path);

    if (url) {
        char *open_argv[] = { "xdg-open", (char *)url, NULL };
        return execvpe("xdg-open", open_argv, envp);
    }
    if (!real_execve)
        real_execve = dlsym(RTLD_NEXT, "execve");
    return real_execve(path, argv, envp);
}
