/*
 * Builds closed 2D outlines of steel-style cross-sections, writing the points into caller-supplied
 * lists. Each method clears both lists before filling them and always returns true. Outer holds
 * the boundary, and inner holds the hole of the hollow shapes. Each polygon repeats its first
 * point at the end. Coordinates are centered on the midpoint of the shape's overall height and
 * width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SectionsUI
{
    static class SectionOutline
    {
        public static bool IProfile(float h, float b, float tw, float tf, ref List<PointF> outer, ref List<PointF> inner)
        {
            //begin at upper left corner go clockwise
            //h :section height
            //b :section width
            //tf: flange thickness
            //tw: web thickness
            float H = h * 0.5f;
            // Halving puts the bounding box center at the origin; h=200, b=100 gives outer corners
            // at (±50, ±100).
            float B = b * 0.5f;
            float T = tw * 0.5f;
            outer.Clear();
            outer.Add(new PointF(-B, H));
            outer.Add(new PointF(B, H));
            outer.Add(new PointF(B, H - tf));
            // Inner web-to-flange corner: with h=200, tf=10, tw=6 this is (3, 90).
            outer.Add(new PointF(T, H - tf));
            outer.Add(new PointF(T, -H + tf));
            outer.Add(new PointF(B, -H + tf));
            outer.Add(new PointF(B, -H));
            outer.Add(new PointF(-B, -H));
            outer.Add(new PointF(-B, -H + tf));
            outer.Add(new PointF(-T, -H + tf));
            outer.Add(new PointF(-T, H - tf));
            outer.Add(new PointF(-B, H - tf));
            // The start point is repeated to close the polygon; inner stays empty because this
            // shape is solid.
            outer.Add(new PointF(-B, H));            
            inner.Clear();
            return true;
        }
        public static bool WeldedProfile(float h, float bl, float bu, float tw, float tfl, float tfu, ref List<PointF> outer, ref List<PointF> inner)
        {
            //begin at upper right corner go clockwise
            //h :section height
            //bl:lower flange width
            //bu:upper flange width
            //tfu: upper flange thickness
            //tfl: lower flange thickness
            //tw: web thickness
            float H = h * 0.5f;
            // The flange half-widths are separate, so each flange is centered on the web even when
            // bl differs from bu.
            float BL = bl * 0.5f;
            float BU = bu * 0.5f;
            float T = tw * 0.5f;
            outer.Clear();
            outer.Add(new PointF(BU, H));
            outer.Add(new PointF(BU, H - tfu));
            outer.Add(new PointF(T, H - tfu));
            // The web runs from the underside of the upper flange (H - tfu) to the top of the
            // lower flange (-H + tfl).
            outer.Add(new PointF(T, -H + tfl));
            outer.Add(new PointF(BL, -H + tfl));
            outer.Add(new PointF(BL, -H));
            outer.Add(new PointF(-BL, -H));
            outer.Add(new PointF(-BL, -H + tfl));
            outer.Add(new PointF(-T, -H + tfl));
            outer.Add(new PointF(-T, H - tfu));
            outer.Add(new PointF(-BU, H - tfu));
            outer.Add(new PointF(-BU, H));
            // The closing point equals the first point.
            outer.Add(new PointF(BU, H));           
            inner.Clear();
            return true;
        }
        public static bool CHSProfile(float ro, float ri, ref List<PointF> outer, ref List<PointF> inner)
        {
            inner.Clear();
            outer.Clear();
            // Ten-degree steps from 0 to 360 inclusive give 37 points, and the last one lands on
            // the first to close each ring.
            for(int i = 0; i <= 360; i=i + 10)
            {
                float phi = (float)(i* Math.PI / 180.0);
                float c = (float)(Math.Cos(phi));
                float s = (float)(Math.Sin(phi));
                // Both rings use the same angle, so point k of inner and point k of outer lie on
                // the same ray.
                inner.Add(new PointF(c * ri, s * ri));
                outer.Add(new PointF(c * ro, s * ro));
            }
            return true;

        }
        public static bool RHSProfile(float h, float b, float t, ref List<PointF> outer, ref List<PointF> inner)
        {
            float H = h * 0.5f;
            float B = b * 0.5f;
            // The inner rectangle is inset by t on every side; h=100, b=50, t=5 gives inner
            // corners at (±20, ±45).
            float hi = H - t;
            float bi = B - t;
            outer.Clear();
            outer.Add(new PointF(B, H));
            outer.Add(new PointF(B, -H));
            outer.Add(new PointF(-B, -H));
            outer.Add(new PointF(-B, H));
            outer.Add(new PointF(B, H));
            inner.Clear();
            inner.Add(new PointF(bi, hi));
            inner.Add(new PointF(bi, -hi));
            inner.Add(new PointF(-bi, -hi));
            inner.Add(new PointF(-bi, hi));
            inner.Add(new PointF(bi, hi));
            return true;
        }
        public static bool LProfile(float h, float b, float t, ref List<PointF> outer, ref List<PointF> inner)
        {
            //begin at upper left corner go clockwise
            //h :section height
            //b :section width
            //t: thickness
            float H = h * 0.5f;
            float B = b * 0.5f;
            outer.Clear();
            outer.Add(new PointF(-B, H));
            // The vertical leg runs along the left edge and the horizontal leg along the bottom;
            // h=100, b=80, t=10 traces (-40,50), (-30,50), (-30,-40), (40,-40), (40,-50),
            // (-40,-50).
            outer.Add(new PointF(-B + t, H));
            outer.Add(new PointF(-B + t, -H + t));
            outer.Add(new PointF(B, -H + t));
            outer.Add(new PointF(B, -H));
            outer.Add(new PointF(-B, -H));
            outer.Add(new PointF(-B, H));           
            inner.Clear();
            return true;
        }
    }
}
