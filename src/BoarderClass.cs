using System.Drawing;
using System.Windows.Forms;

namespace TrainerConsole;

public static class BoarderClass
{
  /// <summary>
  /// Draws a one-pixel frame in the given colour along the edge of the borderless form.
  /// </summary>
  public static void BorderPoints(Form form, Color color)
  {
    using (var graphics = form.CreateGraphics())
    {
      using (var pen = new Pen(color))
      {
        graphics.DrawRectangle(pen, 0, 0, form.ClientSize.Width - 1, form.ClientSize.Height - 1);
      }
    }
  }
}
