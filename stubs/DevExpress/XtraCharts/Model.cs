// Stand-in for the DevExpress.XtraCharts model: series and their points, views, diagrams, axes
// and legend, as the chart's layout file describes them.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }

    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }

    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }

    public class Legend
    {
        public bool Visible { get; set; } = true;
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
        public LegendDirection Direction { get; set; } = LegendDirection.TopToBottom;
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

    public class SeriesLabelBase
    {
        public bool Visible { get; set; } = true;
    }

    public class Series
    {
        public Series(string name, SeriesViewBase view)
        {
            Name = name;
            View = view;
        }

        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public SeriesLabelBase Label { get; } = new SeriesLabelBase();
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
        public SeriesViewBase View { get; private set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisBase
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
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

    public class Diagram
    {
    }

    public class XYDiagram : Diagram
    {
        public bool Rotated { get; set; }
        public bool EnableZooming { get; set; }
        public bool EnableScrolling { get; set; }
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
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
