// Stand-in for the NPlot chart library: an axis (world range, colour) and what the chart draws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace NPlot
{
    /// <summary>
    /// Something added to a PlotSurface2D; it draws itself through the two axes.
    /// </summary>
    public interface IDrawable
    {
        void Draw(Graphics g, Axis xAxis, Axis yAxis);
    }

    /// <summary>
    /// One axis: the world range shown and its colour. The surface sets the pixel range
    /// (PhysicalMin at WorldMin, PhysicalMax at WorldMax) before each drawing.
    /// </summary>
    public class Axis
    {
        public Color Color { get; set; } = Color.Black;
        public double WorldMin { get; set; }
        public double WorldMax { get; set; } = 1;
        public float PhysicalMin { get; set; }
        public float PhysicalMax { get; set; }

        public float WorldToPhysical(double value)
        {
            return (float)(PhysicalMin + (value - WorldMin) * (PhysicalMax - PhysicalMin) / (WorldMax - WorldMin));
        }

        /// <summary>
        /// Tick values inside the range: about ten steps of 1, 2 or 5 times a power of ten,
        /// each divided into the given number of parts.
        /// </summary>
        internal List<double> Ticks(int parts)
        {
            List<double> ticks = new List<double>();
            double min = Math.Min(WorldMin, WorldMax), max = Math.Max(WorldMin, WorldMax);
            double wanted = (max - min) / 10;
            if (!(wanted > 0))
                return ticks;
            double step = Math.Pow(10, Math.Floor(Math.Log10(wanted)));
            step *= step >= wanted ? 1 : step * 2 >= wanted ? 2 : step * 5 >= wanted ? 5 : 10;
            step /= parts;
            for (double k = Math.Ceiling(min / step); k * step <= max + step * 1e-9; k++)
                ticks.Add(k * step);
            return ticks;
        }

        /// <summary>
        /// The pixel points of paired x and y data (double[], decimal[], object[] ...); null draws nothing.
        /// </summary>
        internal static PointF[] Points(IList xs, IList ys, Axis xAxis, Axis yAxis)
        {
            int n = xs == null || ys == null ? 0 : Math.Min(xs.Count, ys.Count);
            PointF[] points = new PointF[n];
            for (int i = 0; i < n; i++)
                points[i] = new PointF(xAxis.WorldToPhysical(Convert.ToDouble(xs[i])), yAxis.WorldToPhysical(Convert.ToDouble(ys[i])));
            return points;
        }
    }

    /// <summary>
    /// A point in world coordinates.
    /// </summary>
    public struct PointD
    {
        public double X;
        public double Y;

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
