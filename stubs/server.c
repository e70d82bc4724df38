/*
 * Stand-in for the server program that the console starts and commands. It commands no agents:
 * it creates the shared mapping that util.mapfile_read opens (util.share_data_type: its window
 * handle, here its process id, and a mutex handle, 0: no mutex stands behind it), then handles
 * the messages that util sends to that window (see window.h) by printing one line naming each.
 * On server quit, or when it is stopped, it removes the mapping and exits.
 */
#include <fcntl.h>
#include <signal.h>
#include <stdint.h>
#include <stdlib.h>
#include <sys/mman.h>
#include <unistd.h>
#include "window.h"

#define MAPPING_NAME "/WCHYRPCHYPR_SHARE_FILEMAP"

#define WM_USER 0x400
#define WM_AGENT_QUIT (WM_USER + 50)
#define WM_SERVER_QUIT (WM_USER + 51)
#define WM_SETTING_UPDATE (WM_USER + 52)

struct share_data_type
{
	intptr_t share_window_handle;
	intptr_t share_mutex_handle;
};

static void stop(int sig)
{
	shm_unlink(MAPPING_NAME);
	_exit(0);
}

int main(void)
{
	struct sockaddr_un addr;
	long hWnd = (long)getpid();
	socklen_t len = window_address(&addr, hWnd);

	setvbuf(stdout, NULL, _IOLBF, 0);

	int window = socket(AF_UNIX, SOCK_STREAM, 0);
	if (window < 0 || bind(window, (struct sockaddr *)&addr, len) != 0 || listen(window, 8) != 0)
	{
		perror("window");
		return 1;
	}

	int fd = shm_open(MAPPING_NAME, O_RDWR | O_CREAT, 0666);
	if (fd < 0 || ftruncate(fd, sizeof(struct share_data_type)) != 0)
	{
		perror("mapping");
		return 1;
	}
	struct share_data_type *share = mmap(NULL, sizeof *share, PROT_READ | PROT_WRITE, MAP_SHARED, fd, 0);
	if (share == MAP_FAILED)
	{
		perror("mapping");
		shm_unlink(MAPPING_NAME);
		return 1;
	}
	share->share_window_handle = (intptr_t)hWnd;
	share->share_mutex_handle = 0;

	signal(SIGTERM, stop);
	signal(SIGINT, stop);
	signal(SIGHUP, stop);

	for (;;)
	{
		struct window_message message;
		long result = 0;
		int sender = accept(window, NULL, NULL);
		if (sender < 0)
			continue;
		if (read(sender, &message, sizeof message) != sizeof message)
		{
			close(sender);
			continue;
		}
		switch (message.msg)
		{
		case WM_AGENT_QUIT:
			printf("WM_AGENT_QUIT: agent quit\n");
			break;
		case WM_SERVER_QUIT:
			printf("WM_SERVER_QUIT: server quit\n");
			shm_unlink(MAPPING_NAME);
			break;
		case WM_SETTING_UPDATE:
			printf("WM_SETTING_UPDATE: settings update\n");
			break;
		}
		/* the sender waits for this answer, so the mapping is gone before its SendMessage returns */
		write(sender, &result, sizeof result);
		close(sender);
		if (message.msg == WM_SERVER_QUIT)
			return 0;
	}
}
