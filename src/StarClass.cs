/*
 * Keeps a starfield in unit coordinates and draws it to a bitmap. Advance pushes every star away
 * from the centre (0.5, 0.5) and grows it. Stars that leave the unit square are replaced by new
 * ones of size 1. Render scales the positions to the bitmap and fills a circle for each star.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TrainerConsole;

public class StarClass
{
  private Star[] stars;
  private Random rand = new Random();

  public StarClass(int starCount)
  {
    Reset(starCount);
  }

  public void Reset(int starCount)
  {
    stars = new Star[starCount];
    for (var index = 0; index < starCount; ++index)
      stars[index] = GetRandomStar();
  }

  private Star GetRandomStar(bool randomSize = true)
  {
    var size = 1.0;
    if (randomSize)
      size += rand.NextDouble() * 5.0;
    return new Star()
    {
      x = rand.NextDouble(),
      y = rand.NextDouble(),
      size = size
    };
  }

  public void Advance(double step = 0.01)
  {
    for (var index = 0; index < stars.Length; ++index)
    {
      // The shift grows with distance from the centre and with size. For x 0.7, size 2 and step
      // 0.01, the move is 0.2 × 2 × 0.01 = 0.004.
      stars[index].x += (stars[index].x - 0.5) * stars[index].size * step;
      stars[index].y += (stars[index].y - 0.5) * stars[index].size * step;
      // At the default step, size grows by 2% each call and compounds over the star's life.
      stars[index].size += stars[index].size * step * 2.0;
      if (stars[index].x < 0.0 || stars[index].x > 1.0 || (stars[index].y < 0.0 || stars[index].y > 1.0))
        stars[index] = GetRandomStar(randomSize: false);
    }
  }

  public void Render(Bitmap bmp, Color? starColor = null)
  {
    using (var solidBrush = new SolidBrush(starColor ?? Color.White))
    {
      using (var graphics = Graphics.FromImage(bmp))
      {
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        graphics.Clear(Color.Black);
        for (var index = 0; index < stars.Length; ++index)
        {
          var star = stars[index];
          var x = (float)star.x * bmp.Width;
          var y = (float)star.y * bmp.Height;
          // The radius is size minus one, so replacement stars of size 1 draw nothing until they
          // grow.
          var radius = (float)star.size - 1f;
          var diameter = radius * 2f;
          graphics.FillEllipse(solidBrush, x - radius, y - radius, diameter, diameter);
        }
      }
    }
  }

  public Star[] GetStars()
  {
    return stars;
  }

  public struct Star
  {
    public double x;
    public double y;
    public double size;
  }
}
