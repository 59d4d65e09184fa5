/*
 * Win32 imports and message constants that let a borderless form be dragged by faking a left click
 * on its caption.
 */
using System;
using System.Runtime.InteropServices;
namespace TrainerConsole
{
  public static class MoveFormClass
  {
    public const int WM_NCLBUTTONDOWN = 161;
    public const int HT_CAPTION = 2;
    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    [DllImport("user32.dll")]
    public static extern bool ReleaseCapture();
  }
}
