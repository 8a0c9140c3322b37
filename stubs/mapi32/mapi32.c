/*
 * Stand-in for the Windows mail client's Simple MAPI library (mapi32.dll).
 *
 * No mail client exists here: this small library takes the MAPISendMail call that
 * tn5250.MAPI makes and writes the message it was given into the folder named by the
 * environment variable TN5250_MAIL_DIR, one new file per call (mail-XXXXXX), holding
 *
 *     Subject: <subject>
 *     Flags: 0x<flags>
 *     Recipients: <count>
 *
 *     <note text>
 *
 * It returns SUCCESS_SUCCESS (0), or MAPI_E_FAILURE (2) when the variable is not set or the
 * file cannot be written.
 *
 * Build it beside the program (Mono finds it for DllImport("mapi32.dll")):
 *     gcc -shared -fPIC -o <output folder>/libmapi32.so stubs/mapi32/mapi32.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>
#include <unistd.h>

#define SUCCESS_SUCCESS 0
#define MAPI_E_FAILURE 2

/* The Windows types keep their Windows sizes: ULONG is 32 bits, LHANDLE and ULONG_PTR are
   pointer sized. */
typedef struct {
	uint32_t ulReserved;
	char *lpszSubject;
	char *lpszNoteText;
	char *lpszMessageType;
	char *lpszDateReceived;
	char *lpszConversationID;
	uint32_t flFlags;
	void *lpOriginator;
	uint32_t nRecipCount;
	void *lpRecips;
	uint32_t nFileCount;
	void *lpFiles;
} MapiMessage;

uint32_t MAPISendMail(uintptr_t lhSession, uintptr_t ulUIParam, MapiMessage *lpMessage,
		uint32_t flFlags, uint32_t ulReserved)
{
	const char *dir = getenv("TN5250_MAIL_DIR");
	char path[4096];
	int fd;
	FILE *f;

	if (dir == NULL || lpMessage == NULL)
		return MAPI_E_FAILURE;
	if (snprintf(path, sizeof(path), "%s/mail-XXXXXX", dir) >= (int) sizeof(path))
		return MAPI_E_FAILURE;
	fd = mkstemp(path);
	if (fd < 0)
		return MAPI_E_FAILURE;
	f = fdopen(fd, "w");
	if (f == NULL) {
		close(fd);
		return MAPI_E_FAILURE;
	}
	fprintf(f, "Subject: %s\nFlags: 0x%x\nRecipients: %u\n\n%s",
		lpMessage->lpszSubject ? lpMessage->lpszSubject : "",
		flFlags, lpMessage->nRecipCount,
		lpMessage->lpszNoteText ? lpMessage->lpszNoteText : "");
	if (fclose(f) != 0)
		return MAPI_E_FAILURE;
	return SUCCESS_SUCCESS;
}
