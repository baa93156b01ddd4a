/*
 * Stand-in for the two calls that LaunchOne makes to Windows' user32.dll, which Mono lacks.
 * Built into libuser32.so beside LaunchOne.exe, where Mono finds it for "user32.dll".
 * It registers no global shortcut: it prints each call's arguments on stderr and returns success.
 */
#include <stdio.h>

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    fprintf(stderr, "RegisterHotKey(hWnd=%p, id=%d, fsModifiers=0x%x, vk=0x%x)\n", hWnd, id, fsModifiers, vk);
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    fprintf(stderr, "UnregisterHotKey(hWnd=%p, id=%d)\n", hWnd, id);
    return 1;
}
