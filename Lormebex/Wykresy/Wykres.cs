/*
 * Draws a line chart into a rectangle: the title, axes with six ticks each, the curve scaled to
 * its own range, and then every inserted point as a coloured dot with its label. Subclasses set
 * the title, axis captions and curve in their constructors. Callers add points with InsertPoint,
 * which keeps them until ClearPoints, and call Draw for each paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Lormebex.Wykresy
{
    /// <summary>
    /// A chart: a curve given by its points, axes over the curve's range, and marked points with
    /// their labels, in series.
    /// </summary>
    public class Wykres
    {
        private class Punkt
        {
            public PointF Point;
            public string Label;
            public int Series;
        }

        protected string tytul = "";
        protected string opisX = "";
        protected string opisY = "";
        protected PointF[] krzywa = new PointF[0];
        private readonly List<Punkt> punkty = new List<Punkt>();
        /// <summary>
        /// A point's colour is picked by Series % 3, so series 3 is red again.
        /// </summary>
        private static readonly Color[] kolory = { Color.Red, Color.Blue, Color.Green };

        public void ClearPoints()
        {
            punkty.Clear();
        }

        public void InsertPoint(PointF point, string label, int series)
        {
            punkty.Add(new Punkt { Point = point, Label = label, Series = series });
        }

        public void Draw(Graphics g, Rectangle area)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                g.DrawString(tytul, font, Brushes.Black, area.Left + 4, area.Top + 2);
                // The plot area leaves 48 px on the left for the y ticks, 44 px at the top for the
                // title and y caption, and 36 px at the bottom for the x ticks and caption. If
                // there is no curve or the area is too small, only the title is drawn.
                Rectangle r = Rectangle.FromLTRB(area.Left + 48, area.Top + 44, area.Right - 16, area.Bottom - 36);
                if (krzywa.Length == 0 || r.Width <= 0 || r.Height <= 0)
                    return;
                // The x axis starts at 0 unless the curve goes negative, and y always starts at 0.
                // For RiskWykres, minX = 0, maxX = 40 and maxY = 78. So x = 20 lands at mid-width,
                // and the ticks read 0, 8, ..., 40 on x and 0, 16, 31, 47, 62, 78 on y.
                float minX = Math.Min(0, krzywa.Min(p => p.X)), maxX = krzywa.Max(p => p.X);
                float maxY = krzywa.Max(p => p.Y);
                // Values are clamped to the axes, so a point beyond the curve's range sits on the
                // edge, while its label still shows the real value.
                Func<PointF, PointF> map = p => new PointF(
                    r.Left + (Math.Min(Math.Max(p.X, minX), maxX) - minX) / (maxX - minX) * r.Width,
                    r.Bottom - Math.Min(Math.Max(p.Y, 0), maxY) / maxY * r.Height);
                g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
                g.DrawLine(Pens.Black, r.Left, r.Top, r.Left, r.Bottom);
                for (int i = 0; i <= 5; i++)
                {
                    float x = r.Left + i * r.Width / 5f, y = r.Bottom - i * r.Height / 5f;
                    g.DrawString((minX + i * (maxX - minX) / 5).ToString("0"), font, Brushes.Black, x - 8, r.Bottom + 2);
                    g.DrawString((i * maxY / 5).ToString("0"), font, Brushes.Black, area.Left + 14, y - 6);
                }
                g.DrawString(opisX, font, Brushes.Black, r.Left + r.Width / 2 - 40, r.Bottom + 16);
                g.DrawString(opisY, font, Brushes.Black, area.Left + 2, area.Top + 20);
                g.DrawLines(Pens.DarkBlue, krzywa.Select(map).ToArray());
                foreach (Punkt p in punkty)
                {
                    PointF m = map(p.Point);
                    using (Brush b = new SolidBrush(kolory[p.Series % kolory.Length]))
                    {
                        g.FillEllipse(b, m.X - 4, m.Y - 4, 8, 8);
                        g.DrawString(p.Label + " (" + p.Point.X + "; " + p.Point.Y.ToString("0.0") + ")", font, b, m.X + 6, m.Y - 14);
                    }
                }
            }
        }
    }
}
