/* Windows API entry points the label designer (006) calls, for the native stand-in libwinapi.so (see
 * winapi.c). There is no Windows window manager behind Mono's controls: a message sent to a window does
 * nothing and answers 0, and window styles read as 0 and are not kept. */
#include <stdint.h>

/* user32 SendMessage: the rich text box's paragraph-format messages (EM_SETPARAFORMAT and the like). */
intptr_t SendMessage(void *hWnd, unsigned int msg, uintptr_t wParam, void *lParam)
{
    return 0;
}

/* user32 GetWindowLong / SetWindowLong: the extended style WS_EX_COMPOSITED the editors set. */
int GetWindowLong(void *hWnd, int nIndex)
{
    return 0;
}

int SetWindowLong(void *hWnd, int nIndex, int dwNewLong)
{
    return 0;
}
