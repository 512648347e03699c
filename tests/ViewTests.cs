/*
 * Drives the chart view through simulated mouse events and its UI controls: switching chart types
 * in the type combo, the bottom series bar and its check boxes, selecting a series to get a pie
 * beside the chart, and the full-screen view. SpotOf finds where a series sits by raising
 * OnMouseMove over a grid of points and listening for hot-tracking. Click raises OnMouseClick at a
 * point. The assertions read the chart control and private fields through Host.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace OptionChart.Tests
{
    public class ViewTests
    {
        /// <summary>Where the mouse, moved over the chart, tracks a point of that series.</summary>
        static Point SpotOf(ChartControl view, string series)
        {
            // Scans columns left to right, each top to bottom, in 3-pixel steps, and returns the
            // first spot whose hot-tracked object is a Series with that name. A view 300 wide and
            // 210 high is probed at up to 100 × 70 spots.
            for (int x = 0; x < view.Width; x += 3)
            {
                for (int y = 0; y < view.Height; y += 3)
                {
                    bool hit = false;
                    // The handler is attached for this single move and detached right after, so
                    // only this probe's hot-track result sets hit.
                    HotTrackEventHandler probe = (sender, e) => hit = e.Object is Series && ((Series)e.Object).Name == series;
                    view.ObjectHotTracked += probe;
                    Ui.Call(view, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                    view.ObjectHotTracked -= probe;
                    if (hit) return new Point(x, y);
                }
            }
            // Reached only when no probed spot tracks the series.
            throw new Exception("no point of " + series + " on the chart");
        }

        static void Click(Control control, Point at)
        {
            // A single left click followed by a pump, so the click's handlers and any layout they
            // start have run.
            Ui.Call(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
            Ui.Pump();
        }

        [Fact]
        public void J5_TheTypeComboLoadsTheNamedChartWithTheSameSeries()
        {
            Host.WithChart(host =>
            {
                ImageComboBoxEdit combo = host.Get<ImageComboBoxEdit>("imageComboBoxEdit1");
                Assert.Equal(39, combo.Items.Count);
                var expected = new[]
                {
                    Tuple.Create("百分比条形", typeof(FullStackedBarSeriesView), typeof(XYDiagram)),
                    Tuple.Create("条形", typeof(SideBySideBarSeriesView), typeof(XYDiagram)),
                    Tuple.Create("3D条形", typeof(SideBySideBar3DSeriesView), typeof(XYDiagram3D)),
                    Tuple.Create("3D岛式条形", typeof(ManhattanBarSeriesView), typeof(XYDiagram3D)),
                    Tuple.Create("点状", typeof(PointSeriesView), typeof(XYDiagram)),
                    Tuple.Create("线形", typeof(LineSeriesView), typeof(XYDiagram)),
                    Tuple.Create("3D线形", typeof(Line3DSeriesView), typeof(XYDiagram3D)),
                    Tuple.Create("饼状", typeof(PieSeriesView), typeof(SimpleDiagram)),
                    Tuple.Create("3D饼状", typeof(Pie3DSeriesView), typeof(SimpleDiagram3D)),
                    Tuple.Create("区块式", typeof(AreaSeriesView), typeof(XYDiagram)),
                    Tuple.Create("雷达区块", typeof(RadarAreaSeriesView), typeof(RadarDiagram)),
                    Tuple.Create("山脉条形", typeof(OverlappedRangeBarSeriesView), typeof(XYDiagram)),
                    Tuple.Create("甘特图", typeof(OverlappedGanttSeriesView), typeof(GanttDiagram)),
                    Tuple.Create("股票", typeof(StockSeriesView), typeof(XYDiagram)),
                };
                // Goes through all 39 entries from last to first. Every chart type must keep S1's
                // two series and the three SALES values, and entries named in the table must also
                // produce the listed diagram and series-view types.
                for (int index = combo.Items.Count - 1; index >= 0; index--)
                {
                    combo.SelectedIndex = index;
                    Ui.Pump();
                    Assert.Equal(new[] { "销售额", "成本" }, host.View.Series.Select(s => s.Name));
                    Series sales = host.View.Series[0];
                    Assert.Equal(new[] { "一月", "二月", "三月" }, sales.Points.Select(p => p.ArgumentSerializable));
                    // Only the first ';'-separated value of each point is compared, so views whose
                    // points hold several values still match on their first value.
                    Assert.Equal(new[] { "10", "30", "20" }, sales.Points.Select(p => p.ValuesSerializable.Split(';')[0]));
                    var named = expected.FirstOrDefault(item => item.Item1 == combo.Items[index].ToString());
                    if (named != null)
                    {
                        Assert.Equal(named.Item3, host.View.Diagram.GetType());
                        Assert.All(host.View.Series, s => Assert.IsType(named.Item2, s.View));
                    }
                }
            });
        }

        [Fact]
        public void J6_J9_TheSeriesBarShowsItsCheckBoxes_WhichHideAndShowTheirSeries()
        {
            Host.WithChart(host =>
            {
                // The bottom bar starts hidden. The menu item shows it while the top bar stays
                // hidden.
                Control bar = host.Get<Control>("PanelButtomToolBar");
                ToolStripMenuItem item = host.Get<ToolStripMenuItem>("显示底部工具栏ToolStripMenuItem");
                Assert.False(bar.Visible);
                host.Menu("显示底部工具栏ToolStripMenuItem");
                Assert.True(bar.Visible);
                Assert.True(item.Checked);
                Assert.False(host.Chart.PanelTopToolBar.Visible);
                // One check box per series, in series order.
                CheckEdit[] boxes = host.Get<FlowLayoutPanel>("FlowPanelCheck").Controls.OfType<CheckEdit>().ToArray();
                Assert.Equal(new[] { "销售额", "成本" }, boxes.Select(b => b.Text));
                Assert.All(boxes, b => Assert.True(b.Visible));

                // Clicking the second box hides only its series and unchecks the box; a second
                // click restores both.
                Ui.Call(boxes[1], "OnClick", EventArgs.Empty);
                Assert.False(host.View.GetSeriesByName("成本").Visible);
                Assert.True(host.View.GetSeriesByName("销售额").Visible);
                Assert.False(boxes[1].Checked);
                Ui.Call(boxes[1], "OnClick", EventArgs.Empty);
                Assert.True(host.View.GetSeriesByName("成本").Visible);
                Assert.True(boxes[1].Checked);

                host.Menu("显示底部工具栏ToolStripMenuItem");
                Assert.False(bar.Visible);
                Assert.False(item.Checked);
            });
        }

        [Fact]
        public void J7_ASelectedSeriesGetsItsPieBesideTheChart()
        {
            Host.WithChart(host =>
            {
                // Clicking on the 成本 series must place one 3D pie in PieChartContainer whose
                // slices are that series' COST values 4, 12 and 8 by month, and must record the
                // series as seriesSelected.
                Click(host.View, SpotOf(host.View, "成本"));
                ChartControl pie = host.Get<Control>("PieChartContainer").Controls.OfType<ChartControl>().Single();
                Assert.IsType<SimpleDiagram3D>(pie.Diagram);
                Series slices = pie.Series.Single();
                Assert.Equal("成本", slices.Name);
                Assert.IsType<Pie3DSeriesView>(slices.View);
                Assert.Equal(new[] { "一月:4", "二月:12", "三月:8" }, slices.Points.Select(p => p.ArgumentSerializable + ":" + p.ValuesSerializable));
                Assert.Same(host.View.GetSeriesByName("成本"), host.Get<Series>("seriesSelected"));

                // A click two pixels inside the lower-right corner is expected to hit no series,
                // and it clears both the selected series and the selected point.
                Click(host.View, new Point(host.View.Width - 2, host.View.Height - 2));
                Assert.Null(host.Get<Series>("seriesSelected"));
                Assert.Null(host.Get<SeriesPoint>("pointSelected"));
            });
        }

        [Fact]
        public void J16_TheFullScreenButtonOpensTheFullScreenViewAndBringsTheChartBack()
        {
            Host.WithChart(host =>
            {
                PictureEdit button = host.Chart.pictureEdit1;
                // A click on the chart hides the full-screen button, and a mouse enter shows it
                // again.
                Click(host.View, new Point(5, 5));
                Assert.False(button.Visible);
                Ui.Call(host.View, "OnMouseEnter", EventArgs.Empty);
                Assert.True(button.Visible);

                Form seen = null;
                bool toolbarShown = false;
                // The answer timer must be running before the button is clicked. The assertions
                // right after the click read what the answer recorded, so the view is answered
                // during that call: its toolbar and chart state are captured and the button is
                // clicked again to leave.
                Timer answer = Ui.Answer(view =>
                {
                    seen = view;
                    toolbarShown = host.Chart.PanelTopToolBar.Visible && host.Chart.Parent == view && host.Chart.Dock == DockStyle.Fill;
                    Ui.Call(button, "OnClick", EventArgs.Empty);
                });
                Ui.Call(button, "OnClick", EventArgs.Empty);
                // Stopped once the click returns, so later forms are not answered.
                answer.Stop();

                Assert.Equal("全屏视图统计图", seen.Text);
                Assert.True(toolbarShown);
                Assert.False(seen.Visible);
                // After a pump, the chart is expected back on the host form, filling its client
                // area with the top toolbar hidden.
                Ui.Pump();
                Assert.Same(host.Form, host.Chart.Parent);
                Assert.Equal(host.Form.ClientSize, host.Chart.Size);
                Assert.False(host.Chart.PanelTopToolBar.Visible);
            });
        }
    }
}
