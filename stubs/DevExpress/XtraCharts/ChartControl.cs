// Stand-in for DevExpress.XtraCharts.ChartControl, a plain chart renderer: it loads the chart
// layout file, draws lines, axes, labels, pies and the legend, answers the mouse, exports what
// it draws and prints it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Sienna, Color.DeepPink, Color.Teal };

        // What the last drawing put where: a point's spot, or a pie slice's path.
        private readonly List<Tuple<Series, SeriesPoint, PointF>> spots = new List<Tuple<Series, SeriesPoint, PointF>>();
        private readonly List<Tuple<Series, SeriesPoint, GraphicsPath>> slices = new List<Tuple<Series, SeriesPoint, GraphicsPath>>();
        private object selected;

        public ChartControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Diagram = new XYDiagram { Owner = this };
            Legend = new Legend { Owner = this };
        }

        public List<Series> Series { get; } = new List<Series>();
        public Diagram Diagram { get; private set; }
        public Legend Legend { get; private set; }
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public bool RuntimeSelection { get; set; }

        public event HotTrackEventHandler ObjectHotTracked;
        public event HotTrackEventHandler ObjectSelected;

        public Series GetSeriesByName(string name)
        {
            return Series.FirstOrDefault(s => s.Name == name);
        }

        public void ClearSelection(bool raiseEvent)
        {
            selected = null;
            Invalidate();
        }

        /// <summary>Reads a ChartXmlSerializer layout; it replaces the series, the diagram and the legend.</summary>
        public void LoadFromFile(string path)
        {
            XElement chart;
            using (Stream file = File.OpenRead(path))
            {
                chart = XElement.Load(file).Element("Chart");
            }
            Series.Clear();
            selected = null;
            foreach (XElement item in chart.Element("SeriesSerializable").Elements())
            {
                XElement view = item.Element("View");
                Series series = new Series((string)item.Attribute("Name"), (SeriesViewBase)Create(view == null ? "SideBySideBarSeriesView" : (string)view.Attribute("TypeNameSerializable"))) { Owner = this };
                XElement label = item.Element("Label");
                series.Label.Visible = label == null || (string)label.Attribute("Visible") != "false";
                XElement points = item.Element("Points");
                if (points != null)
                {
                    foreach (XElement point in points.Elements())
                    {
                        series.Points.Add(new SeriesPoint((string)point.Attribute("ArgumentSerializable"), (string)point.Attribute("ValuesSerializable")));
                    }
                }
                Series.Add(series);
            }
            XElement diagram = chart.Element("Diagram");
            Diagram = diagram == null ? new SimpleDiagram() : (Diagram)Create((string)diagram.Attribute("TypeNameSerializable"));
            Diagram.Owner = this;
            Legend = new Legend { Owner = this };
            XElement legend = chart.Element("Legend");
            if (legend != null)
            {
                foreach (XAttribute attribute in legend.Attributes())
                {
                    System.Reflection.PropertyInfo property = typeof(Legend).GetProperty(attribute.Name.LocalName);
                    object value = property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, attribute.Value) : (object)bool.Parse(attribute.Value);
                    property.SetValue(Legend, value, null);
                }
            }
            Invalidate();
        }

        private static object Create(string typeName)
        {
            return Activator.CreateInstance(typeof(ChartControl).Assembly.GetType("DevExpress.XtraCharts." + typeName, true));
        }

        private bool IsPie
        {
            // A SimpleDiagram3D counts as a pie only when the first series uses a pie-family view,
            // and it is then drawn flat with no depth. DevExpress renders 3D pies in three
            // dimensions.
            get { return Diagram is SimpleDiagram || (Diagram is SimpleDiagram3D && Series.Count > 0 && Series[0].View is PieSeriesView); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the chart into the bounds.</summary>
        private void Render(Graphics g, Rectangle bounds)
        {
            spots.Clear();
            slices.Clear();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (BackColor.A == 255)
            {
                g.Clear(BackColor);
            }
            if (BorderOptions.Visible)
            {
                using (Pen border = new Pen(BorderOptions.Color))
                {
                    g.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                }
            }
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + 40, bounds.Top + 20, bounds.Right - 10, bounds.Bottom - 25);
            Rectangle legend = LayOutLegend(g, bounds, ref plot);
            if (plot.Width <= 0 || plot.Height <= 0 || Series.Count == 0)
            {
                return;
            }
            if (IsPie)
            {
                DrawPie(g, plot);
            }
            else
            {
                // Every diagram outside the pie case goes through this one routine. Bar, area,
                // spline, stock, Gantt, radar and 3D views are therefore all drawn as flat
                // polylines with square markers, while DevExpress draws each view type in its own
                // form, such as bars as bars and radar on a circular grid.
                DrawLines(g, plot);
            }
            if (Legend.Visible)
            {
                DrawLegend(g, legend);
            }
        }

        private Rectangle LayOutLegend(Graphics g, Rectangle bounds, ref Rectangle plot)
        {
            if (!Legend.Visible || Series.Count == 0)
            {
                return Rectangle.Empty;
            }
            bool across = Legend.Direction == LegendDirection.LeftToRight || Legend.Direction == LegendDirection.RightToLeft;
            int width = 0, height = 0;
            foreach (Series series in Series)
            {
                Size size = Size.Ceiling(g.MeasureString(series.Name, Font));
                width = across ? width + size.Width + 20 : Math.Max(width, size.Width + 20);
                height = across ? Math.Max(height, size.Height + 4) : height + size.Height + 4;
            }
            int x, y;
            switch (Legend.AlignmentHorizontal)
            {
                case LegendAlignmentHorizontal.LeftOutside: x = plot.Left; break;
                case LegendAlignmentHorizontal.Left: x = plot.Left + 5; break;
                case LegendAlignmentHorizontal.Center: x = plot.Left + (plot.Width - width) / 2; break;
                case LegendAlignmentHorizontal.Right: x = plot.Right - width - 5; break;
                default: x = plot.Right - width; break;
            }
            switch (Legend.AlignmentVertical)
            {
                case LegendAlignmentVertical.TopOutside: y = plot.Top; break;
                case LegendAlignmentVertical.Top: y = plot.Top + 5; break;
                case LegendAlignmentVertical.Center: y = plot.Top + (plot.Height - height) / 2; break;
                case LegendAlignmentVertical.Bottom: y = plot.Bottom - height - 5; break;
                default: y = plot.Bottom - height; break;
            }
            // An outside legend takes its room from the plot, across first.
            if (Legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside)
            {
                plot = Rectangle.FromLTRB(plot.Left + width + 5, plot.Top, plot.Right, plot.Bottom);
            }
            else if (Legend.AlignmentHorizontal == LegendAlignmentHorizontal.RightOutside)
            {
                plot = Rectangle.FromLTRB(plot.Left, plot.Top, plot.Right - width - 5, plot.Bottom);
            }
            else if (Legend.AlignmentVertical == LegendAlignmentVertical.TopOutside)
            {
                plot = Rectangle.FromLTRB(plot.Left, plot.Top + height + 5, plot.Right, plot.Bottom);
            }
            else if (Legend.AlignmentVertical == LegendAlignmentVertical.BottomOutside)
            {
                plot = Rectangle.FromLTRB(plot.Left, plot.Top, plot.Right, plot.Bottom - height - 5);
            }
            return new Rectangle(x, y, width, height);
        }

        private void DrawLegend(Graphics g, Rectangle box)
        {
            bool across = Legend.Direction == LegendDirection.LeftToRight || Legend.Direction == LegendDirection.RightToLeft;
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            int x = box.X + 2, y = box.Y + 2;
            for (int i = 0; i < Series.Count; i++)
            {
                Size size = Size.Ceiling(g.MeasureString(Series[i].Name, Font));
                using (Brush swatch = new SolidBrush(Palette[i % Palette.Length]))
                {
                    g.FillRectangle(swatch, x, y + 3, 12, 10);
                }
                g.DrawString(Series[i].Name, Font, Brushes.Black, x + 16, y);
                if (across) x += size.Width + 20; else y += size.Height + 4;
            }
        }

        private void DrawLines(Graphics g, Rectangle plot)
        {
            XYDiagram xy = Diagram as XYDiagram;
            bool rotated = xy != null && xy.Rotated;
            bool showX = xy == null || xy.AxisX.Visible;
            bool showY = xy == null || xy.AxisY.Visible;
            List<Series> shown = Series.Where(s => s.Visible).ToList();
            int count = Math.Max(1, Series.Max(s => s.Points.Count));
            double min = 0, max = 1;
            foreach (SeriesPoint point in shown.SelectMany(s => s.Points))
            {
                min = Math.Min(min, point.FirstValue);
                max = Math.Max(max, point.FirstValue);
            }
            // Arguments run along the X axis, values along the Y axis; Rotated swaps them.
            Func<int, double, PointF> place = (index, value) =>
            {
                float along = (index + 0.5f) / count;
                float up = (float)((value - min) / (max - min));
                return rotated
                    ? new PointF(plot.Left + up * plot.Width, plot.Top + along * plot.Height)
                    : new PointF(plot.Left + along * plot.Width, plot.Bottom - up * plot.Height);
            };
            // Only the primary axes are drawn, and every series is scaled on one shared range.
            // DevExpress draws a secondary axis for the series that are assigned to it.
            if (showX)
            {
                if (rotated) g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                else g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                Series first = Series.OrderByDescending(s => s.Points.Count).First();
                for (int i = 0; i < first.Points.Count; i++)
                {
                    PointF at = place(i, min);
                    g.DrawString(first.Points[i].ArgumentSerializable, Font, Brushes.Black, rotated ? at.X - 2 - g.MeasureString(first.Points[i].ArgumentSerializable, Font).Width : at.X - 10, rotated ? at.Y - 6 : at.Y + 2);
                }
            }
            if (showY)
            {
                if (rotated) g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                else g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                foreach (double value in new[] { min, max })
                {
                    PointF at = place(0, value);
                    if (rotated) g.DrawString(value.ToString(), Font, Brushes.Black, at.X - 6, plot.Bottom + 2);
                    else g.DrawString(value.ToString(), Font, Brushes.Black, plot.Left - 2 - g.MeasureString(value.ToString(), Font).Width, at.Y - 6);
                }
            }
            foreach (Series series in shown)
            {
                PointF[] points = series.Points.Select((p, i) => place(i, p.FirstValue)).ToArray();
                using (Pen pen = new Pen(Palette[Series.IndexOf(series) % Palette.Length], selected == series ? 4 : 2))
                {
                    if (points.Length > 1) g.DrawLines(pen, points);
                    for (int i = 0; i < points.Length; i++)
                    {
                        g.DrawRectangle(pen, points[i].X - 2, points[i].Y - 2, 4, 4);
                        spots.Add(Tuple.Create(series, series.Points[i], points[i]));
                        if (series.Label.Visible)
                        {
                            g.DrawString(series.Points[i].ValuesSerializable, Font, Brushes.Black, points[i].X + 3, points[i].Y - 16);
                        }
                    }
                }
            }
        }

        private void DrawPie(Graphics g, Rectangle plot)
        {
            // Only the first series is drawn, as one pie, and doughnut views get no hole.
            // DevExpress lays out a separate pie for each series and leaves a doughnut's centre
            // empty.
            Series series = Series[0];
            int side = Math.Min(plot.Width, plot.Height);
            Rectangle circle = new Rectangle(plot.Left + (plot.Width - side) / 2, plot.Top + (plot.Height - side) / 2, side, side);
            double total = series.Points.Sum(p => Math.Abs(p.FirstValue));
            float start = -90;
            for (int i = 0; i < series.Points.Count && total > 0; i++)
            {
                float sweep = (float)(Math.Abs(series.Points[i].FirstValue) / total * 360);
                GraphicsPath path = new GraphicsPath();
                path.AddPie(circle, start, sweep);
                using (Brush brush = new SolidBrush(Palette[i % Palette.Length]))
                {
                    g.FillPath(brush, path);
                }
                slices.Add(Tuple.Create(series, series.Points[i], path));
                if (series.Label.Visible)
                {
                    double middle = (start + sweep / 2) * Math.PI / 180;
                    g.DrawString(series.Points[i].ArgumentSerializable + ": " + series.Points[i].ValuesSerializable, Font, Brushes.Black,
                        (float)(circle.X + side / 2 + Math.Cos(middle) * side / 3) - 10, (float)(circle.Y + side / 2 + Math.Sin(middle) * side / 3) - 6);
                }
                start += sweep;
            }
        }

        /// <summary>The series and point under the location, or the diagram elsewhere.</summary>
        private HotTrackEventArgs HitTest(Point location)
        {
            foreach (Tuple<Series, SeriesPoint, PointF> spot in spots)
            {
                if (Math.Abs(spot.Item3.X - location.X) <= 6 && Math.Abs(spot.Item3.Y - location.Y) <= 6)
                {
                    return new HotTrackEventArgs(spot.Item1, spot.Item2);
                }
            }
            foreach (Tuple<Series, SeriesPoint, GraphicsPath> slice in slices)
            {
                if (slice.Item3.IsVisible(location))
                {
                    return new HotTrackEventArgs(slice.Item1, slice.Item2);
                }
            }
            // Only point spots and pie slices are found. Anywhere else, including over the legend,
            // the axes or the labels, the diagram is reported, whereas DevExpress reports those
            // elements themselves.
            return new HotTrackEventArgs(Diagram, null);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (RuntimeSelection && ObjectHotTracked != null)
            {
                ObjectHotTracked(this, HitTest(e.Location));
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (RuntimeSelection)
            {
                HotTrackEventArgs args = HitTest(e.Location);
                if (ObjectSelected != null) ObjectSelected(this, args);
                selected = args.Cancel ? null : args.Object;
                Invalidate();
            }
            base.OnMouseClick(e);
        }

        private Bitmap RenderBitmap()
        {
            Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                Render(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            }
            return bitmap;
        }

        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (Bitmap bitmap = RenderBitmap())
            {
                bitmap.Save(filePath, format);
            }
        }

        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (Bitmap bitmap = RenderBitmap())
            {
                bitmap.Save(stream, format);
            }
        }

        /// <summary>A page with the chart's image inline.</summary>
        public void ExportToHtml(string filePath)
        {
            using (MemoryStream png = new MemoryStream())
            {
                ExportToImage(png, ImageFormat.Png);
                File.WriteAllText(filePath, "<html><body><img src=\"data:image/png;base64," + Convert.ToBase64String(png.ToArray()) + "\"/></body></html>");
            }
        }

        /// <summary>A one-page PDF holding the chart's image.</summary>
        public void ExportToPdf(string filePath)
        {
            using (MemoryStream jpeg = new MemoryStream())
            {
                ExportToImage(jpeg, ImageFormat.Jpeg);
                File.WriteAllBytes(filePath, ChartExport.PdfOfJpeg(jpeg.ToArray(), Math.Max(Width, 1), Math.Max(Height, 1)));
            }
        }

        /// <summary>A SpreadsheetML sheet of series, argument and values.</summary>
        public void ExportToXls(string filePath)
        {
            List<string[]> rows = new List<string[]> { new[] { "Series", "Argument", "Values" } };
            foreach (Series series in Series)
            {
                rows.AddRange(series.Points.Select(p => new[] { series.Name, p.ArgumentSerializable, p.ValuesSerializable }));
            }
            ChartExport.SpreadsheetOf(rows).Save(filePath);
        }

        /// <summary>Prints the chart on the default printer.</summary>
        public void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (Bitmap bitmap = RenderBitmap())
            {
                document.PrintPage += (sender, e) =>
                {
                    float scale = Math.Min(1f, Math.Min((float)e.MarginBounds.Width / bitmap.Width, (float)e.MarginBounds.Height / bitmap.Height));
                    e.Graphics.DrawImage(bitmap, e.MarginBounds.Left, e.MarginBounds.Top, bitmap.Width * scale, bitmap.Height * scale);
                };
                document.Print();
            }
        }
    }
}
