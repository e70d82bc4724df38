/*
 * Stand-in for user32.dll SendMessage: delivers the message to the window that hWnd stands for
 * (see window.h), waits until that window has handled it and returns its result; 0 when there
 * is no such window.
 */
#include <stdint.h>
#include <unistd.h>
#include "window.h"

intptr_t SendMessage(intptr_t hWnd, int wMessage, intptr_t wParam, intptr_t lParam)
{
	struct sockaddr_un addr;
	socklen_t len = window_address(&addr, (long)hWnd);
	struct window_message message = { wMessage, (long)wParam, (long)lParam };
	long result = 0;

	int fd = socket(AF_UNIX, SOCK_STREAM, 0);
	if (fd < 0)
		return 0;
	if (connect(fd, (struct sockaddr *)&addr, len) != 0
		|| write(fd, &message, sizeof message) != sizeof message
		|| read(fd, &result, sizeof result) != sizeof result)
		result = 0;
	close(fd);
	return (intptr_t)result;
}
