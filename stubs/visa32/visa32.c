/*
 * Stand-in for the VISA runtime library (visa32), which is a vendor's native driver and is not
 * on this machine. It offers the resources listed in the environment variable VISA_RESOURCES
 * (separated by ';') and does real I/O for raw-socket resources TCPIP[n]::host::port::SOCKET.
 * Only the calls the project makes are here.
 */
#include <ctype.h>
#include <errno.h>
#include <netdb.h>
#include <poll.h>
#include <regex.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <unistd.h>

#define VI_SUCCESS 0
#define VI_ERROR_INV_OBJECT ((int32_t)0xBFFF000E)
#define VI_ERROR_INV_EXPR ((int32_t)0xBFFF0010)
#define VI_ERROR_RSRC_NFOUND ((int32_t)0xBFFF0011)
#define VI_ERROR_INV_RSRC_NAME ((int32_t)0xBFFF0012)
#define VI_ERROR_TMO ((int32_t)0xBFFF0015)
#define VI_ERROR_NSUP_ATTR ((int32_t)0xBFFF001D)
#define VI_ERROR_IO ((int32_t)0xBFFF003E)
#define VI_ATTR_TMO_VALUE 0x3FFF001A
#define VI_FIND_BUFLEN 256
#define MAX_OBJECTS 1024

enum kind { FREE, MANAGER, FIND_LIST, SESSION };

struct object
{
    enum kind kind;
    int32_t manager;      /* the resource manager a find list or session belongs to */
    int socket;
    int32_t timeout;      /* milliseconds */
    char **matches;
    int count, next;
};

static struct object objects[MAX_OBJECTS];

static int32_t new_object(enum kind kind, int32_t manager)
{
    for (int i = 0; i < MAX_OBJECTS; i++)
        if (objects[i].kind == FREE)
        {
            memset(&objects[i], 0, sizeof objects[i]);
            objects[i].kind = kind;
            objects[i].manager = manager;
            objects[i].socket = -1;
            objects[i].timeout = 2000;
            return i + 1;
        }
    return 0;
}

static struct object *get(int32_t vi, enum kind kind)
{
    if (vi < 1 || vi > MAX_OBJECTS || objects[vi - 1].kind != kind)
        return NULL;
    return &objects[vi - 1];
}

int32_t viOpenDefaultRM(int32_t *sesn)
{
    *sesn = new_object(MANAGER, 0);
    return *sesn ? VI_SUCCESS : VI_ERROR_IO;
}

/* A VISA expression as a POSIX extended regular expression: '?' is any one character, '*' and
   '+' repeat the previous item, (a|b) and [..] stay as they are, everything else is literal. */
static int compile(const char *expr, regex_t *re)
{
    char pattern[4 * VI_FIND_BUFLEN + 3];
    size_t n = 0;
    pattern[n++] = '^';
    for (; *expr && n < sizeof pattern - 3; expr++)
    {
        if (*expr == '?')
            pattern[n++] = '.';
        else if (strchr("*+()|[]^", *expr))
            pattern[n++] = *expr;
        else
        {
            if (strchr(".\\{}$", *expr))
                pattern[n++] = '\\';
            pattern[n++] = *expr;
        }
    }
    pattern[n++] = '$';
    pattern[n] = 0;
    return regcomp(re, pattern, REG_EXTENDED | REG_ICASE | REG_NOSUB);
}

int32_t viFindRsrc(int32_t sesn, const char *expr, int32_t *vi, int32_t *retCount, char *desc)
{
    regex_t re;
    *vi = 0;
    *retCount = 0;
    if (!get(sesn, MANAGER))
        return VI_ERROR_INV_OBJECT;
    if (compile(expr, &re) != 0)
        return VI_ERROR_INV_EXPR;
    const char *env = getenv("VISA_RESOURCES");
    char *list = strdup(env ? env : "");
    char **matches = NULL;
    int count = 0;
    for (char *save, *name = strtok_r(list, ";", &save); name; name = strtok_r(NULL, ";", &save))
        if (*name && regexec(&re, name, 0, NULL, 0) == 0)
        {
            matches = realloc(matches, (count + 1) * sizeof *matches);
            matches[count++] = strdup(name);
        }
    regfree(&re);
    free(list);
    if (count == 0)
        return VI_ERROR_RSRC_NFOUND;
    *vi = new_object(FIND_LIST, sesn);
    struct object *found = &objects[*vi - 1];
    found->matches = matches;
    found->count = count;
    found->next = 1;
    *retCount = count;
    snprintf(desc, VI_FIND_BUFLEN, "%s", matches[0]);
    return VI_SUCCESS;
}

int32_t viFindNext(int32_t vi, char *desc)
{
    struct object *found = get(vi, FIND_LIST);
    if (!found)
        return VI_ERROR_INV_OBJECT;
    if (found->next >= found->count)
        return VI_ERROR_RSRC_NFOUND;
    snprintf(desc, VI_FIND_BUFLEN, "%s", found->matches[found->next++]);
    return VI_SUCCESS;
}

