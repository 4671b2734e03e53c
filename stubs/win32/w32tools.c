/* Stand-in for w32tools.dll (the product's own helper DLL): nmCreateEvent and nmCreateMutex as
   Program.cs declares them. The objects are those of the kernel32 stand-in (libkernel32.so, which
   this library links to), so SetEvent, WaitForSingleObject, ReleaseMutex and CloseHandle take
   them, and a name means the same object in both. */
#include "w32objects.h"

void *nmCreateEvent(const char *eventName, int manual, int initialState)
{
	return w32CreateObject(0, manual, initialState, eventName);
}

/* The mutex is created unowned: Program.Main waits on it to take it. */
void *nmCreateMutex(const char *mutexName)
{
	return w32CreateObject(1, 0, 0, mutexName);
}
