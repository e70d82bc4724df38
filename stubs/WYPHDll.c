/*
 * Stand-in for the maker's native WYPHDll.dll (move_center, Lock, Unlock, authentic_check).
 * - Lock(my_name, your_name) takes an exclusive flock on a file named after both names, so the
 *   two parties of a pair share one lock; Unlock(my_name) releases what Lock took under my_name.
 * - move_center: under Mono a process has no main window handle, so there is nothing to move.
 * - authentic_check stands for the licence check and always refuses.
 */
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <unistd.h>

#define MAX_LOCKS 8

static struct
{
	char name[128];
	int fd;
} held[MAX_LOCKS];

int move_center(void *hWnd)
{
	return 0;
}

int Lock(const char *my_name, const char *your_name)
{
	const char *dir = getenv("TMPDIR");
	char path[512];
	int i;

	if (dir == NULL || *dir == '\0')
		dir = "/tmp";
	if (strcmp(my_name, your_name) < 0)
		snprintf(path, sizeof path, "%s/%s+%s.lock", dir, my_name, your_name);
	else
		snprintf(path, sizeof path, "%s/%s+%s.lock", dir, your_name, my_name);

	for (i = 0; i < MAX_LOCKS && held[i].name[0] != '\0'; i++)
		;
	if (i == MAX_LOCKS)
		return 0;

	int fd = open(path, O_RDWR | O_CREAT, 0666);
	if (fd < 0)
		return 0;
	if (flock(fd, LOCK_EX) != 0)
	{
		close(fd);
		return 0;
	}
	snprintf(held[i].name, sizeof held[i].name, "%s", my_name);
	held[i].fd = fd;
	return 1;
}

int Unlock(const char *my_name)
{
	for (int i = 0; i < MAX_LOCKS; i++)
	{
		if (held[i].name[0] != '\0' && strcmp(held[i].name, my_name) == 0)
		{
			held[i].name[0] = '\0';
			flock(held[i].fd, LOCK_UN);
			close(held[i].fd);
			return 1;
		}
	}
	return 0;
}

int authentic_check(int kind, const char *key)
{
	return 0;
}
