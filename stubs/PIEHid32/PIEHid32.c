/* Stand-in for the X-keys driver library PIEHid32.dll and the units it talks to, which can't be had here.
 * It exports the functions that VBJSDemo's Module1 declares and behaves as plugged-in units would:
 *   PIEHID32_UNITS  the number of units plugged in (default 1, at most 12), read at each call;
 *   PIEHID32_KEYS   a text file with the hex values of key bytes 1 to 9, read at each call;
 *                   while it holds the word "unplugged", every unit reads as disconnected;
 *   PIEHID32_LOG    a file that gets a line for each WriteData, CloseInterface and CleanupInterface.
 * Each unit has two endpoints: a consumer-page one (handle 2n) and a keyboard one (handle 2n + 1). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define VENDOR_ID 0x5F3
#define PRODUCT_ID 0x291
#define MAX_UNITS 12
#define READ_LENGTH 17
#define WRITE_LENGTH 9
#define KEY_BYTES 9
#define DISCONNECTED 307

static unsigned char unit_ids[MAX_UNITS];

static int units(void)
{
	const char *s = getenv("PIEHID32_UNITS");
	int n = s ? atoi(s) : 1;
	return n < 0 ? 0 : n > MAX_UNITS ? MAX_UNITS : n;
}

/* Reads the keys file into keys[0..KEY_BYTES - 1]; returns 0 while it says the units are unplugged. */
static int read_keys(unsigned char *keys)
{
	char text[1024] = "";
	const char *name = getenv("PIEHID32_KEYS");
	FILE *f = name ? fopen(name, "r") : NULL;
	if (f) {
		text[fread(text, 1, sizeof text - 1, f)] = 0;
		fclose(f);
	}
	if (strstr(text, "unplugged"))
		return 0;
	char *p = text;
	for (int i = 0; i < KEY_BYTES; i++) {
		char *end;
		unsigned long v = strtoul(p, &end, 16);
		keys[i] = end == p ? 0 : (unsigned char)v;
		p = end;
	}
	return 1;
}

/* Whether the handle's unit is plugged in; reads its key bytes into keys on the way. */
static int plugged(int hnd, unsigned char *keys)
{
	return hnd >= 0 && hnd < 2 * units() && read_keys(keys);
}

static void log_call(const char *function, int hnd, const unsigned char *data)
{
	const char *name = getenv("PIEHID32_LOG");
	FILE *f = name ? fopen(name, "a") : NULL;
	if (!f)
		return;
	fprintf(f, "%s %d", function, hnd);
	if (data) {
		fputc(':', f);
		for (int i = 0; i < WRITE_LENGTH; i++)
			fprintf(f, " %02X", data[i]);
	}
	fputc('\n', f);
	fclose(f);
}

int EnumeratePIE(int vid, int *info, int *count)
{
	int n = vid == VENDOR_ID ? units() : 0;
	for (int h = 0; h < 2 * n; h++) {
		int consumer = h % 2 == 0;
		info[h * 4] = PRODUCT_ID;
		info[h * 4 + 1] = consumer ? 1 : 6;
		info[h * 4 + 2] = consumer ? 0xC : 1;
		info[h * 4 + 3] = h;
	}
	*count = 2 * n;
	return n == 0;
}

int SetupInterface(int hnd)
{
	unsigned char keys[KEY_BYTES];
	return !plugged(hnd, keys);
}

int GetReadLength(int hnd)
{
	return READ_LENGTH;
}

int ReadData(int hnd, unsigned char *data)
{
	unsigned char keys[KEY_BYTES];
	if (!plugged(hnd, keys))
		return DISCONNECTED;
	memset(data, 0, READ_LENGTH);
	memcpy(data + 1, keys, KEY_BYTES);
	data[10] = unit_ids[hnd / 2];
	return 0;
}

int WriteData(int hnd, unsigned char *data)
{
	unsigned char keys[KEY_BYTES];
	log_call("WriteData", hnd, data);
	if (!plugged(hnd, keys))
		return DISCONNECTED;
	if (data[1] == 137 && data[2] == 137)
		unit_ids[hnd / 2] = data[7];
	return 0;
}

void CloseInterface(int hnd)
{
	log_call("CloseInterface", hnd, NULL);
}

void CleanupInterface(int hnd)
{
	log_call("CleanupInterface", hnd, NULL);
}
