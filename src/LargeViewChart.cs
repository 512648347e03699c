/*
 * Shows an OptionChart in a maximized window. The chart fills the form, and its top toolbar, both
 * panels of its main split container and pictureEdit1 are made visible.
 */
using System.Windows.Forms;

namespace OptionChart
{
    /// <summary>
    /// 全屏视图：把统计图放进最大化的窗口，并显示工具栏、控制器面板和全屏按钮。
    /// </summary>
    public partial class LargeViewChart : Form
    {
        public LargeViewChart(OptionChart chart)
        {
            InitializeComponent();
            chart.Dock = DockStyle.Fill;
            this.Controls.Add(chart);
            chart.PanelTopToolBar.Visible = true;
            chart.MainPanel.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            chart.pictureEdit1.Visible = true;
        }
    }
}
