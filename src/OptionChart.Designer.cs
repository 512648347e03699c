namespace OptionChart
{
    partial class OptionChart
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionChart));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ChartRightKey = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示底部工具栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItembz = new System.Windows.Forms.ToolStripMenuItem();
            this.显示样式编辑栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.坐标轴倒置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示X轴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消Y轴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消标签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签位置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左OutSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.靠左ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.居中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.靠右ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右OutSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.顶OutSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.靠上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.居中ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.靠下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下OutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出PDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出HtmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChkShowProperty = new DevExpress.XtraEditors.CheckEdit();
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CheckShowTooltip = new DevExpress.XtraEditors.CheckEdit();
            this.PrintBut = new DevExpress.XtraEditors.SimpleButton();
            this.PanelTopToolBar = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ExportOption = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelcontainer = new DevExpress.XtraEditors.PanelControl();
            this.PanelChartContianer = new DevExpress.XtraEditors.PanelControl();
            this.MainPanel = new DevExpress.XtraEditors.SplitContainerControl();
            this.ChartContaier = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.PartsContainer = new DevExpress.XtraEditors.PanelControl();
            this.OtherContainer = new DevExpress.XtraEditors.PanelControl();
            this.PieChartContainer = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.YesOrNo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.SPWZEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.CZWZEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.categoryRow3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.AllowZoom = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.AllowScrool = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.SPWZ = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.CZWZ = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.PanelButtomToolBar = new DevExpress.XtraEditors.PanelControl();
            this.FlowPanelCheck = new System.Windows.Forms.FlowLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ChartRightKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkShowProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckShowTooltip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTopToolBar)).BeginInit();
            this.PanelTopToolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExportOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelcontainer)).BeginInit();
            this.panelcontainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelChartContianer)).BeginInit();
            this.PanelChartContianer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartContaier)).BeginInit();
            this.ChartContaier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartsContainer)).BeginInit();
            this.PartsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OtherContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PieChartContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YesOrNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPWZEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZWZEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtomToolBar)).BeginInit();
            this.PanelButtomToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "bar.bmp");
            this.imageList1.Images.SetKeyName(1, "stackbar.bmp");
            this.imageList1.Images.SetKeyName(2, "fullstackbar.bmp");
            this.imageList1.Images.SetKeyName(3, "3DBar.bmp");
            this.imageList1.Images.SetKeyName(4, "3DBarstack.bmp");
            this.imageList1.Images.SetKeyName(5, "fullstack3Dbar.bmp");
            this.imageList1.Images.SetKeyName(6, "3DManhattan.bmp");
            this.imageList1.Images.SetKeyName(7, "3dline.bmp");
            this.imageList1.Images.SetKeyName(8, "3dstepline.bmp");
            this.imageList1.Images.SetKeyName(9, "line.bmp");
            this.imageList1.Images.SetKeyName(10, "point.bmp");
            this.imageList1.Images.SetKeyName(11, "sdspline.bmp");
            this.imageList1.Images.SetKeyName(12, "spline.bmp");
            this.imageList1.Images.SetKeyName(13, "stepline.bmp");
            this.imageList1.Images.SetKeyName(14, "pie.bmp");
            this.imageList1.Images.SetKeyName(15, "yuanhuan.bmp");
            this.imageList1.Images.SetKeyName(16, "3dpie.bmp");
            this.imageList1.Images.SetKeyName(17, "3dyuanhuan.bmp");
            this.imageList1.Images.SetKeyName(18, "area.bmp");
            this.imageList1.Images.SetKeyName(19, "sara.bmp");
            this.imageList1.Images.SetKeyName(20, "fsarea.bmp");
            this.imageList1.Images.SetKeyName(21, "sparea.bmp");
            this.imageList1.Images.SetKeyName(22, "ssparea.bmp");
            this.imageList1.Images.SetKeyName(23, "fssparea.bmp");
            this.imageList1.Images.SetKeyName(24, "3dArea.bmp");
            this.imageList1.Images.SetKeyName(25, "3dsarea.bmp");
            this.imageList1.Images.SetKeyName(26, "3dfsarea.bmp");
            this.imageList1.Images.SetKeyName(27, "3dsparea.bmp");
            this.imageList1.Images.SetKeyName(28, "3dssparea.bmp");
            this.imageList1.Images.SetKeyName(29, "3dfssparea.bmp");
            this.imageList1.Images.SetKeyName(30, "Radarpoint.bmp");
            this.imageList1.Images.SetKeyName(31, "radararea.bmp");
            this.imageList1.Images.SetKeyName(32, "radarline.bmp");
            this.imageList1.Images.SetKeyName(33, "rangerbar.bmp");
            this.imageList1.Images.SetKeyName(34, "rangebarsbys.bmp");
            this.imageList1.Images.SetKeyName(35, "rangegantte.bmp");
            this.imageList1.Images.SetKeyName(36, "rangerganttsbys.bmp");
            this.imageList1.Images.SetKeyName(37, "stock.bmp");
            this.imageList1.Images.SetKeyName(38, "stockcandle.bmp");
            this.imageList1.Images.SetKeyName(39, "1292467192_kview.ico;(1).ico");
            this.imageList1.Images.SetKeyName(40, "1292466989_HTML.ico");
            this.imageList1.Images.SetKeyName(41, "1292467041_pdf.ico");
            this.imageList1.Images.SetKeyName(42, "1292470556_application-vnd.ms-excel.ico");
            this.imageList1.Images.SetKeyName(43, "1292470521_Select.ico");
            this.imageList1.Images.SetKeyName(44, "1293783798_view-fullscreen.ico");
            // 
            // ChartRightKey
            // 
            this.ChartRightKey.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示底部工具栏ToolStripMenuItem,
            this.ToolStripMenuItembz,
            this.显示样式编辑栏ToolStripMenuItem,
            this.坐标轴倒置ToolStripMenuItem,
            this.显示X轴ToolStripMenuItem,
            this.取消Y轴ToolStripMenuItem,
            this.取消标签ToolStripMenuItem,
            this.标签位置ToolStripMenuItem,
            this.打印ToolStripMenuItem,
            this.导出ToolStripMenuItem});
            this.ChartRightKey.Name = "ChartRightKey";
            this.ChartRightKey.Size = new System.Drawing.Size(199, 224);
            // 
            // 显示底部工具栏ToolStripMenuItem
            // 
            this.显示底部工具栏ToolStripMenuItem.Name = "显示底部工具栏ToolStripMenuItem";
            this.显示底部工具栏ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.显示底部工具栏ToolStripMenuItem.Text = "显示/取消工具栏";
            this.显示底部工具栏ToolStripMenuItem.Click += new System.EventHandler(this.ChkShowButtomBar_CheckedChanged);
            // 
            // ToolStripMenuItembz
            // 
            this.ToolStripMenuItembz.Name = "ToolStripMenuItembz";
            this.ToolStripMenuItembz.Size = new System.Drawing.Size(198, 22);
            this.ToolStripMenuItembz.Text = "显示/隐藏标注";
            this.ToolStripMenuItembz.Click += new System.EventHandler(this.显示隐藏标注ToolStripMenuItem_Click);
            // 
            // 显示样式编辑栏ToolStripMenuItem
            // 
            this.显示样式编辑栏ToolStripMenuItem.Name = "显示样式编辑栏ToolStripMenuItem";
            this.显示样式编辑栏ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.显示样式编辑栏ToolStripMenuItem.Text = "显示/取消统计图控制器";
            this.显示样式编辑栏ToolStripMenuItem.Click += new System.EventHandler(this.ChkShowProperty_CheckedChanged);
            // 
            // 坐标轴倒置ToolStripMenuItem
            // 
            this.坐标轴倒置ToolStripMenuItem.Name = "坐标轴倒置ToolStripMenuItem";
            this.坐标轴倒置ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.坐标轴倒置ToolStripMenuItem.Text = "坐标轴倒置";
            this.坐标轴倒置ToolStripMenuItem.Click += new System.EventHandler(this.坐标轴倒置ToolStripMenuItem_Click);
            // 
            // 显示X轴ToolStripMenuItem
            // 
            this.显示X轴ToolStripMenuItem.Name = "显示X轴ToolStripMenuItem";
            this.显示X轴ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.显示X轴ToolStripMenuItem.Text = "取消X轴";
            this.显示X轴ToolStripMenuItem.Click += new System.EventHandler(this.显示X轴ToolStripMenuItem_Click);
            // 
            // 取消Y轴ToolStripMenuItem
            // 
            this.取消Y轴ToolStripMenuItem.Name = "取消Y轴ToolStripMenuItem";
            this.取消Y轴ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.取消Y轴ToolStripMenuItem.Text = "取消Y轴";
            this.取消Y轴ToolStripMenuItem.Click += new System.EventHandler(this.取消Y轴ToolStripMenuItem_Click);
            // 
            // 取消标签ToolStripMenuItem
            // 
            this.取消标签ToolStripMenuItem.Name = "取消标签ToolStripMenuItem";
            this.取消标签ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.取消标签ToolStripMenuItem.Text = "取消标签";
            this.取消标签ToolStripMenuItem.Click += new System.EventHandler(this.取消标签ToolStripMenuItem_Click);
            // 
            // 标签位置ToolStripMenuItem
            // 
            this.标签位置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sToolStripMenuItem,
            this.垂直ToolStripMenuItem});
            this.标签位置ToolStripMenuItem.Name = "标签位置ToolStripMenuItem";
            this.标签位置ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.标签位置ToolStripMenuItem.Text = "标签位置";
            // 
            // sToolStripMenuItem
            // 
            this.sToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.左OutSideToolStripMenuItem,
            this.靠左ToolStripMenuItem,
            this.居中ToolStripMenuItem,
            this.靠右ToolStripMenuItem,
            this.右OutSideToolStripMenuItem});
            this.sToolStripMenuItem.Name = "sToolStripMenuItem";
            this.sToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.sToolStripMenuItem.Text = "水平位置";
            // 
            // 左OutSideToolStripMenuItem
            // 
            this.左OutSideToolStripMenuItem.Name = "左OutSideToolStripMenuItem";
            this.左OutSideToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.左OutSideToolStripMenuItem.Text = "统计图外居左";
            this.左OutSideToolStripMenuItem.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 靠左ToolStripMenuItem
            // 
            this.靠左ToolStripMenuItem.Name = "靠左ToolStripMenuItem";
            this.靠左ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.靠左ToolStripMenuItem.Text = "统计图里居左";
            this.靠左ToolStripMenuItem.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 居中ToolStripMenuItem
            // 
            this.居中ToolStripMenuItem.Name = "居中ToolStripMenuItem";
            this.居中ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.居中ToolStripMenuItem.Text = "水平居中";
            this.居中ToolStripMenuItem.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 靠右ToolStripMenuItem
            // 
            this.靠右ToolStripMenuItem.Name = "靠右ToolStripMenuItem";
            this.靠右ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.靠右ToolStripMenuItem.Text = "统计图里居右";
            this.靠右ToolStripMenuItem.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 右OutSideToolStripMenuItem
            // 
            this.右OutSideToolStripMenuItem.Name = "右OutSideToolStripMenuItem";
            this.右OutSideToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.右OutSideToolStripMenuItem.Text = "统计图外居右";
            this.右OutSideToolStripMenuItem.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 垂直ToolStripMenuItem
            // 
            this.垂直ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.顶OutSideToolStripMenuItem,
            this.靠上ToolStripMenuItem,
            this.居中ToolStripMenuItem1,
            this.靠下ToolStripMenuItem,
            this.下OutsToolStripMenuItem});
            this.垂直ToolStripMenuItem.Name = "垂直ToolStripMenuItem";
            this.垂直ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.垂直ToolStripMenuItem.Text = "垂直";
            // 
            // 顶OutSideToolStripMenuItem
            // 
            this.顶OutSideToolStripMenuItem.Name = "顶OutSideToolStripMenuItem";
            this.顶OutSideToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.顶OutSideToolStripMenuItem.Text = "统计图外居上";
            this.顶OutSideToolStripMenuItem.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 靠上ToolStripMenuItem
            // 
            this.靠上ToolStripMenuItem.Name = "靠上ToolStripMenuItem";
            this.靠上ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.靠上ToolStripMenuItem.Text = "统计图里居上";
            this.靠上ToolStripMenuItem.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 居中ToolStripMenuItem1
            // 
            this.居中ToolStripMenuItem1.Name = "居中ToolStripMenuItem1";
            this.居中ToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.居中ToolStripMenuItem1.Text = "垂直居中";
            this.居中ToolStripMenuItem1.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 靠下ToolStripMenuItem
            // 
            this.靠下ToolStripMenuItem.Name = "靠下ToolStripMenuItem";
            this.靠下ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.靠下ToolStripMenuItem.Text = "统计图里居下";
            this.靠下ToolStripMenuItem.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 下OutsToolStripMenuItem
            // 
            this.下OutsToolStripMenuItem.Name = "下OutsToolStripMenuItem";
            this.下OutsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.下OutsToolStripMenuItem.Text = "统计图外居下";
            this.下OutsToolStripMenuItem.Click += new System.EventHandler(this.左OutSideToolStripMenuItem_Click);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.打印ToolStripMenuItem.Text = "打印";
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出图片ToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.导出PDFToolStripMenuItem,
            this.导出HtmlToolStripMenuItem});
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.导出ToolStripMenuItem.Text = "导出";
            // 
            // 导出图片ToolStripMenuItem
            // 
            this.导出图片ToolStripMenuItem.Name = "导出图片ToolStripMenuItem";
            this.导出图片ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.导出图片ToolStripMenuItem.Text = "导出图片";
            this.导出图片ToolStripMenuItem.Click += new System.EventHandler(this.导出图片ToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出图片ToolStripMenuItem_Click);
            // 
            // 导出PDFToolStripMenuItem
            // 
            this.导出PDFToolStripMenuItem.Name = "导出PDFToolStripMenuItem";
            this.导出PDFToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.导出PDFToolStripMenuItem.Text = "导出PDF";
            this.导出PDFToolStripMenuItem.Click += new System.EventHandler(this.导出图片ToolStripMenuItem_Click);
            // 
            // 导出HtmlToolStripMenuItem
            // 
            this.导出HtmlToolStripMenuItem.Name = "导出HtmlToolStripMenuItem";
            this.导出HtmlToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.导出HtmlToolStripMenuItem.Text = "导出Html";
            this.导出HtmlToolStripMenuItem.Click += new System.EventHandler(this.导出图片ToolStripMenuItem_Click);
            // 
            // ChkShowProperty
            // 
            this.ChkShowProperty.Location = new System.Drawing.Point(418, 4);
            this.ChkShowProperty.Name = "ChkShowProperty";
            this.ChkShowProperty.Properties.Caption = "显示统计图控制器";
            this.ChkShowProperty.Size = new System.Drawing.Size(118, 19);
            this.ChkShowProperty.TabIndex = 1;
            this.ChkShowProperty.TabStop = false;
            this.ChkShowProperty.CheckedChanged += new System.EventHandler(this.ChkShowProperty_CheckedChanged);
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.EnterMoveNextControl = true;
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(83, 3);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("条形", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("叠加式条形", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("百分比条形", 3, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D条形", 4, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D叠加式条形", 5, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D百分比条形", 6, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D岛式条形", 7, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("点状", 8, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("线形", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D线形", 2, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("台阶线", 10, 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("平滑曲线", 11, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("台阶式3D线", 12, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D平滑曲线", 13, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("饼状", 14, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("圆环", 15, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D饼状", 16, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D圆环", 17, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("区块式", 18, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("叠加区块式", 19, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("百分比区块式", 20, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("平滑曲线区块式", 21, 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("平滑曲线叠加区块式", 22, 22),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("平滑曲线百分比区块式", 23, 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D区块式", 24, 24),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D叠加区块式", 25, 25),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D百分比区块式", 26, 26),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D平滑曲线区块式", 27, 27),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D平滑曲线叠加区块式", 28, 28),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D平滑曲线百分比区块式", 29, 29),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("雷达点状", 30, 30),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("雷达区块", 31, 31),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("雷达线状", 32, 32),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("山脉条形", 33, 33),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("连续山脉", 34, 34),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("甘特图", 35, 35),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("连续甘特图", 36, 36),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("股票", 37, 37),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("阴阳烛图", 38, 38)});
            this.imageComboBoxEdit1.Properties.LargeImages = this.imageList1;
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(114, 21);
            this.imageComboBoxEdit1.TabIndex = 2;
            this.imageComboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEdit1_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "统计图样式：";
            // 
            // CheckShowTooltip
            // 
            this.CheckShowTooltip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CheckShowTooltip.EditValue = true;
            this.CheckShowTooltip.Location = new System.Drawing.Point(345, 4);
            this.CheckShowTooltip.Name = "CheckShowTooltip";
            this.CheckShowTooltip.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CheckShowTooltip.Properties.Appearance.Options.UseBackColor = true;
            this.CheckShowTooltip.Properties.Caption = "显示标注";
            this.CheckShowTooltip.Size = new System.Drawing.Size(71, 19);
            this.CheckShowTooltip.TabIndex = 4;
            this.CheckShowTooltip.TabStop = false;
            this.CheckShowTooltip.Click += new System.EventHandler(this.CheckShowTooltip_Click);
            // 
            // PrintBut
            // 
            this.PrintBut.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PrintBut.Location = new System.Drawing.Point(662, 0);
            this.PrintBut.Name = "PrintBut";
            this.PrintBut.Size = new System.Drawing.Size(63, 25);
            this.PrintBut.TabIndex = 6;
            this.PrintBut.Text = "打印";
            this.PrintBut.Click += new System.EventHandler(this.PrintBut_Click);
            // 
            // PanelTopToolBar
            // 
            this.PanelTopToolBar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PanelTopToolBar.Appearance.Options.UseBackColor = true;
            this.PanelTopToolBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelTopToolBar.Controls.Add(this.labelControl2);
            this.PanelTopToolBar.Controls.Add(this.ExportOption);
            this.PanelTopToolBar.Controls.Add(this.PrintBut);
            this.PanelTopToolBar.Controls.Add(this.CheckShowTooltip);
            this.PanelTopToolBar.Controls.Add(this.labelControl1);
            this.PanelTopToolBar.Controls.Add(this.imageComboBoxEdit1);
            this.PanelTopToolBar.Controls.Add(this.ChkShowProperty);
            this.PanelTopToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopToolBar.Location = new System.Drawing.Point(0, 0);
            this.PanelTopToolBar.Name = "PanelTopToolBar";
            this.PanelTopToolBar.Size = new System.Drawing.Size(725, 28);
            this.PanelTopToolBar.TabIndex = 0;
            this.PanelTopToolBar.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(202, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "导出：";
            // 
            // ExportOption
            // 
            this.ExportOption.AllowDrop = true;
            this.ExportOption.EnterMoveNextControl = true;
            this.ExportOption.Location = new System.Drawing.Point(241, 3);
            this.ExportOption.Name = "ExportOption";
            this.ExportOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ExportOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("请选择导出类型", 3, 43),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("导出图像", 0, 39),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("导出Excel", 1, 42),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("导出PDF", 4, 41),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("导出HTML", 2, 40)});
            this.ExportOption.Properties.LargeImages = this.imageList1;
            this.ExportOption.Size = new System.Drawing.Size(98, 21);
            this.ExportOption.TabIndex = 8;
            this.ExportOption.SelectedIndexChanged += new System.EventHandler(this.ExportOption_SelectedIndexChanged);
            // 
            // panelcontainer
            // 
            this.panelcontainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelcontainer.Appearance.Options.UseBackColor = true;
            this.panelcontainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelcontainer.Controls.Add(this.PanelChartContianer);
            this.panelcontainer.Controls.Add(this.PanelButtomToolBar);
            this.panelcontainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelcontainer.Location = new System.Drawing.Point(0, 28);
            this.panelcontainer.Name = "panelcontainer";
            this.panelcontainer.Size = new System.Drawing.Size(725, 447);
            this.panelcontainer.TabIndex = 2;
            // 
            // PanelChartContianer
            // 
            this.PanelChartContianer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PanelChartContianer.Appearance.Options.UseBackColor = true;
            this.PanelChartContianer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelChartContianer.Controls.Add(this.MainPanel);
            this.PanelChartContianer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelChartContianer.Location = new System.Drawing.Point(0, 0);
            this.PanelChartContianer.Name = "PanelChartContianer";
            this.PanelChartContianer.Size = new System.Drawing.Size(725, 420);
            this.PanelChartContianer.TabIndex = 4;
            // 
            // MainPanel
            // 
            this.MainPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.MainPanel.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.MainPanel.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.MainPanel.Appearance.Options.UseBackColor = true;
            this.MainPanel.Appearance.Options.UseBorderColor = true;
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            // 
            // MainPanel.Panel1
            // 
            this.MainPanel.Panel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.MainPanel.Panel1.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.MainPanel.Panel1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.MainPanel.Panel1.Appearance.Options.UseBackColor = true;
            this.MainPanel.Panel1.Appearance.Options.UseBorderColor = true;
            this.MainPanel.Panel1.AppearanceCaption.BackColor = System.Drawing.Color.Transparent;
            this.MainPanel.Panel1.AppearanceCaption.Options.UseBackColor = true;
            this.MainPanel.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MainPanel.Panel1.Controls.Add(this.ChartContaier);
            this.MainPanel.Panel1.Controls.Add(this.PartsContainer);
            this.MainPanel.Panel1.Text = "PanelChart";
            // 
            // MainPanel.Panel2
            // 
            this.MainPanel.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MainPanel.Panel2.Controls.Add(this.splitContainerControl1);
            this.MainPanel.Panel2.ShowCaption = true;
            this.MainPanel.Panel2.Text = "统计图控制器";
            this.MainPanel.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.MainPanel.Size = new System.Drawing.Size(725, 420);
            this.MainPanel.SplitterPosition = 567;
            this.MainPanel.TabIndex = 3;
            this.MainPanel.Text = "splitContainerControl1";
            // 
            // ChartContaier
            // 
            this.ChartContaier.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ChartContaier.Appearance.Options.UseBackColor = true;
            this.ChartContaier.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ChartContaier.Controls.Add(this.pictureEdit1);
            this.ChartContaier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartContaier.Location = new System.Drawing.Point(0, 0);
            this.ChartContaier.Name = "ChartContaier";
            this.ChartContaier.Size = new System.Drawing.Size(554, 420);
            this.ChartContaier.TabIndex = 13;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureEdit1.EditValue = global::OptionChart.Properties.Resources.fullscreen1;
            this.pictureEdit1.Location = new System.Drawing.Point(492, 171);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(42, 35);
            this.pictureEdit1.TabIndex = 12;
            this.pictureEdit1.ToolTip = "全屏";
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // PartsContainer
            // 
            this.PartsContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PartsContainer.Appearance.Options.UseBackColor = true;
            this.PartsContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PartsContainer.Controls.Add(this.OtherContainer);
            this.PartsContainer.Controls.Add(this.PieChartContainer);
            this.PartsContainer.Dock = System.Windows.Forms.DockStyle.Right;
            this.PartsContainer.Location = new System.Drawing.Point(554, 0);
            this.PartsContainer.Name = "PartsContainer";
            this.PartsContainer.Size = new System.Drawing.Size(171, 420);
            this.PartsContainer.TabIndex = 12;
            // 
            // OtherContainer
            // 
            this.OtherContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.OtherContainer.Appearance.Options.UseBackColor = true;
            this.OtherContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.OtherContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OtherContainer.Location = new System.Drawing.Point(0, 188);
            this.OtherContainer.Name = "OtherContainer";
            this.OtherContainer.Size = new System.Drawing.Size(171, 232);
            this.OtherContainer.TabIndex = 1;
            // 
            // PieChartContainer
            // 
            this.PieChartContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PieChartContainer.Appearance.Options.UseBackColor = true;
            this.PieChartContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PieChartContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.PieChartContainer.Location = new System.Drawing.Point(0, 0);
            this.PieChartContainer.Name = "PieChartContainer";
            this.PieChartContainer.Size = new System.Drawing.Size(171, 188);
            this.PieChartContainer.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel1.Controls.Add(this.vGridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "曲线是否显示";
            this.splitContainerControl1.Size = new System.Drawing.Size(0, 0);
            this.splitContainerControl1.SplitterPosition = 0;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // vGridControl1
            // 
            this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl1.Location = new System.Drawing.Point(0, 0);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.YesOrNo,
            this.SPWZEdit,
            this.CZWZEdit});
            this.vGridControl1.RowHeaderWidth = 81;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow3,
            this.categoryRow1});
            this.vGridControl1.Size = new System.Drawing.Size(0, 0);
            this.vGridControl1.TabIndex = 0;
            this.vGridControl1.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl1_CellValueChanging);
            // 
            // YesOrNo
            // 
            this.YesOrNo.AutoHeight = false;
            this.YesOrNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YesOrNo.Items.AddRange(new object[] {
            "是",
            "否"});
            this.YesOrNo.Name = "YesOrNo";
            // 
            // SPWZEdit
            // 
            this.SPWZEdit.AutoHeight = false;
            this.SPWZEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SPWZEdit.Items.AddRange(new object[] {
            "统计图外居左",
            "统计图里居左",
            "水平居中",
            "统计图里居右",
            "统计图外居右"});
            this.SPWZEdit.Name = "SPWZEdit";
            // 
            // CZWZEdit
            // 
            this.CZWZEdit.AutoHeight = false;
            this.CZWZEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CZWZEdit.Items.AddRange(new object[] {
            "统计图外居上",
            "统计图里居上",
            "垂直居中",
            "统计图里居下",
            "统计图外居下"});
            this.CZWZEdit.Name = "CZWZEdit";
            // 
            // categoryRow3
            // 
            this.categoryRow3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.AllowZoom,
            this.AllowScrool});
            this.categoryRow3.Height = 19;
            this.categoryRow3.Name = "categoryRow3";
            this.categoryRow3.Properties.Caption = "放大/滚动";
            // 
            // AllowZoom
            // 
            this.AllowZoom.Name = "AllowZoom";
            this.AllowZoom.Properties.Caption = "允许放大";
            this.AllowZoom.Properties.RowEdit = this.YesOrNo;
            // 
            // AllowScrool
            // 
            this.AllowScrool.Name = "AllowScrool";
            this.AllowScrool.Properties.Caption = "允许滚动";
            this.AllowScrool.Properties.RowEdit = this.YesOrNo;
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.SPWZ,
            this.CZWZ});
            this.categoryRow1.Height = 19;
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "标签位置";
            // 
            // SPWZ
            // 
            this.SPWZ.Name = "SPWZ";
            this.SPWZ.Properties.Caption = "水平位置";
            this.SPWZ.Properties.RowEdit = this.SPWZEdit;
            // 
            // CZWZ
            // 
            this.CZWZ.Name = "CZWZ";
            this.CZWZ.Properties.Caption = "垂直位置";
            this.CZWZ.Properties.RowEdit = this.CZWZEdit;
            // 
            // PanelButtomToolBar
            // 
            this.PanelButtomToolBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelButtomToolBar.Controls.Add(this.FlowPanelCheck);
            this.PanelButtomToolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtomToolBar.Location = new System.Drawing.Point(0, 420);
            this.PanelButtomToolBar.Name = "PanelButtomToolBar";
            this.PanelButtomToolBar.Size = new System.Drawing.Size(725, 27);
            this.PanelButtomToolBar.TabIndex = 3;
            this.PanelButtomToolBar.Visible = false;
            // 
            // FlowPanelCheck
            // 
            this.FlowPanelCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowPanelCheck.Location = new System.Drawing.Point(0, 0);
            this.FlowPanelCheck.Name = "FlowPanelCheck";
            this.FlowPanelCheck.Size = new System.Drawing.Size(725, 27);
            this.FlowPanelCheck.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // OptionChart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.ChartRightKey;
            this.Controls.Add(this.panelcontainer);
            this.Controls.Add(this.PanelTopToolBar);
            this.Name = "OptionChart";
            this.Size = new System.Drawing.Size(725, 475);
            this.Load += new System.EventHandler(this.Chart_Load);
            this.ChartRightKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkShowProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckShowTooltip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTopToolBar)).EndInit();
            this.PanelTopToolBar.ResumeLayout(false);
            this.PanelTopToolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExportOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelcontainer)).EndInit();
            this.panelcontainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelChartContianer)).EndInit();
            this.PanelChartContianer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChartContaier)).EndInit();
            this.ChartContaier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartsContainer)).EndInit();
            this.PartsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OtherContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PieChartContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YesOrNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPWZEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZWZEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtomToolBar)).EndInit();
            this.PanelButtomToolBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip ChartRightKey;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItembz;
        private System.Windows.Forms.ToolStripMenuItem 显示底部工具栏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示样式编辑栏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 坐标轴倒置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示X轴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消Y轴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消标签ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标签位置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 左OutSideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 靠左ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 居中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 靠右ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 右OutSideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 顶OutSideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 靠上ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 居中ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 靠下ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下OutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit ChkShowProperty;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit CheckShowTooltip;
        private DevExpress.XtraEditors.SimpleButton PrintBut;
        public DevExpress.XtraEditors.PanelControl PanelTopToolBar;
        private DevExpress.XtraEditors.PanelControl panelcontainer;
        private DevExpress.XtraEditors.PanelControl PanelChartContianer;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox YesOrNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox SPWZEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CZWZEdit;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow AllowZoom;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow AllowScrool;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow SPWZ;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow CZWZ;
        private DevExpress.XtraEditors.PanelControl PanelButtomToolBar;
        private System.Windows.Forms.FlowLayoutPanel FlowPanelCheck;
        private DevExpress.XtraEditors.ImageComboBoxEdit ExportOption;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出PDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出HtmlToolStripMenuItem;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.SplitContainerControl MainPanel;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.PanelControl ChartContaier;
        private DevExpress.XtraEditors.PanelControl PartsContainer;
        private DevExpress.XtraEditors.PanelControl PieChartContainer;
        private DevExpress.XtraEditors.PanelControl OtherContainer;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;

    }
}
