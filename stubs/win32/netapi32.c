/* Stand-in for the Windows netapi32.dll: NetUserEnum at level 1 and NetApiBufferFree, as
   Program.cs declares them. Lists this machine's accounts (the passwd database) as USER_INFO_1
   records whose strings are UTF-16LE, all in one buffer that NetApiBufferFree frees. */
#include <pwd.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define USER_PRIV_USER 1
#define USER_PRIV_ADMIN 2
#define UF_SCRIPT 0x1
#define UF_NORMAL_ACCOUNT 0x200

typedef struct {
	uint16_t *name, *password;
	uint32_t password_age, priv;
	uint16_t *home_dir, *comment;
	uint32_t flags;
	uint16_t *script_path;
} USER_INFO_1;

/* Copies UTF-8 text as UTF-16LE with its terminator to out (when not NULL); returns the units used. */
static size_t utf16(const char *s, uint16_t *out)
{
	const unsigned char *p = (const unsigned char *)s;
	size_t n = 0;
	while (*p) {
		uint32_t c = *p++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more)
			c &= 0x3F >> more;
		for (; more && (*p & 0xC0) == 0x80; more--)
			c = c << 6 | (*p++ & 0x3F);
		if (c >= 0x10000) {
			if (out) {
				out[n] = 0xD800 | (c - 0x10000) >> 10;
				out[n + 1] = 0xDC00 | (c & 0x3FF);
			}
			n += 2;
		} else {
			if (out)
				out[n] = c;
			n++;
		}
	}
	if (out)
		out[n] = 0;
	return n + 1;
}

uint32_t NetUserEnum(void *servername, uint32_t level, uint32_t filter, void **bufptr,
	uint32_t prefmaxlen, uint32_t *entriesread, uint32_t *totalentries, void *resume_handle)
{
	struct passwd *pw;
	size_t count = 0, units = 0, i = 0;
	USER_INFO_1 *users;
	uint16_t *text;

	setpwent();
	while ((pw = getpwent()) != NULL) {
		count++;
		units += utf16(pw->pw_name, NULL) + utf16(pw->pw_dir, NULL) + utf16(pw->pw_gecos, NULL) + 1;
	}
	users = calloc(1, count * sizeof *users + units * sizeof *text);
	text = (uint16_t *)(users + count);
	setpwent();
	while (i < count && (pw = getpwent()) != NULL) {
		USER_INFO_1 *u = &users[i++];
		u->priv = pw->pw_uid == 0 ? USER_PRIV_ADMIN : USER_PRIV_USER;
		u->flags = UF_SCRIPT | UF_NORMAL_ACCOUNT;
		u->name = text;
		text += utf16(pw->pw_name, text);
		u->home_dir = text;
		text += utf16(pw->pw_dir, text);
		u->comment = text;
		text += utf16(pw->pw_gecos, text);
		u->script_path = text++;
	}
	endpwent();
	*bufptr = users;
	*entriesread = *totalentries = i;
	return 0;
}

uint32_t NetApiBufferFree(void *buffer)
{
	free(buffer);
	return 0;
}
