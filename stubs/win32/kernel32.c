/* Stand-in for the Windows kernel32.dll: only the functions the console imports (Program.cs),
   i.e. events and mutexes, named or not, that work between the threads of this process.
   A handle is the object's pointer. Named objects live in a table here; libw32tools uses it
   through w32CreateObject. Marshal.GetLastWin32Error under Mono reads errno, so errno is 183
   (ERROR_ALREADY_EXISTS) when a create found the name already in use, else 0. */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include "w32objects.h"

#define ERROR_ALREADY_EXISTS 183
#define WAIT_OBJECT_0 0
#define WAIT_TIMEOUT 0x102
#define INFINITE 0xFFFFFFFFu

typedef struct w32obj {
	int isMutex, manual, signaled, refs;
	pthread_t owner;
	unsigned ownedCount;
	char *name;
	pthread_cond_t cond;
	struct w32obj *next;
} w32obj;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static w32obj *named;

void *w32CreateObject(int isMutex, int manual, int initialState, const char *name)
{
	w32obj *o;
	int existed = 0;
	pthread_mutex_lock(&lock);
	for (o = name ? named : NULL; o; o = o->next)
		if (strcmp(o->name, name) == 0)
			break;
	if (o) {
		o->refs++;
		existed = 1;
	} else {
		o = calloc(1, sizeof *o);
		o->isMutex = isMutex;
		o->manual = manual;
		o->signaled = initialState;
		o->refs = 1;
		pthread_cond_init(&o->cond, NULL);
		if (isMutex && initialState) {
			o->owner = pthread_self();
			o->ownedCount = 1;
		}
		if (name) {
			o->name = strdup(name);
			o->next = named;
			named = o;
		}
	}
	pthread_mutex_unlock(&lock);
	errno = existed ? ERROR_ALREADY_EXISTS : 0;
	return o;
}

void *CreateEvent(void *attributes, int manualReset, int initialState, const char *name)
{
	return w32CreateObject(0, manualReset, initialState, name);
}

static int setSignaled(w32obj *o, int signaled)
{
	pthread_mutex_lock(&lock);
	o->signaled = signaled;
	if (signaled)
		pthread_cond_broadcast(&o->cond);
	pthread_mutex_unlock(&lock);
	return 1;
}

int SetEvent(void *handle) { return setSignaled(handle, 1); }

int ResetEvent(void *handle) { return setSignaled(handle, 0); }

int CloseHandle(void *handle)
{
	w32obj *o = handle, **p;
	pthread_mutex_lock(&lock);
	if (--o->refs == 0) {
		for (p = &named; *p; p = &(*p)->next)
			if (*p == o) {
				*p = o->next;
				break;
			}
		pthread_cond_destroy(&o->cond);
		free(o->name);
		free(o);
	}
	pthread_mutex_unlock(&lock);
	return 1;
}

/* An unowned mutex, a mutex this thread owns, or a signaled event can be taken now. */
static int take(w32obj *o)
{
	if (o->isMutex) {
		if (o->ownedCount && !pthread_equal(o->owner, pthread_self()))
			return 0;
		o->owner = pthread_self();
		o->ownedCount++;
		return 1;
	}
	if (!o->signaled)
		return 0;
	if (!o->manual)
		o->signaled = 0;
	return 1;
}

uint32_t WaitForSingleObject(void *handle, uint32_t milliseconds)
{
	w32obj *o = handle;
	struct timespec deadline;
	int taken, timedOut = 0;
	clock_gettime(CLOCK_REALTIME, &deadline);
	deadline.tv_sec += milliseconds / 1000;
	deadline.tv_nsec += (long)(milliseconds % 1000) * 1000000;
	if (deadline.tv_nsec >= 1000000000) {
		deadline.tv_sec++;
		deadline.tv_nsec -= 1000000000;
	}
	pthread_mutex_lock(&lock);
	while (!(taken = take(o)) && !timedOut) {
		if (milliseconds == INFINITE)
			pthread_cond_wait(&o->cond, &lock);
		else
			timedOut = pthread_cond_timedwait(&o->cond, &lock, &deadline) == ETIMEDOUT;
	}
	pthread_mutex_unlock(&lock);
	return taken ? WAIT_OBJECT_0 : WAIT_TIMEOUT;
}

int ReleaseMutex(void *handle)
{
	w32obj *o = handle;
	int released = 0;
	pthread_mutex_lock(&lock);
	if (o->ownedCount && pthread_equal(o->owner, pthread_self())) {
		released = 1;
		if (--o->ownedCount == 0)
			pthread_cond_broadcast(&o->cond);
	}
	pthread_mutex_unlock(&lock);
	return released;
}
