/*
 * Stand-in for the Windows user32.dll window calls that 005_TeldaNixReopeneSowa makes
 * (IsIconic, ShowWindowAsync, SetForegroundWindow; ShowWindow is declared too). There are no
 * Windows windows here, so this library keeps a small table of window states and logs each call
 * to stderr. The windows that start minimised are the handles listed in USER32_ICONIC
 * (comma-separated, decimal or 0x hex); every other handle is a normal window.
 * Mono loads it for [DllImport("user32.dll")] by the name libuser32.so beside the program.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

#define SW_SHOWMINIMIZED 2
#define SW_MINIMIZE 6
#define SW_SHOWMINNOACTIVE 7
#define MAX_WINDOWS 64

static intptr_t iconic[MAX_WINDOWS];
static int iconic_count = -1;
static intptr_t foreground;

static void load_iconic(void)
{
    const char *list = getenv("USER32_ICONIC");
    char *end;
    if (iconic_count >= 0)
        return;
    iconic_count = 0;
    while (list != NULL && *list != '\0' && iconic_count < MAX_WINDOWS)
    {
        intptr_t hwnd = (intptr_t)strtoll(list, &end, 0);
        if (end == list)
            break;
        iconic[iconic_count++] = hwnd;
        list = (*end == ',') ? end + 1 : end;
    }
}

static int find_iconic(intptr_t hwnd)
{
    int i;
    load_iconic();
    for (i = 0; i < iconic_count; i++)
        if (iconic[i] == hwnd)
            return i;
    return -1;
}

static int set_show(intptr_t hwnd, int cmd)
{
    int i = find_iconic(hwnd);
    int was_visible = (i < 0);
    int minimise = (cmd == SW_SHOWMINIMIZED || cmd == SW_MINIMIZE || cmd == SW_SHOWMINNOACTIVE);
    if (minimise && i < 0 && iconic_count < MAX_WINDOWS)
        iconic[iconic_count++] = hwnd;
    else if (!minimise && i >= 0)
        iconic[i] = iconic[--iconic_count];
    return was_visible;
}

int IsIconic(intptr_t hwnd)
{
    int result = find_iconic(hwnd) >= 0;
    fprintf(stderr, "user32: IsIconic(%ld) = %d\n", (long)hwnd, result);
    return result;
}

int ShowWindowAsync(intptr_t hwnd, int cmd)
{
    int result = (hwnd != 0);
    if (result)
        set_show(hwnd, cmd);
    fprintf(stderr, "user32: ShowWindowAsync(%ld, %d) = %d\n", (long)hwnd, cmd, result);
    return result;
}

int ShowWindow(intptr_t hwnd, int cmd)
{
    int result = (hwnd != 0) ? set_show(hwnd, cmd) : 0;
    fprintf(stderr, "user32: ShowWindow(%ld, %d) = %d\n", (long)hwnd, cmd, result);
    return result;
}

int SetForegroundWindow(intptr_t hwnd)
{
    int result = (hwnd != 0);
    if (result)
        foreground = hwnd;
    fprintf(stderr, "user32: SetForegroundWindow(%ld) = %d\n", (long)hwnd, result);
    return result;
}
