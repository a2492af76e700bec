/* Stand-in for the Windows shell's SHFileOperation (shell32.dll), which Linux does not have.
 * Built into libshell32.so beside FileDeduper.exe, where Mono finds it for DllImport("shell32.dll").
 * Only FO_DELETE: each path of the double-null-ended pFrom list is moved into the desktop trash
 * ($XDG_DATA_HOME/Trash, else ~/.local/share/Trash) with FOF_ALLOWUNDO, else unlinked.
 * Returns 0 when every path was handled, non-zero otherwise. */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define FO_DELETE 3
#define FOF_ALLOWUNDO 0x40

#pragma pack(push, 1)
typedef struct {
	void *hwnd;
	unsigned int wFunc;
	const char *pFrom;
	const char *pTo;
	short fFlags;
	int fAnyOperationsAborted;
	void *hNameMappings;
	const char *lpszProgressTitle;
} SHFILEOPSTRUCT;
#pragma pack(pop)

static int copy_file(const char *from, const char *to)
{
	char buf[65536];
	size_t n;
	int ok = 1;
	FILE *in = fopen(from, "rb"), *out = in ? fopen(to, "wb") : NULL;
	if (!out) {
		if (in) fclose(in);
		return -1;
	}
	while ((n = fread(buf, 1, sizeof buf, in)) > 0) {
		if (fwrite(buf, 1, n, out) != n) ok = 0;
	}
	if (ferror(in)) ok = 0;
	fclose(in);
	if (fclose(out) != 0) ok = 0;
	if (!ok) unlink(to);
	return ok ? unlink(from) : -1;
}

static void make_dirs(char *path)
{
	char *s;
	for (s = path + 1; *s; s++) {
		if (*s == '/') {
			*s = 0;
			mkdir(path, 0700);
			*s = '/';
		}
	}
	mkdir(path, 0700);
}

static int move_to_trash(const char *path)
{
	char trash[4096], dest[4096], info[4096], date[32];
	const char *base = strrchr(path, '/') ? strrchr(path, '/') + 1 : path, *data = getenv("XDG_DATA_HOME");
	const char *p;
	FILE *f;
	time_t now = time(NULL);
	int i;

	if (data && *data) snprintf(trash, sizeof trash, "%s/Trash", data);
	else snprintf(trash, sizeof trash, "%s/.local/share/Trash", getenv("HOME"));
	snprintf(dest, sizeof dest, "%s/files", trash);
	make_dirs(dest);
	snprintf(info, sizeof info, "%s/info", trash);
	make_dirs(info);

	/* The info file is made first with O_EXCL, so two files of one name take NAME, NAME.2, ... */
	for (i = 1;; i++) {
		if (i == 1) snprintf(dest, sizeof dest, "%s", base);
		else snprintf(dest, sizeof dest, "%s.%d", base, i);
		snprintf(info, sizeof info, "%s/info/%s.trashinfo", trash, dest);
		if ((f = fopen(info, "wx")) != NULL) break;
		if (errno != EEXIST) return -1;
	}
	strftime(date, sizeof date, "%Y-%m-%dT%H:%M:%S", localtime(&now));
	fputs("[Trash Info]\nPath=", f);
	for (p = path; *p; p++) {
		if (strchr("/-_.~", *p) || (*p >= '0' && *p <= '9') || ((*p | 0x20) >= 'a' && (*p | 0x20) <= 'z')) fputc(*p, f);
		else fprintf(f, "%%%02X", (unsigned char)*p);
	}
	fprintf(f, "\nDeletionDate=%s\n", date);
	fclose(f);

	snprintf(trash + strlen(trash), sizeof trash - strlen(trash), "/files/%s", dest);
	if (rename(path, trash) == 0 || (errno == EXDEV && copy_file(path, trash) == 0)) return 0;
	unlink(info);
	return -1;
}

int SHFileOperation(SHFILEOPSTRUCT *op)
{
	const char *p;
	int failed = 0;

	if (op->wFunc != FO_DELETE) return 1;
	for (p = op->pFrom; *p; p += strlen(p) + 1) {
		if ((op->fFlags & FOF_ALLOWUNDO) ? move_to_trash(p) != 0 : unlink(p) != 0) failed = 1;
	}
	return failed;
}
