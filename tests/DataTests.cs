/*
 * Tests the OptionChart component through Host: that initializing reads the chart configuration
 * and the data models, that AnalysisDataSource's add and delete calls change the sources and
 * fields in use, and that querying a used source draws its series. Each body runs through Ui.Run,
 * with its Host disposed by a using block. Where message boxes appear, the handler given to
 * Ui.Answer records each text and clicks OK, and the texts are asserted only after the returned
 * Timer is stopped.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Xunit;

namespace OptionChart.Tests
{
    public class DataTests
    {
        [Fact]
        public void J2_InitializeReadsTheConfigurationAndTheModels()
        {
            Ui.Run(() =>
            {
                using (Host host = new Host())
                {
                    AnalysisDataSource analysis = host.Chart.AnalysisClass;
                    Assert.Equal(9, analysis.Type);
                    Assert.True(analysis.PieVisible);
                    Assert.Equal(new[] { "销售", "访问" }, analysis.DataSources.Select(d => d.Name));
                    Assert.Equal(new[] { "MONTH", "SALES", "COST" }, analysis.DataSources[0].Field.Select(f => f.ID));
                    Assert.Equal(new[] { "month", "sales", "cost" }, analysis.DataSources[0].Field.Select(f => f.Name));
                    Assert.All(analysis.DataSources.SelectMany(d => d.Field), f => Assert.True(f.Select));
                    Assert.Equal(new[] { "S1", "S2" }, analysis.ChartUsedDataSources.Select(d => d.ID));
                    // The same S1 fields carry model names in DataSources, such as month, and
                    // display names in ChartUsedDataSources, such as 月份, where SFHZ is set on 月份
                    // alone.
                    Assert.Equal(new[] { "月份", "销售额", "成本" }, analysis.ChartUsedDataSources[0].Field.Select(f => f.Name));
                    Assert.Equal(new[] { true, false, false }, analysis.ChartUsedDataSources[0].Field.Select(f => f.SFHZ));
                    Assert.True(host.Get<Control>("PartsContainer").Visible);
                    // Connection is found by name in the assembly of OptionChart, and its static
                    // IP property is read by reflection with null as the instance.
                    Assert.Equal("127.0.0.1", typeof(OptionChart).Assembly.GetType("OptionChart.Connection").GetProperty("IP").GetValue(null));
                }
            });
        }

        [Fact]
        public void J2_ThePiePanelFollowsIsShowPieChart_AndABrokenModelOrAFieldNotInTheModelIsLeftOut()
        {
            Ui.Run(() =>
            {
                // The pie is switched off, and a field GONE, which is not among the S1 model's
                // MONTH, SALES and COST, is put ahead of COST; the last assertion expects it to be
                // dropped.
                string chart = Host.TwoSources.Replace("IsShowPieChart=\"true\"", "IsShowPieChart=\"false\"")
                    .Replace("<Field ID=\"COST\"", "<Field ID=\"GONE\" Name=\"旧\" SFHZ=\"false\"/><Field ID=\"COST\"");
                // initialize: false lets the truncated S2.xml be written into host.Models before
                // Initialize is called by hand, which then shows only the S2 parse error and
                // leaves S2 out of DataSources.
                using (Host host = new Host(chart, initialize: false))
                {
                    File.WriteAllText(Path.Combine(host.Models, "S2.xml"), "<model><dataObject>");
                    List<string> messages = new List<string>();
                    Timer answer = Ui.Answer(box => { messages.Add(Ui.Message(box)); Ui.Click(box, "OK"); });
                    host.Component.Initialize("");
                    answer.Stop();
                    Assert.False(host.Get<Control>("PartsContainer").Visible);
                    Assert.Single(messages);
                    Assert.StartsWith("解析数据模型出错：", messages[0]);
                    Assert.Equal(new[] { "S1" }, host.Chart.AnalysisClass.DataSources.Select(d => d.ID));
                    Assert.Equal(new[] { "MONTH", "SALES", "COST" }, host.Chart.AnalysisClass.ChartUsedDataSources.Single().Field.Select(f => f.ID));
                }
            });
        }

        [Fact]
        public void J3_TheUsedSourcesAndFieldsChangeAsTheCodeSays()
        {
            Ui.Run(() =>
            {
                using (Host host = new Host())
                {
                    AnalysisDataSource analysis = host.Chart.AnalysisClass;
                    List<string> messages = new List<string>();
                    Timer answer = Ui.Answer(box => { messages.Add(Ui.Message(box)); Ui.Click(box, "OK"); });

                    // S1 is already in use, so this add only raises the first recorded message and
                    // keeps the name 销售; the new S9 is appended after S2.
                    analysis.AddDataSource("S1", "别名");
                    analysis.AddDataSource("S9", "新源");
                    Assert.Equal(new[] { "销售", "访问", "新源" }, analysis.ChartUsedDataSources.Select(d => d.Name));
                    // The repeated delete of the now missing S9 shows no message, as the count of
                    // three recorded texts bears out.
                    analysis.DeleteataSource("S9");
                    analysis.DeleteataSource("S9");
                    Assert.Equal(new[] { "S1", "S2" }, analysis.ChartUsedDataSources.Select(d => d.ID));

                    // sales is read once, before the field calls, so the later checks show that
                    // those calls change this same object in place.
                    DataSource sales = analysis.ChartUsedDataSources[0];
                    // An existing field ID is renamed, not added twice; the add to the deleted S9
                    // raises the second recorded message, and its delete below the third.
                    analysis.AddDataSourceOfField("S1", "COST", "成本二");
                    analysis.AddDataSourceOfField("S9", "X", "无");
                    Assert.Equal("成本二", sales.FindField("COST").Name);
                    sales.Allselect = true;
                    Assert.All(sales.Field, f => Assert.True(f.Select));
                    // After the delete COST stays in Field under its new name, yet Allselect turns
                    // false after being set true, so the delete unselects the field rather than
                    // removing it.
                    analysis.DeleteDataSourceOfField("S1", "COST");
                    Assert.False(sales.Allselect);
                    Assert.Equal(new[] { "月份", "销售额", "成本二" }, sales.Field.Select(f => f.Name));
                    analysis.DeleteDataSourceOfField("S9", "X");

                    answer.Stop();
                    Assert.Equal(new[] { "当前数据源", "数据源不存在，无法添加字段", "数据源不存在，无法添加字段" }, messages);
                }
            });
        }

        [Fact]
        public void J4_AQueryOfAUsedSourceDrawsItsSeries()
        {
            Ui.Run(() =>
            {
                using (Host host = new Host())
                {
                    // S3 is not in use yet, so the query draws no series and ChartRightKey stays
                    // disabled.
                    host.Query("S3");
                    Assert.Empty(host.View.Series);
                    Assert.False(host.Get<ContextMenuStrip>("ChartRightKey").Enabled);

                    // 月份, the only field with SFHZ set, gives the point arguments and no series;
                    // each other field becomes one series, e.g. 销售额 gets 一月 with 10.
                    host.Query("S1");
                    Assert.Equal(new[] { "销售额", "成本" }, host.View.Series.Select(s => s.Name));
                    Series sales = host.View.Series[0];
                    Assert.Equal(new[] { "一月", "二月", "三月" }, sales.Points.Select(p => p.ArgumentSerializable));
                    Assert.Equal(new[] { "10", "30", "20" }, sales.Points.Select(p => p.ValuesSerializable));
                    Assert.True(host.Get<ContextMenuStrip>("ChartRightKey").Enabled);

                    // A second query of S2 adds no second 访问量 series; that series sits on the
                    // single secondary X and Y axes while 销售额 keeps the primary ones, shown by its
                    // null AxisX.
                    host.Query("S2");
                    host.Query("S2");
                    XYDiagram diagram = (XYDiagram)host.View.Diagram;
                    XYDiagramSeriesViewBase visits = (XYDiagramSeriesViewBase)host.View.GetSeriesByName("访问量").View;
                    Assert.Same(diagram.SecondaryAxesX.Single(), visits.AxisX);
                    Assert.Same(diagram.SecondaryAxesY.Single(), visits.AxisY);
                    Assert.Null(((XYDiagramSeriesViewBase)sales.View).AxisX);
                    Assert.Equal(new[] { "销售额", "成本", "访问量" }, host.Get<FlowLayoutPanel>("FlowPanelCheck").Controls.Cast<Control>().Select(c => c.Text));

                    // A source with no X field: its points get empty arguments.
                    host.Chart.AnalysisClass.AddDataSource("S3", "无轴");
                    host.Chart.AnalysisClass.AddDataSourceOfField("S3", "VISITS", "访问二");
                    host.Query("S3");
                    Assert.Equal(new[] { "" }, host.View.GetSeriesByName("访问二").Points.Select(p => p.ArgumentSerializable));
                }
            });
        }
    }
}
