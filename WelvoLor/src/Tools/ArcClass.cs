using System;
using System.Collections;
using System.Drawing;
using NPlot;

namespace WelvoLor.Tools
{
    /// <summary>
    /// One MR72 range arc. Its three data points are the top-left and top-right corners of the
    /// square around the range circle and the circle's rightmost point: for a range d MainForm
    /// passes (-d, d), (d, d), (d, 0), a circle of radius d around the radar. angle_X/angle_Y hold
    /// the sector's four corners; the arc runs from the direction of the first corner to that of
    /// the last, so only the sector's part of the circle is drawn. Zeroed data shrink it to a point.
    /// </summary>
    public class ArcClass : LinePlot
    {
        public double[] angle_X;
        public double[] angle_Y;

        public override void Draw(Graphics g, Axis xAxis, Axis yAxis)
        {
            IList xs = AbscissaData, ys = OrdinateData;
            double left = Convert.ToDouble(xs[0]), right = Convert.ToDouble(xs[1]);
            double cx = (left + right) / 2, cy = Convert.ToDouble(ys[2]), r = (right - left) / 2;
            double start = Math.Atan2(angle_Y[0] - cy, angle_X[0] - cx);
            double sweep = Math.Atan2(angle_Y[3] - cy, angle_X[3] - cx) - start;
            // Go the short way round.
            if (sweep > Math.PI)
                sweep -= 2 * Math.PI;
            else if (sweep < -Math.PI)
                sweep += 2 * Math.PI;
            PointF[] points = new PointF[33];
            for (int i = 0; i < points.Length; i++)
            {
                double a = start + sweep * i / (points.Length - 1);
                points[i] = new PointF(xAxis.WorldToPhysical(cx + r * Math.Cos(a)), yAxis.WorldToPhysical(cy + r * Math.Sin(a)));
            }
            g.DrawLines(Pen, points);
        }
    }
}
