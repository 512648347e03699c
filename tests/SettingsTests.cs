/*
 * Exercises the chart's settings: the label, legend and axis toggles on the right-click menu,
 * their matching check boxes and captions, and the property-grid rows that set zoom, scrolling and
 * legend position. Each test starts from a host showing S1. It clicks menu items by field name
 * through Host.Menu, raises a check edit's protected OnClick by reflection, and picks grid values
 * through Choose. It then reads the resulting state off the chart control's diagram, series and
 * legend.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using Xunit;

namespace OptionChart.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Looks for controls named like the row among the grid's direct children only. Single
        /// throws unless exactly one ComboBox has that name, and setting SelectedItem lets the
        /// combo's selection-changed handlers apply the value.
        /// </summary>
        static void Choose(Host host, string row, string value)
        {
            host.Get<VGridControl>("vGridControl1").Controls.Find(row, false).OfType<ComboBox>().Single().SelectedItem = value;
        }

        [Fact]
        public void J8_TheMenuItemAndTheCheckBoxHideAndShowEveryLabel_InStep()
        {
            Host.WithChart(host =>
            {
                CheckEdit check = host.Get<CheckEdit>("CheckShowTooltip");
                ToolStripMenuItem item = host.Get<ToolStripMenuItem>("ToolStripMenuItembz");
                Assert.All(host.View.Series, s => Assert.True(s.Label.Visible));

                host.Menu("ToolStripMenuItembz");
                Assert.All(host.View.Series, s => Assert.False(s.Label.Visible));
                Assert.False(check.Checked);
                Assert.False(item.Checked);

                // OnClick is raised directly, toggling the check edit as a user click would. Each
                // click must flip the labels, the box and the menu item together.
                Ui.Call(check, "OnClick", EventArgs.Empty);
                Assert.All(host.View.Series, s => Assert.True(s.Label.Visible));
                Assert.True(check.Checked);
                Assert.True(item.Checked);

                Ui.Call(check, "OnClick", EventArgs.Empty);
                Assert.All(host.View.Series, s => Assert.False(s.Label.Visible));
                Assert.False(check.Checked);
                Assert.False(item.Checked);
            });
        }

        [Fact]
        public void J10_TheControllerPanelOpensAndItsRowsApply()
        {
            Host.WithChart(host =>
            {
                SplitContainerControl main = host.Chart.MainPanel;
                CheckEdit check = host.Get<CheckEdit>("ChkShowProperty");
                ToolStripMenuItem item = host.Get<ToolStripMenuItem>("显示样式编辑栏ToolStripMenuItem");

                Ui.Call(check, "OnClick", EventArgs.Empty);
                Assert.Equal(SplitPanelVisibility.Both, main.PanelVisibility);
                // The splitter is expected at the panel width minus 160: for a panel 720 wide that
                // is 560, and for 900 it is 740.
                Assert.Equal(560 + main.Width - 720, main.SplitterPosition);
                Assert.True(item.Checked);
                // The menu item and the check box stay in step both ways. The item hides the
                // second panel and unchecks the box, and clicking it again restores both.
                host.Menu("显示样式编辑栏ToolStripMenuItem");
                Assert.Equal(SplitPanelVisibility.Panel1, main.PanelVisibility);
                Assert.False(check.Checked);
                Assert.False(item.Checked);
                host.Menu("显示样式编辑栏ToolStripMenuItem");
                Assert.Equal(SplitPanelVisibility.Both, main.PanelVisibility);
                Assert.True(check.Checked);

                XYDiagram diagram = (XYDiagram)host.View.Diagram;
                Choose(host, "AllowZoom", "是");
                Choose(host, "AllowScrool", "是");
                Assert.True(diagram.EnableZooming);
                Assert.True(diagram.EnableScrolling);
                Choose(host, "AllowZoom", "否");
                Assert.False(diagram.EnableZooming);
                // The two position rows are expected to map these texts to Center horizontal and
                // Bottom vertical legend alignment.
                Choose(host, "SPWZ", "水平居中");
                Choose(host, "CZWZ", "统计图里居下");
                Assert.Equal(LegendAlignmentHorizontal.Center, host.View.Legend.AlignmentHorizontal);
                Assert.Equal(LegendAlignmentVertical.Bottom, host.View.Legend.AlignmentVertical);
            });
        }

        [Fact]
        public void J10_ZoomLeavesAPieAlone_AndUnknownPositionsFallBack()
        {
            Host.WithChart(host =>
            {
                // After the type combo is set to 14, turning zoom on must leave the very same
                // diagram object in place.
                host.Get<ImageComboBoxEdit>("imageComboBoxEdit1").EditValue = 14;
                Diagram pie = host.View.Diagram;
                Choose(host, "AllowZoom", "是");
                Assert.Same(pie, host.View.Diagram);

                // The private converters are called by reflection. An unlisted position string is
                // expected to yield LeftOutside and Top.
                MethodInfo horizontal = typeof(OptionChart).GetMethod("HStringToEnum", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo vertical = typeof(OptionChart).GetMethod("VStringToEnum", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal(LegendAlignmentHorizontal.LeftOutside, horizontal.Invoke(host.Chart, new object[] { "别处" }));
                Assert.Equal(LegendAlignmentVertical.Top, vertical.Invoke(host.Chart, new object[] { "别处" }));
            });
        }

        [Fact]
        public void J11_AxesRotateAndAxesAndLegendHideAndShowWithTheirCaptions()
        {
            Host.WithChart(host =>
            {
                XYDiagram diagram = (XYDiagram)host.View.Diagram;
                host.Menu("坐标轴倒置ToolStripMenuItem");
                Assert.True(diagram.Rotated);
                host.Menu("坐标轴倒置ToolStripMenuItem");
                Assert.False(diagram.Rotated);

                // Each tuple holds the item's field name, its caption while the element is shown,
                // its caption while hidden, and a reader of the element's visibility. Each item is
                // clicked twice, first hiding the element and then showing it.
                var toggles = new[]
                {
                    Tuple.Create("显示X轴ToolStripMenuItem", "取消X轴", "显示X轴", (Func<bool>)(() => diagram.AxisX.Visible)),
                    Tuple.Create("取消Y轴ToolStripMenuItem", "取消Y轴", "显示Y轴", (Func<bool>)(() => diagram.AxisY.Visible)),
                    Tuple.Create("取消标签ToolStripMenuItem", "取消标签", "显示标签", (Func<bool>)(() => host.View.Legend.Visible)),
                };
                foreach (var toggle in toggles)
                {
                    ToolStripMenuItem item = host.Get<ToolStripMenuItem>(toggle.Item1);
                    host.Menu(toggle.Item1);
                    Assert.False(toggle.Item4());
                    Assert.Equal(toggle.Item3, item.Text);
                    host.Menu(toggle.Item1);
                    Assert.True(toggle.Item4());
                    Assert.Equal(toggle.Item2, item.Text);
                }

                // A chart without XY axes ignores the axis items.
                host.Get<ImageComboBoxEdit>("imageComboBoxEdit1").EditValue = 14;
                // After the type combo is set to 14, clicking the three axis items must leave the
                // X item's caption at the shown-state text the loop above restored.
                foreach (string item in new[] { "坐标轴倒置ToolStripMenuItem", "显示X轴ToolStripMenuItem", "取消Y轴ToolStripMenuItem" })
                {
                    host.Menu(item);
                }
                Assert.Equal("取消X轴", host.Get<ToolStripMenuItem>("显示X轴ToolStripMenuItem").Text);
            });
        }

        [Fact]
        public void J12_EachPositionItemAlignsTheLegend_ButNotWhileItIsHidden()
        {
            Host.WithChart(host =>
            {
                Legend legend = host.View.Legend;
                var horizontal = new[] { "左OutSide", "靠左", "居中", "靠右", "右OutSide" };
                var vertical = new[] { "顶OutSide", "靠上", "居中ToolStripMenuItem1", "靠下", "下Outs" };
                // The i-th items of both lists are expected to give the i-th values of the two
                // alignment enums. The middle vertical item's field name ends in 1 and is used as
                // it stands.
                for (int i = 0; i < 5; i++)
                {
                    host.Menu(horizontal[i] + "ToolStripMenuItem");
                    host.Menu(vertical[i].EndsWith("1") ? vertical[i] : vertical[i] + "ToolStripMenuItem");
                    Assert.Equal((LegendAlignmentHorizontal)i, legend.AlignmentHorizontal);
                    Assert.Equal((LegendAlignmentVertical)i, legend.AlignmentVertical);
                }

                // With the legend hidden, the centre and top items must leave the alignment from
                // the last loop pass, RightOutside and BottomOutside.
                host.Menu("取消标签ToolStripMenuItem");
                host.Menu("居中ToolStripMenuItem");
                host.Menu("靠上ToolStripMenuItem");
                Assert.Equal(LegendAlignmentHorizontal.RightOutside, legend.AlignmentHorizontal);
                Assert.Equal(LegendAlignmentVertical.BottomOutside, legend.AlignmentVertical);
            });
        }
    }
}
