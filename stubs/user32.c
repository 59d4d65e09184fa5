/* Stand-in for the Windows system library user32.dll, built where the OS is not Windows.
   LoadCursor gives the X server's hand cursor. ReleaseCapture and SendMessage only report
   success: Windows' caption move loop is not rebuilt, and SendMessage says what it was sent. */
#include <stdio.h>
#include <X11/Xlib.h>
#include <X11/cursorfont.h>

/* The cursor belongs to this connection, so it stays open for the program's life. */
static Display *display;

unsigned long LoadCursor(void *instance, int name)
{
  if (!display && !(display = XOpenDisplay(NULL)))
    return 0;
  Cursor cursor = XCreateFontCursor(display, XC_hand2);
  XFlush(display);
  return cursor;
}

int ReleaseCapture(void)
{
  return 1;
}

int SendMessage(void *window, int message, int wParam, int lParam)
{
  fprintf(stderr, "user32 stand-in: SendMessage %d, wParam %d\n", message, wParam);
  return 0;
}
