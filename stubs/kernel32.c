/*
 * Stand-in for kernel32's profile calls, which this machine lacks: GetPrivateProfileString and
 * WritePrivateProfileString as TaldaLio's IniFile imports them ("kernel32"). Built into
 * libkernel32.so by build.sh; Mono finds it on LD_LIBRARY_PATH. Strings arrive as UTF-8.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* Reads the whole file into a NUL-terminated buffer; NULL when it cannot be read. */
static char *read_all(const char *path)
{
	FILE *f = fopen(path, "rb");
	if (!f)
		return NULL;
	fseek(f, 0, SEEK_END);
	long n = ftell(f);
	fseek(f, 0, SEEK_SET);
	char *buf = malloc(n + 1);
	n = (long)fread(buf, 1, n, f);
	buf[n] = '\0';
	fclose(f);
	return buf;
}

/* Copies [start, end) to out with surrounding white space removed. */
static void trimmed(const char *start, const char *end, char *out, size_t size)
{
	while (start < end && isspace((unsigned char)*start))
		start++;
	while (end > start && isspace((unsigned char)end[-1]))
		end--;
	size_t n = (size_t)(end - start) < size - 1 ? (size_t)(end - start) : size - 1;
	memcpy(out, start, n);
	out[n] = '\0';
}

/*
 * Walks the lines of text. Returns the offset of the line holding key in section (*found_key = 1),
 * or, when the key is missing, the offset just past the section's last line (*found_section = 1),
 * or -1 when the section is missing. *line_end is the end of the key's line.
 */
static long find_key(const char *text, const char *section, const char *key,
	int *found_section, int *found_key, long *line_end)
{
	const char *p = text;
	int in_section = 0;
	long after_section = -1;
	char name[1024];
	*found_section = *found_key = 0;
	while (*p) {
		const char *eol = strchr(p, '\n');
		const char *next = eol ? eol + 1 : p + strlen(p);
		const char *q = p;
		while (q < next && isspace((unsigned char)*q))
			q++;
		if (*q == '[') {
			const char *close = memchr(q, ']', next - q);
			if (close) {
				trimmed(q + 1, close, name, sizeof name);
				in_section = strcasecmp(name, section) == 0;
				if (in_section) {
					*found_section = 1;
					after_section = next - text;
				}
			}
		} else if (in_section) {
			const char *eq = memchr(q, '=', next - q);
			if (eq) {
				trimmed(q, eq, name, sizeof name);
				if (strcasecmp(name, key) == 0) {
					*found_key = 1;
					*line_end = next - text;
					return p - text;
				}
			}
			if (q < next && *q != '\0' && *q != '\n' && *q != '\r')
				after_section = next - text;
		}
		p = next;
	}
	return after_section;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
	char *ret, int size, const char *path)
{
	const char *value = def ? def : "";
	char found[4096];
	char *text;
	if (size <= 0)
		return 0;
	text = read_all(path);
	if (text) {
		int has_section, has_key;
		long line_end;
		long at = find_key(text, section, key, &has_section, &has_key, &line_end);
		if (has_key) {
			const char *eq = strchr(text + at, '=');
			trimmed(eq + 1, text + line_end, found, sizeof found);
			value = found;
		}
	}
	size_t n = strlen(value) < (size_t)size - 1 ? strlen(value) : (size_t)size - 1;
	memcpy(ret, value, n);
	ret[n] = '\0';
	free(text);
	return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
	char *text = read_all(path);
	const char *old = text ? text : "";
	long len = (long)strlen(old), at = len, skip_to = len;
	int has_section = 0, has_key = 0;
	long line_end;
	if (text) {
		long pos = find_key(old, section, key, &has_section, &has_key, &line_end);
		if (has_key) {
			at = pos;
			skip_to = line_end;
		} else if (has_section) {
			at = skip_to = pos;
		}
	}
	FILE *f = fopen(path, "wb");
	if (!f) {
		free(text);
		return 0;
	}
	fwrite(old, 1, at, f);
	/* a section or key added after a last line with no line end starts on a line of its own */
	if (!has_key && at > 0 && old[at - 1] != '\n')
		fputs("\r\n", f);
	if (!has_section)
		fprintf(f, "[%s]\r\n", section);
	fprintf(f, "%s=%s\r\n", key, val);
	fwrite(old + skip_to, 1, len - skip_to, f);
	fclose(f);
	free(text);
	return 1;
}
