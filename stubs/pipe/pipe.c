/*
 * Stand-in for pipe.dll, the host program's native pipe client, which can't be had.
 * It talks to stubs/pipe/host.py over a Unix-domain socket at /tmp/pipe-NAME;
 * every message, request or reply, ends with a NUL byte.
 * Built by src/Image2Pdf.csproj: gcc -shared -fPIC -o pipe.dll pipe.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>

static char *reply = NULL;

/* Connects to the server NAME; returns the client id, 0 when it can't. */
int CltConnectServer(char *name)
{
    struct sockaddr_un addr = { .sun_family = AF_UNIX };
    snprintf(addr.sun_path, sizeof(addr.sun_path), "/tmp/pipe-%s", name);

    int fd = socket(AF_UNIX, SOCK_STREAM, 0);
    if (fd <= 0)
        return 0;
    if (connect(fd, (struct sockaddr *)&addr, sizeof(addr)) != 0) {
        close(fd);
        return 0;
    }
    return fd;
}

/* Sends REQUEST and waits for the reply, which stays valid until the next call. */
char *CltComunicate(int id, char *request)
{
    size_t len = 0, size = 256;
    char c;

    send(id, request, strlen(request) + 1, MSG_NOSIGNAL);
    reply = realloc(reply, size);
    while (read(id, &c, 1) == 1 && c != '\0') {
        if (len + 1 >= size)
            reply = realloc(reply, size *= 2);
        reply[len++] = c;
    }
    reply[len] = '\0';
    return reply;
}

void CltDisConnect(int id)
{
    if (id > 0)
        close(id);
}
