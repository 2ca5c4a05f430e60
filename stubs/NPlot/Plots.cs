// Stand-in for the NPlot chart library: the plots, markers and items the program adds to a chart.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;

namespace NPlot
{
    /// <summary>
    /// A line through the points (AbscissaData[i], OrdinateData[i]).
    /// </summary>
    public class LinePlot : IDrawable
    {
        public Pen Pen { get; } = new Pen(Color.Black);
        public Color Color { get { return Pen.Color; } set { Pen.Color = value; } }
        public IList AbscissaData { get; set; }
        public IList OrdinateData { get; set; }

        public virtual void Draw(Graphics g, Axis xAxis, Axis yAxis)
        {
            PointF[] points = Points(xAxis, yAxis);
            if (points.Length > 1)
                g.DrawLines(Pen, points);
        }

        internal PointF[] Points(Axis xAxis, Axis yAxis)
        {
            return Axis.Points(AbscissaData, OrdinateData, xAxis, yAxis);
        }
    }

    /// <summary>
    /// Fills the area between two lines: along the first, then back along the second.
    /// </summary>
    public class FilledRegion : IDrawable
    {
        private readonly LinePlot first, second;

        public FilledRegion(LinePlot first, LinePlot second)
        {
            this.first = first;
            this.second = second;
        }

        public Brush Brush { get; set; } = Brushes.Gray;

        public void Draw(Graphics g, Axis xAxis, Axis yAxis)
        {
            PointF[] points = first.Points(xAxis, yAxis).Concat(second.Points(xAxis, yAxis).Reverse()).ToArray();
            if (points.Length > 2)
                g.FillPolygon(Brush, points);
        }
    }

    /// <summary>
    /// Grid lines across the chart at the axes' ticks: major ones at each tick, minor ones halfway between.
    /// </summary>
    public class Grid : IDrawable
    {
        public Pen MajorGridPen { get; set; } = Pens.Gray;
        public Pen MinorGridPen { get; set; } = Pens.LightGray;

        public void Draw(Graphics g, Axis xAxis, Axis yAxis)
        {
            DrawLines(g, MinorGridPen, xAxis, yAxis, 2);
            DrawLines(g, MajorGridPen, xAxis, yAxis, 1);
        }

        private static void DrawLines(Graphics g, Pen pen, Axis xAxis, Axis yAxis, int parts)
        {
            foreach (double v in xAxis.Ticks(parts))
                g.DrawLine(pen, xAxis.WorldToPhysical(v), yAxis.PhysicalMin, xAxis.WorldToPhysical(v), yAxis.PhysicalMax);
            foreach (double v in yAxis.Ticks(parts))
                g.DrawLine(pen, xAxis.PhysicalMin, yAxis.WorldToPhysical(v), xAxis.PhysicalMax, yAxis.WorldToPhysical(v));
        }
    }

    /// <summary>
    /// A marker at each point (AbscissaData[i], OrdinateData[i]).
    /// </summary>
    public class PointPlot : IDrawable
    {
        public Marker Marker { get; set; } = new Marker(Marker.MarkerType.Circle, 4, new Pen(Color.Black));
        public IList AbscissaData { get; set; }
        public IList OrdinateData { get; set; }

        public virtual void Draw(Graphics g, Axis xAxis, Axis yAxis)
        {
            DrawMarkers(g, xAxis, yAxis);
        }

        protected PointF[] DrawMarkers(Graphics g, Axis xAxis, Axis yAxis)
        {
            Marker marker = Marker;
            PointF[] points = Axis.Points(AbscissaData, OrdinateData, xAxis, yAxis);
            foreach (PointF p in points)
                marker.Draw(g, p.X, p.Y);
            return points;
        }
    }

    /// <summary>
    /// A PointPlot that also writes TextData[i] beside point i, in the marker's colour.
    /// </summary>
    public class LabelPointPlot : PointPlot
    {
        public enum LabelPositions { Above }

        public LabelPositions LabelTextPosition { get; set; }
        public IList TextData { get; set; }

        public override void Draw(Graphics g, Axis xAxis, Axis yAxis)
        {
            IList text = TextData;
            Marker marker = Marker;
            PointF[] points = DrawMarkers(g, xAxis, yAxis);
            if (text == null)
                return;
            Font font = SystemFonts.DefaultFont;
            using (Brush brush = new SolidBrush(marker.Pen.Color))
            {
                for (int i = 0; i < Math.Min(points.Length, text.Count); i++)
                {
                    string s = Convert.ToString(text[i]);
                    SizeF size = g.MeasureString(s, font);
                    g.DrawString(s, font, brush, points[i].X - size.Width / 2, points[i].Y - marker.Size / 2f - size.Height);
                }
            }
        }
    }

    /// <summary>
    /// The shape drawn at a point, Size pixels across, with Pen.
    /// </summary>
    public class Marker
    {
        public enum MarkerType { None, TriangleUp, Circle, FlagUp }

        public Marker(MarkerType type, int size, Pen pen)
        {
            Type = type;
            Size = size;
            Pen = pen;
        }

        public MarkerType Type { get; }
        public int Size { get; }
        public Pen Pen { get; }

        public void Draw(Graphics g, float x, float y)
        {
            float h = Size / 2f;
            switch (Type)
            {
                case MarkerType.TriangleUp:
                    g.DrawPolygon(Pen, new[] { new PointF(x, y - h), new PointF(x + h, y + h), new PointF(x - h, y + h) });
                    break;
                case MarkerType.Circle:
                    g.DrawEllipse(Pen, x - h, y - h, Size, Size);
                    break;
                case MarkerType.FlagUp:
                    // A pole standing on the point with a flag at its top.
                    g.DrawLine(Pen, x, y, x, y - 2 * Size);
                    g.DrawPolygon(Pen, new[] { new PointF(x, y - 2 * Size), new PointF(x + Size, y - 1.5f * Size), new PointF(x, y - Size) });
                    break;
            }
        }
    }

    /// <summary>
    /// An arrow whose tip is at To, pointing in the direction Angle (degrees anticlockwise from
    /// the x axis, so 90 points up), with a head HeadSize pixels long.
    /// </summary>
    public class ArrowItem : IDrawable
    {
        public ArrowItem(PointD to)
        {
            To = to;
        }

        public PointD To { get; set; }
        public double Angle { get; set; }
        public int HeadSize { get; set; } = 10;
        public Color ArrowColor { get; set; } = Color.Black;

        public void Draw(Graphics g, Axis xAxis, Axis yAxis)
        {
            PointF tip = new PointF(xAxis.WorldToPhysical(To.X), yAxis.WorldToPhysical(To.Y));
            float dx = (float)Math.Cos(Angle * Math.PI / 180), dy = -(float)Math.Sin(Angle * Math.PI / 180);
            float w = HeadSize / 2f, bx = tip.X - dx * HeadSize, by = tip.Y - dy * HeadSize;
            using (Pen pen = new Pen(ArrowColor, 2))
            using (Brush brush = new SolidBrush(ArrowColor))
            {
                g.DrawLine(pen, tip.X - dx * 3 * HeadSize, tip.Y - dy * 3 * HeadSize, bx, by);
                g.FillPolygon(brush, new[] { tip, new PointF(bx - dy * w, by + dx * w), new PointF(bx + dy * w, by - dx * w) });
            }
        }
    }
}
