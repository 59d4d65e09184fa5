/*
 * Checks StarClass, PointClass and Music directly, without the main window's timer: stars moving,
 * growing and resetting, rendering onto a bitmap, random points staying inside the radius, and the
 * exceptions Music throws.
 */
using System.Drawing;
using System.IO;
using Dorvalia;
using Xunit;

namespace TrainerConsole.Tests;

/// <summary>
/// The rules that the jobs rest on.
/// </summary>
public class RuleTests
{
  [Fact]
  public void StarClass_StarsDriftOutwardAndGrowAndComeBackAtSize1OnceTheyLeaveTheUnitSquare()
  {
    var field = new StarClass(2);
    var stars = field.GetStars();
    stars[0] = new StarClass.Star { x = 0.7, y = 0.5, size = 2 };
    stars[1] = new StarClass.Star { x = 0.5, y = 0.01, size = 6 };
    // With a step of 0.01, the star at (0.7, 0.5) moves away from the centre to x 0.704 and grows
    // to size 2.04, while the star at y 0.01 leaves the unit square and comes back at size 1.
    field.Advance(0.01);
    Assert.Equal(0.704, stars[0].x, 10);
    Assert.Equal(0.5, stars[0].y, 10);
    Assert.Equal(2.04, stars[0].size, 10);
    Assert.Equal(1.0, stars[1].size);
    Assert.InRange(stars[1].y, 0.0, 1.0);
  }

  [Fact]
  public void StarClass_RenderPaintsTheGivenColourOnBlack()
  {
    var field = new StarClass(1);
    field.GetStars()[0] = new StarClass.Star { x = 0.5, y = 0.5, size = 4 };
    using (var bitmap = new Bitmap(20, 20))
    {
      field.Render(bitmap, Color.Lime);
      // The size-4 star at the centre covers pixel (10, 10) of the 20-by-20 bitmap, while the
      // corner keeps the black background.
      Assert.Equal(Color.Lime.ToArgb(), bitmap.GetPixel(10, 10).ToArgb());
      Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
    }
  }

  [Fact]
  public void PointClass_EveryPointLiesWithinTheRadius()
  {
    var points = PointClass.GetRandomPoints(119, 1000);
    Assert.Equal(1000, points.Count);
    // Compares squared distances, so no square root is taken and a point exactly on the radius
    // still passes.
    Assert.All(points, point => Assert.True(point.X * point.X + point.Y * point.Y <= 119 * 119));
  }

  [Fact]
  public void Music_AMissingResourceOrASongThatThePlayerRefusesThrowsWithAPlainMessage()
  {
    // The player is the ufmod resource that MainForm extracts and loads.
    new MainForm().Dispose();
    var missing = Assert.Throws<FileNotFoundException>(() => Music.PlaySong("TrainerConsole.missing.xm", 15));
    Assert.Equal("The song TrainerConsole.missing.xm is missing.", missing.Message);
    // This resource exists but is no song, so it gets past the missing-stream check and reaches
    // the player's refusal path.
    var refused = Assert.Throws<InvalidDataException>(() => Music.PlaySong("TrainerConsole.Properties.Resources.resources", 15));
    Assert.Equal("The player refused the song TrainerConsole.Properties.Resources.resources.", refused.Message);
  }
}
