/*
 * Checks OptionChart through the IComponent interface alone: placement in the container, property
 * setting, initialization, invocation by name, position and size, visibility and redraw.
 */
using System.Windows.Forms;
using Xunit;

namespace OptionChart.Tests
{
    public class HostTests
    {
        [Fact]
        public void J1_HostDrivesTheChartThroughIComponent()
        {
            Ui.Run(() =>
            {
                // initialize is false so that the first Initialize call happens here and
                // AnalysisClass can be compared across two initializations.
                using (Host host = new Host(initialize: false))
                {
                    ClassDefine.IComponent chart = host.Component;
                    Assert.Same(host.Form, host.Chart.Parent);
                    Assert.Equal(DockStyle.Fill, host.Chart.Dock);
                    Assert.Equal(host.Form.ClientSize, host.Chart.Size);

                    // The lowercase name still sets XTID, and a null value leaves the earlier
                    // value in place.
                    chart.SetPropertyValue("xtid", "7");
                    Assert.Equal("7", host.Chart.XTID);
                    chart.SetPropertyValue("XTID", null);
                    Assert.Equal("7", host.Chart.XTID);

                    chart.Initialize("");
                    AnalysisDataSource first = host.Chart.AnalysisClass;
                    Assert.NotNull(first);
                    // Invoking INITIALIZE again keeps the same AnalysisClass object, and an
                    // unknown method name answers an empty string.
                    chart.Invoke("INITIALIZE", "");
                    Assert.Same(first, host.Chart.AnalysisClass);
                    Assert.Equal("", chart.Invoke("NoSuchMethod", "x"));

                    Assert.Equal("OptionChart.OptionChart", chart.GetIdentifier());
                    // Docking is turned off first, since Fill would override the position and size
                    // set next.
                    host.Chart.Dock = DockStyle.None;
                    chart.Position(12, 34);
                    chart.Resize(300, 200);
                    Assert.Equal(new[] { 12, 34, 300, 200 }, new[] { chart.GetLeft(), chart.GetTop(), chart.GetWidth(), chart.GetHeight() });
                    Assert.Equal(host.Chart.Handle.ToInt32(), chart.GetHandle());
                    chart.SetVisible(false);
                    Assert.False(chart.GetVisible());
                    chart.SetVisible(true);
                    Assert.True(chart.GetVisible());
                    chart.Redraw();
                    Assert.Equal(45, host.Get<ImageList>("imageList1").Images.Count);
                    Assert.NotNull(host.Chart.pictureEdit1.Image);
                }
            });
        }
    }
}
