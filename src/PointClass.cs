/*
 * Generates random integer points inside a disc centred on the origin.
 */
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
      // The square root spreads points evenly over the disc's area; for example, a draw of 0.25
      // gives 0.5 × rMax.
      var radius = Math.Sqrt(rand.Next() / (double)int.MaxValue) * rMax;
      var angle = rand.Next() / (double)int.MaxValue * 2.0 * Math.PI;
      points.Add(new Point((int)(radius * Math.Cos(angle)), (int)(radius * Math.Sin(angle))));
    }

    return points;
  }
}
