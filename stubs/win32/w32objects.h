/* Shared by the kernel32 and w32tools stand-ins: creates an event or mutex (libkernel32.so). */
void *w32CreateObject(int isMutex, int manual, int initialState, const char *name);
