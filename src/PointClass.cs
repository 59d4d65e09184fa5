using System;
using System.Collections.Generic;
using System.Drawing;

namespace TrainerConsole;


public static class PointClass
{
  public static readonly Random rand = new Random();
  public static List<Point> GetRandomPoints(double rMax, int nPoints)
  {
    var points = new List<Point>();
    for (var index = 0; index < nPoints; ++index)
    {
      // The square root spreads points evenly over the disc's area; a linear radius would crowd
      // them toward the centre.
      var num1 = Math.Sqrt(rand.Next() / 2147483647.0) * rMax;
      var num2 = rand.Next() / 2147483647.0 * 2.0 * Math.PI;
      points.Add(new Point((int)(num1 * Math.Cos(num2)), (int)(num1 * Math.Sin(num2))));
    }

    return points;
  }
}
