/*
 * A borderless test window whose Paint handler draws straight onto the form with CreateGraphics.
 * It draws a rectangle and the same rectangle rotated 45 degrees, then a frame with 20 dot-sized
 * points scattered in a disc. The points are drawn anew on every repaint, so they change each
 * time. Left-drag moves the window and the exit button closes it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TrainerConsole;


public partial class TestForm : Form
{

  public TestForm()
  {
    InitializeComponent();
  }

  private void TestForm_Load(object sender, EventArgs e)
  {
    Opacity = 0.93;
  }

  private void RotateExample()
  {
    using (var graphics = CreateGraphics())
    {
      using (var pen = new Pen(Color.Lime))
      {
        graphics.DrawRectangle(pen, 150, 50, 200, 100);
        using var matrix = new Matrix();
        // The rotation turns about the form's top-left corner, not the rectangle's centre.
        matrix.Rotate(45f, MatrixOrder.Append);
        graphics.Transform = matrix;
        graphics.DrawRectangle(pen, 150, 50, 200, 100);
      }
    }
  }

  private void Callpoints()
  {
    using (var graphics = CreateGraphics())
    {
      using (var pen = new Pen(Color.Lime))
      {
        var w = 120;
        graphics.DrawRectangle(pen, new Rectangle(1, 1, Width - 2, Height - 2));

        var count = 20;
        var randomPoints = PointClass.GetRandomPoints(w - 1, count);
        // Adding w moves the disc's centre from the origin to (120, 120). With a radius under 119,
        // every point lands at positive coordinates.
        for (int i = 0; i < count; ++i)
          graphics.DrawRectangle(pen, new Rectangle(randomPoints[i].X + w, randomPoints[i].Y + w, 1, 1));
      }
    }
  }
  private void TestForm_MouseMove(object sender, MouseEventArgs e)
  {
    if (e.Button == MouseButtons.Left)
    {
      MoveFormClass.ReleaseCapture();
      MoveFormClass.SendMessage(Handle, MoveFormClass.WM_NCLBUTTONDOWN, MoveFormClass.HT_CAPTION, 0);
    }
  }
  private void TestForm_Paint(object sender, PaintEventArgs e)
  {
    RotateExample();
    Callpoints();
  }

  private void Exitbutton_Click(object sender, EventArgs e)
  {
    Close();
  }
}
