/*
 * Stand-in for Windows window handles between the stubs: the window with handle hWnd is the
 * abstract Unix socket "window-<hWnd>", and a message sent to it is one window_message, answered
 * with one long, its result. The server stand-in's handle is its process id.
 */
#include <stddef.h>
#include <stdio.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>

struct window_message
{
	long msg;
	long wParam;
	long lParam;
};

static socklen_t window_address(struct sockaddr_un *addr, long hWnd)
{
	memset(addr, 0, sizeof *addr);
	addr->sun_family = AF_UNIX;
	/* sun_path[0] stays '\0': an abstract name, gone with the socket */
	int n = snprintf(addr->sun_path + 1, sizeof addr->sun_path - 1, "window-%ld", hWnd);
	return (socklen_t)(offsetof(struct sockaddr_un, sun_path) + 1 + n);
}
