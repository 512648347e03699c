// Stand-in for the DevExpress.XtraCharts model: series and their points, views, diagrams, axes
// and legend, as the chart's layout file describes them.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }

    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }

    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }

    /// <summary>A part of a chart: a change of what it shows repaints the chart that holds it.</summary>
    public class ChartElement
    {
        /// <summary>The element, or the ChartControl, that holds this one.</summary>
        internal object Owner { get; set; }

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            object owner = Owner;
            while (owner is ChartElement)
            {
                owner = ((ChartElement)owner).Owner;
            }
            if (owner is ChartControl)
            {
                ((ChartControl)owner).Invalidate();
            }
        }
    }

    public class Legend : ChartElement
    {
        private bool visible = true;
        private LegendAlignmentHorizontal alignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
        private LegendAlignmentVertical alignmentVertical = LegendAlignmentVertical.Top;
        private LegendDirection direction = LegendDirection.TopToBottom;

        public bool Visible { get { return visible; } set { Set(ref visible, value); } }
        public LegendAlignmentHorizontal AlignmentHorizontal { get { return alignmentHorizontal; } set { Set(ref alignmentHorizontal, value); } }
        public LegendAlignmentVertical AlignmentVertical { get { return alignmentVertical; } set { Set(ref alignmentVertical, value); } }
        public LegendDirection Direction { get { return direction; } set { Set(ref direction, value); } }
    }

    public class BorderOptions
    {
        public bool Visible { get; set; } = true;
        public Color Color { get; set; } = Color.Black;
    }

    public class SeriesPoint
    {
        public SeriesPoint(string argument, string values)
        {
            ArgumentSerializable = argument;
            ValuesSerializable = values;
        }

        public string ArgumentSerializable { get; private set; }
        public string ValuesSerializable { get; private set; }

        /// <summary>The first of the point's values, 0 where it is not a number.</summary>
        internal double FirstValue
        {
            get
            {
                double value;
                double.TryParse(ValuesSerializable.Split(';')[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value);
                return value;
            }
        }
    }

    public class SeriesLabelBase : ChartElement
    {
        private bool visible = true;

        public bool Visible { get { return visible; } set { Set(ref visible, value); } }
    }

    public class Series : ChartElement
    {
        private bool visible = true;

        public Series(string name, SeriesViewBase view)
        {
            Name = name;
            View = view;
            Label.Owner = this;
        }

        public string Name { get; set; }
        public bool Visible { get { return visible; } set { Set(ref visible, value); } }
        public SeriesLabelBase Label { get; } = new SeriesLabelBase();
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
        public SeriesViewBase View { get; private set; }
    }

    public class AxisTitle : ChartElement
    {
        private string text;
        private bool visible;

        /// <summary>
        /// Axis title text and visibility are stored, and a change repaints the chart, but this
        /// stub never draws a title. DevExpress shows a title whose Visible is true.
        /// </summary>
        public string Text { get { return text; } set { Set(ref text, value); } }
        public bool Visible { get { return visible; } set { Set(ref visible, value); } }
    }

    public class AxisBase : ChartElement
    {
        private bool visible = true;

        public AxisBase()
        {
            Title.Owner = this;
        }

        public string Name { get; set; }
        public bool Visible { get { return visible; } set { Set(ref visible, value); } }
        public AxisTitle Title { get; } = new AxisTitle();
    }

    public class AxisXBase : AxisBase
    {
    }

    public class AxisYBase : AxisBase
    {
    }

    public class AxisX : AxisXBase
    {
    }

    public class AxisY : AxisYBase
    {
    }

    public class SecondaryAxisX : AxisXBase
    {
        public SecondaryAxisX(string name)
        {
            Name = name;
        }
    }

    public class SecondaryAxisY : AxisYBase
    {
        public SecondaryAxisY(string name)
        {
            Name = name;
        }
    }

    public class Diagram : ChartElement
    {
    }

    public class XYDiagram : Diagram
    {
        private bool rotated;
        private bool enableZooming;
        private bool enableScrolling;

        public XYDiagram()
        {
            AxisX.Owner = this;
            AxisY.Owner = this;
        }

        public bool Rotated { get { return rotated; } set { Set(ref rotated, value); } }
        /// <summary>
        /// Zooming and scrolling are only stored, and nothing in this stub reads them. In
        /// DevExpress they let the user zoom and scroll the diagram.
        /// </summary>
        public bool EnableZooming { get { return enableZooming; } set { Set(ref enableZooming, value); } }
        public bool EnableScrolling { get { return enableScrolling; } set { Set(ref enableScrolling, value); } }
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        /// <summary>
        /// Secondary axes, and the AxisX and AxisY set on a view, are held but never drawn or used
        /// for scaling in this stub. DevExpress draws each secondary axis and plots the series
        /// assigned to it against that axis.
        /// </summary>
        public List<SecondaryAxisX> SecondaryAxesX { get; } = new List<SecondaryAxisX>();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
    }

    public class GanttDiagram : XYDiagram { }
    public class XYDiagram3D : Diagram { }
    public class RadarDiagram : Diagram { }
    public class SimpleDiagram3D : Diagram { }
    /// <summary>The diagram of a chart of flat pies or doughnuts.</summary>
    public class SimpleDiagram : Diagram { }

    public class SeriesViewBase { }

    /// <summary>The views of the XY 2D family, which can be put on secondary axes.</summary>
    public class XYDiagramSeriesViewBase : SeriesViewBase
    {
        public AxisXBase AxisX { get; set; }
        public AxisYBase AxisY { get; set; }
    }

    public class SideBySideBarSeriesView : XYDiagramSeriesViewBase { }
    public class StackedBarSeriesView : XYDiagramSeriesViewBase { }
    public class FullStackedBarSeriesView : XYDiagramSeriesViewBase { }
    public class PointSeriesView : XYDiagramSeriesViewBase { }
    public class LineSeriesView : XYDiagramSeriesViewBase { }
    public class StepLineSeriesView : XYDiagramSeriesViewBase { }
    public class SplineSeriesView : XYDiagramSeriesViewBase { }
    public class AreaSeriesView : XYDiagramSeriesViewBase { }
    public class StackedAreaSeriesView : XYDiagramSeriesViewBase { }
    public class FullStackedAreaSeriesView : XYDiagramSeriesViewBase { }
    public class SplineAreaSeriesView : XYDiagramSeriesViewBase { }
    public class StackedSplineAreaSeriesView : XYDiagramSeriesViewBase { }
    public class FullStackedSplineAreaSeriesView : XYDiagramSeriesViewBase { }
    public class OverlappedRangeBarSeriesView : XYDiagramSeriesViewBase { }
    public class SideBySideRangeBarSeriesView : XYDiagramSeriesViewBase { }
    public class OverlappedGanttSeriesView : XYDiagramSeriesViewBase { }
    public class SideBySideGanttSeriesView : XYDiagramSeriesViewBase { }
    public class StockSeriesView : XYDiagramSeriesViewBase { }
    public class CandleStickSeriesView : XYDiagramSeriesViewBase { }

    public class SideBySideBar3DSeriesView : SeriesViewBase { }
    public class StackedBar3DSeriesView : SeriesViewBase { }
    public class FullStackedBar3DSeriesView : SeriesViewBase { }
    public class ManhattanBarSeriesView : SeriesViewBase { }
    public class Line3DSeriesView : SeriesViewBase { }
    public class StepLine3DSeriesView : SeriesViewBase { }
    public class Spline3DSeriesView : SeriesViewBase { }
    public class Area3DSeriesView : SeriesViewBase { }
    public class StackedArea3DSeriesView : SeriesViewBase { }
    public class FullStackedArea3DSeriesView : SeriesViewBase { }
    public class SplineArea3DSeriesView : SeriesViewBase { }
    public class StackedSplineArea3DSeriesView : SeriesViewBase { }
    public class FullStackedSplineArea3DSeriesView : SeriesViewBase { }

    public class RadarPointSeriesView : SeriesViewBase { }
    public class RadarAreaSeriesView : SeriesViewBase { }
    public class RadarLineSeriesView : SeriesViewBase { }

    public class PieSeriesView : SeriesViewBase { }
    public class DoughnutSeriesView : PieSeriesView { }
    public class Pie3DSeriesView : PieSeriesView { }
    public class Doughnut3DSeriesView : PieSeriesView { }

    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    public class HotTrackEventArgs : System.EventArgs
    {
        public HotTrackEventArgs(object obj, object additionalObject)
        {
            Object = obj;
            AdditionalObject = additionalObject;
        }

        public object Object { get; private set; }
        public object AdditionalObject { get; private set; }
        public bool Cancel { get; set; }
    }
}
