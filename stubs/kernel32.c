/*
 * Stand-in for the kernel32.dll calls in util (OpenFileMapping, MapViewOfFile, UnmapViewOfFile,
 * CloseHandle): a named file mapping is the POSIX shared memory object of that name, which the
 * server stand-in (server.c) creates. A handle is the descriptor plus one, so that 0 means failure.
 */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

/* each view's size, which munmap needs and UnmapViewOfFile is not given */
static struct { void *view; size_t size; } views[64];

intptr_t OpenFileMapping(uint32_t dwDesiredAccess, int bInheritHandle, const char *lpName)
{
	char name[256];
	snprintf(name, sizeof name, "/%s", lpName);
	int fd = shm_open(name, O_RDWR, 0);
	return fd < 0 ? 0 : fd + 1;
}

void *MapViewOfFile(intptr_t hFileMappingObject, uint32_t dwDesiredAccess,
	uint32_t dwFileOffsetHigh, uint32_t dwFileOffsetLow, int32_t dwMap)
{
	int fd = (int)hFileMappingObject - 1;
	off_t offset = ((off_t)dwFileOffsetHigh << 32) | dwFileOffsetLow;
	size_t size = (size_t)dwMap;
	struct stat st;

	/* 0 maps the whole object from the offset on */
	if (size == 0)
	{
		if (fstat(fd, &st) != 0 || st.st_size <= offset)
			return NULL;
		size = (size_t)(st.st_size - offset);
	}
	void *view = mmap(NULL, size, PROT_READ | PROT_WRITE, MAP_SHARED, fd, offset);
	if (view == MAP_FAILED)
		return NULL;
	for (int i = 0; i < 64; i++)
	{
		if (views[i].view == NULL)
		{
			views[i].view = view;
			views[i].size = size;
			break;
		}
	}
	return view;
}

int UnmapViewOfFile(void *lpBaseAddress)
{
	for (int i = 0; i < 64; i++)
	{
		if (lpBaseAddress != NULL && views[i].view == lpBaseAddress)
		{
			views[i].view = NULL;
			return munmap(lpBaseAddress, views[i].size) == 0;
		}
	}
	return 0;
}

int CloseHandle(intptr_t hObject)
{
	return close((int)hObject - 1) == 0;
}
