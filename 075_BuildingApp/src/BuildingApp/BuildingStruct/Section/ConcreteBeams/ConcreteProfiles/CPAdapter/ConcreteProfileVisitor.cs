/*
 * Builds a closed 2D outline of a concrete profile, in which the last point repeats the first, and
 * exposes it through GeneratedData. Visit picks a builder by the host's runtime type, and each
 * builder replaces the list. An unrecognised host leaves the previous outline in place, and before
 * any match the list is null. Without centralisation the top edge lies at y = 0 and the shape
 * hangs below it; with it, the TAU and ORTH outlines are raised by half their height.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BuildingKernel;
using BasicOperations;
using Point2D = BasicOperations.Point2D;

namespace BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter
{
  public class ConcreteProfileVisitor : VisitorBase
  {
    private List<Point2D.Point2D> outer;
    private bool m_centralized;

    public List<Point2D.Point2D> GeneratedData => outer;


    public ConcreteProfileVisitor(bool centralized)
    {
      m_centralized = centralized;
    }

    public override void Visit(object host)
    {
      if (host is ConcreteProfileTAU)
        this.ConcreteProfileTAU(host as ConcreteProfileTAU);
      if (host is ConcreteProfileORTH)
        this.ConcreteProfileORTH(host as ConcreteProfileORTH);
      if (host is ConcreteProfileCIRC)
        this.ConcreteProfileCIRC(host as ConcreteProfileCIRC);
    }

    private void ConcreteProfileTAU(ConcreteProfileTAU concreteProfileTAU)
    {
      List<Point2D.Point2D> toplot = new List<Point2D.Point2D>();

      float bf = (float)concreteProfileTAU.Bf;
      float bw = (float)concreteProfileTAU.Bw;
      float b2 = (float)concreteProfileTAU.B2;
      float ht = (float)concreteProfileTAU.H;
      float hin = (float)(ht - concreteProfileTAU.Hf);
      // Width to the right of the narrow part; for example Bf 1000, Bw 300 and B2 350 give 350.
      // The wide part spans y from -ht to -hin, a depth of Hf, and the narrow part of width Bw
      // rises from -hin to 0.
      float b1 = bf - bw - b2;
      float ofset = 0;

      if (m_centralized)
        ofset = ht / 2;

      toplot.Add(new Point2D.Point2D(-bw / 2 - b2, -ht + ofset));
      toplot.Add(new Point2D.Point2D(-bw / 2 - b2, -hin + ofset));
      toplot.Add(new Point2D.Point2D(-bw / 2, -hin + ofset));
      toplot.Add(new Point2D.Point2D(-bw / 2, 0 + ofset));
      toplot.Add(new Point2D.Point2D(bw / 2, 0 + ofset));
      toplot.Add(new Point2D.Point2D(bw / 2, -hin + ofset));
      toplot.Add(new Point2D.Point2D(bw / 2 + b1, -hin + ofset));
      toplot.Add(new Point2D.Point2D(bw / 2 + b1, -ht + ofset));
      toplot.Add(new Point2D.Point2D(-bw / 2 - b2, -ht + ofset));

      // Contains drops points that compare equal under Point2D's Equals. These include the
      // coinciding corners when B2 or b1 is 0, and also the closing copy of the first vertex,
      // which is re-added below.
      outer = new List<Point2D.Point2D>();
      foreach (Point2D.Point2D p in toplot)
        if (!outer.Contains(p))
          outer.Add(p);
      outer.Add(toplot[0]);
    }

    private void ConcreteProfileORTH(ConcreteProfileORTH concreteProfileORTH)
    {
      outer = new List<Point2D.Point2D>();

      float h = (float)concreteProfileORTH.Height;
      float b = (float) concreteProfileORTH.Width;

      float ofset = 0;

      if (m_centralized)
        ofset = h / 2;

      outer.Add(new Point2D.Point2D(-b / 2, -h + ofset));
      outer.Add(new Point2D.Point2D(-b / 2, 0 + ofset));
      outer.Add(new Point2D.Point2D(b / 2, 0 + ofset));
      outer.Add(new Point2D.Point2D(b / 2, -h + ofset));
      outer.Add(new Point2D.Point2D(-b / 2, -h + ofset));
    }

    private void ConcreteProfileCIRC(ConcreteProfileCIRC concreteProfileCIRC)
    {
      outer = new List<Point2D.Point2D>();

      var r = (float)concreteProfileCIRC.Radius;

      float ofset = 0;

      // The circle is already drawn around the origin, so centralized needs no shift.
      if (m_centralized)
        ofset = 0;

      // Twenty steps of 18 degrees: the loop adds points at 0 through 342 degrees, and the line
      // after it closes the ring with the exact start point (r, 0).
      double step = 2 * Math.PI / 20;
      double t = 0; 


      for (int i = 0, n = Convert.ToInt32(2 * Math.PI / step); i < n; i++)
      {
        var x = r * Math.Cos(t);
        var y = r * Math.Sin(t) + ofset;
        outer.Add(new Point2D.Point2D(x, y));
        t += step;
      }
      outer.Add(new Point2D.Point2D(r, ofset));
    }
  }
}