/* A connect interrupted by a signal goes on in the background: wait for it and read its result. */
static int connected_after_signal(int fd)
{
    struct pollfd p = { fd, POLLOUT, 0 };
    int error = 0;
    socklen_t length = sizeof error;
    if (errno != EINTR)
        return 0;
    while (poll(&p, 1, -1) < 0 && errno == EINTR)
        ;
    return getsockopt(fd, SOL_SOCKET, SO_ERROR, &error, &length) == 0 && error == 0;
}

int32_t viOpen(int32_t sesn, const char *name, int32_t mode, int32_t timeout, int32_t *vi)
{
    char host[VI_FIND_BUFLEN], port[16], tail[16];
    struct addrinfo hints = { 0 }, *addresses, *a;
    const char *board = name + 5;
    int fd = -1;
    *vi = 0;
    if (!get(sesn, MANAGER))
        return VI_ERROR_INV_OBJECT;
    while (isdigit((unsigned char)*board))
        board++;
    if (strncasecmp(name, "TCPIP", 5) != 0
        || sscanf(board, "::%255[^:]::%15[0-9]::%15s", host, port, tail) != 3
        || strcasecmp(tail, "SOCKET") != 0)
        return VI_ERROR_INV_RSRC_NAME;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, port, &hints, &addresses) != 0)
        return VI_ERROR_RSRC_NFOUND;
    for (a = addresses; a && fd < 0; a = a->ai_next)
    {
        fd = socket(a->ai_family, a->ai_socktype, a->ai_protocol);
        if (fd >= 0 && connect(fd, a->ai_addr, a->ai_addrlen) != 0 && !connected_after_signal(fd))
        {
            close(fd);
            fd = -1;
        }
    }
    freeaddrinfo(addresses);
    if (fd < 0)
        return VI_ERROR_RSRC_NFOUND;
    *vi = new_object(SESSION, sesn);
    objects[*vi - 1].socket = fd;
    return VI_SUCCESS;
}

static void release(struct object *o)
{
    if (o->socket >= 0)
        close(o->socket);
    for (int i = 0; i < o->count; i++)
        free(o->matches[i]);
    free(o->matches);
    o->kind = FREE;
}

/* Closes a session or a find list; a resource manager takes all its sessions and lists along. */
int32_t viClose(int32_t vi)
{
    if (vi < 1 || vi > MAX_OBJECTS || objects[vi - 1].kind == FREE)
        return VI_ERROR_INV_OBJECT;
    if (objects[vi - 1].kind == MANAGER)
        for (int i = 0; i < MAX_OBJECTS; i++)
            if (objects[i].kind != FREE && objects[i].manager == vi)
                release(&objects[i]);
    release(&objects[vi - 1]);
    return VI_SUCCESS;
}

int32_t viSetAttribute(int32_t vi, int32_t attrName, int32_t attrValue)
{
    struct object *session = get(vi, SESSION);
    if (!session)
        return VI_ERROR_INV_OBJECT;
    if (attrName != VI_ATTR_TMO_VALUE)
        return VI_ERROR_NSUP_ATTR;
    session->timeout = attrValue;
    return VI_SUCCESS;
}

int32_t viGetAttribute(int32_t vi, int32_t attrName, int32_t *attrValue)
{
    struct object *session = get(vi, SESSION);
    if (!session)
        return VI_ERROR_INV_OBJECT;
    if (attrName != VI_ATTR_TMO_VALUE)
        return VI_ERROR_NSUP_ATTR;
    *attrValue = session->timeout;
    return VI_SUCCESS;
}

static int send_all(int fd, const void *data, size_t length)
{
    while (length > 0)
    {
        ssize_t n = send(fd, data, length, MSG_NOSIGNAL);
        if (n < 0 && errno != EINTR)
            return -1;
        if (n > 0)
        {
            data = (const char *)data + n;
            length -= n;
        }
    }
    return 0;
}

/* Sends the bytes and ends the message with '\n'. */
int32_t viWrite(int32_t vi, const unsigned char *buffer, int32_t count, int32_t *retCount)
{
    struct object *session = get(vi, SESSION);
    *retCount = 0;
    if (!session)
        return VI_ERROR_INV_OBJECT;
    if (send_all(session->socket, buffer, count) != 0 || send_all(session->socket, "\n", 1) != 0)
        return VI_ERROR_IO;
    *retCount = count;
    return VI_SUCCESS;
}

/* Reads up to and including '\n', or count bytes; VI_ERROR_TMO when the wait runs out. */
int32_t viRead(int32_t vi, unsigned char *buffer, int32_t count, int32_t *retCount)
{
    struct object *session = get(vi, SESSION);
    *retCount = 0;
    if (!session)
        return VI_ERROR_INV_OBJECT;
    while (*retCount < count)
    {
        /* the host runtime's signals may interrupt a wait, which then starts again */
        struct pollfd p = { session->socket, POLLIN, 0 };
        int ready, n;
        while ((ready = poll(&p, 1, session->timeout)) < 0 && errno == EINTR)
            ;
        if (ready <= 0)
            return VI_ERROR_TMO;
        while ((n = recv(session->socket, buffer + *retCount, 1, 0)) < 0 && errno == EINTR)
            ;
        if (n != 1)
            return *retCount > 0 ? VI_SUCCESS : VI_ERROR_IO;
        if (buffer[(*retCount)++] == '\n')
            break;
    }
    return VI_SUCCESS;
}
