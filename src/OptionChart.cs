/*
 * Hosts a DevExpress ChartControl built in code and exposes it to a host program through
 * ClassDefine.IComponent: geometry getters and setters, plus a reflective Invoke and
 * SetPropertyValue. The host sets the connection properties and ChartDataSource, calls Initialize,
 * then assigns DataSoueceControl. Each query event from that manager makes ChartTypeFactory write
 * a chart file, which ChartView loads; CreateMultiSeries then adds secondary axes and one check
 * box per series. The type combo reloads the chart through the same factory. The toolbar, context
 * menu and vertical grid change labels, legend, axes, zoom and export, while selecting a series
 * can draw a 3D pie of its points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClassDefine;
using DataComponent;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Imaging;
using PropertyGridEx;
using System.Linq;
using System.Xml.Linq;
using System.IO;

namespace OptionChart
{
    public partial class OptionChart : UserControl, ClassDefine.IComponent, IOptionChart
    {
        private const int MainPanelWidth = 720;    //主面板宽度
        private const int SplitPosition = 560;     //分割线位置，也就是显示图标控制面板的大小
        /// <summary>
        /// Shared with the query handler, the type combo and CreateMultiSeries: it writes the chart
        /// files that ChartView loads and keeps the Series and SeriesInfos collections read after
        /// each load.
        /// </summary>
        private ChartTypeFactory ChartTypeFactory = new ChartTypeFactory(); //统计图类型创建工厂
        /// <summary>
        /// Created once, by Init or lazily by the query handler. Its ChartUsedDataSources list
        /// filters query events, and its PieVisible flag decides whether the pie side panel is
        /// used.
        /// </summary>
        public AnalysisDataSource AnalysisClass = null;                //统计图数据源解析
        /// <summary>
        /// Created together with the instance rather than by the designer. The constructor docks it
        /// inside ChartContaier and wires its events, and every menu, toolbar, grid and export
        /// handler below acts on this one control.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl ChartView = new ChartControl();
        /// <summary>
        /// Count is not read anywhere in this class.
        /// </summary>
        private int Count = 0;
        PropertyGridEx.PropertyGridEx PGE = new PropertyGridEx.PropertyGridEx();

        /// <summary>
        /// 全局变量。
        /// </summary>
        protected Series seriesSelected = null;
        /// <summary>
        /// Set together with seriesSelected when a series is selected, holding the point under the
        /// click if there was one; both are cleared when a non-series object is selected.
        /// </summary>
        protected SeriesPoint pointSelected = null;
        /// <summary>
        /// Holds a selected non-series object only when AllowSelectAnotherObject accepts it; it is
        /// null otherwise.
        /// </summary>
        protected object selectedAnotherObject = null;
        /// <summary>
        /// Copied from AnalysisClass.PieVisible in Init. It controls whether PartsContainer is
        /// shown and whether selecting a series rebuilds the pie chart.
        /// </summary>
        private bool IsShowPieChart = false;
        /// <summary>
        /// Guard that makes Init run at most once per instance, even if Initialize and
        /// Invoke("initialize") are both called.
        /// </summary>
        private bool IsRun = false;

        /// <summary>
        /// The container that held this control before it moved into the large view.
        /// pictureEdit1_Click adds the control back to it when leaving full screen.
        /// </summary>
        private System.Windows.Forms.Control parent = null;
        private LargeViewChart largeviewchart = null;
        /// <summary>
        /// The order must match the image filter string used by both export handlers. The dialog's
        /// FilterIndex is 1-based, so FilterIndex 1 ("PNG图像") gives index 0, which is Png.
        /// </summary>
        private static readonly ImageFormat[] ImageFilterFormats = { ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Gif }; //导出图片筛选器的格式

        /// <summary>
        /// Once set through MainDataSet, this field never goes back to null, because the setter
        /// ignores null.
        /// </summary>
        private DataSet _MainDataSet;
        private string FServerIP;
        private string FPort;
        private string FServerID;
        private string FXTID;
        private string _ChartDataSource;
        private DataSourceManagerImpl _DataSoueceControl;
        private System.Drawing.Image _ChartImage;
        private Color _ChartBackColor;
        
        public OptionChart()
        {
            // The designer layout comes first; only then can ChartView be placed into
            // ChartContaier.
            InitializeComponent();
            ChartView.Dock = System.Windows.Forms.DockStyle.Fill;
            ChartView.RuntimeSelection = true;
            ChartView.ObjectHotTracked += new HotTrackEventHandler(ChartView_ObjectHotTracked);
            ChartView.ObjectSelected += new HotTrackEventHandler(ChartView_ObjectSelected);
            this.PanelButtomToolBar.Visible = false;
            this.pictureEdit1.Visible = false;
            this.ChartView.Paint += new PaintEventHandler(ChartView_Paint);
            // ChartView is added after its event handlers are attached. It fills ChartContaier,
            // which shares Panel1 of MainPanel with PartsContainer docked on the right.
            ChartContaier.Controls.Add(ChartView);
            // Setting SelectedIndex raises SelectedIndexChanged. That handler reloads the chart
            // only when the factory's Series is not null, so at this point it may do nothing.
            imageComboBoxEdit1.SelectedIndex = 0;
            // The export combo starts on its placeholder at index 0. Its handler ignores index 0,
            // so this setting exports nothing.
            this.ExportOption.SelectedIndex = 0;
            // The context menu stays disabled until a chart with series has loaded. The query
            // handler and the type combo handler enable it.
            ChartRightKey.Enabled = false;
            this.pictureEdit1.Visible = false;
            this.ChartView.MouseClick += new MouseEventHandler(ChartView_MouseClick);
            this.ChartView.MouseEnter += new EventHandler(ChartView_MouseEnter);
        }

        void ChartView_Paint(object sender, PaintEventArgs e)
        {
        }
        void ChartView_MouseEnter(object sender, EventArgs e)
        {
            // Entering the chart stops timer1 and shows the full-screen picture button. A click on
            // the chart hides the button again.
            timer1.Enabled = false;
            this.pictureEdit1.Visible = true;
        }

        void ChartView_MouseClick(object sender, MouseEventArgs e)
        {
            this.pictureEdit1.Visible = false;
        }
        public OptionChart(ChartControl Chart)
        {
            // Only the designer layout is built here. ChartView is not docked, wired or added to
            // ChartContaier by this constructor.
            InitializeComponent();
        }

        private void Chart_Load(object sender, EventArgs e)
        {
            // When the bottom check-box bar is hidden, MainPanel fills its parent panel.
            if (!this.PanelButtomToolBar.Visible)
            {
                this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            }
        }

        #region 组件接口实现

        public int GetHandle()
        {
            // Reading Handle creates the window handle if it does not exist yet, and ToInt32
            // narrows it to an int.
            return this.Handle.ToInt32();
        }

        public int GetHeight()
        {
            return this.Height;
        }

        public string GetIdentifier()
        {
            return "OptionChart.OptionChart";
        }

        public int GetLeft()
        {
            return this.Left;
        }

        public int GetTop()
        {
            return this.Top;
        }

        public bool GetVisible()
        {
            return this.Visible;
        }

        public int GetWidth()
        {
            return this.Width;
        }

        /// <summary>
        /// Parameter is ignored. Init parses _ChartDataSource, so ChartDataSource must already be
        /// set when this is called. The result is "" in every case.
        /// </summary>
        public string Initialize(string Parameter)
        {
            Init();
            return "";
        }

        public string Invoke(string MethodName, string Parameter)
        {
            // The name "initialize" is matched without regard to case and runs Init directly. Any
            // other name is looked up as a public instance method, also ignoring case, and
            // Parameter is passed as its only argument, so the target method must take exactly one
            // parameter that accepts a string. If no method is found, nothing happens, and "" is
            // returned in every case.
            if (MethodName.ToLower() == "initialize")
            {
                Init();
            }
            else
            {
                Type type = this.GetType();
                System.Reflection.MethodInfo method = type.GetMethod(MethodName, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty);
                if (method != null)
                {
                    method.Invoke(this, new object[] { Parameter });
                }
            }
            return "";
        }

        public string SetPropertyValue(string PropertyName, object PropertyValue)
        {
            // The property is looked up by name, ignoring case, among public instance properties.
            // PropertyValue must be assignable to the property's type, or SetValue throws.
            Type type = this.GetType();
            System.Reflection.PropertyInfo property = type.GetProperty(PropertyName, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty);
            // A null value is ignored, so a property can never be cleared through this call. An
            // unknown name is ignored too.
            if (PropertyValue == null)
            {
                return "";
            }
            if (property != null)
            {
                property.SetValue(this, PropertyValue, null);
            }
            return "";
        }

        public void Position(int Left, int Top)
        {
            this.Left = Left;
            this.Top = Top;
        }

        public void Redraw()
        {
            this.Refresh();
        }

        public void Resize(int Width, int Height)
        {
            this.Width = Width;
            this.Height = Height;
        }

        public void SetContainer(System.Windows.Forms.Control Container)
        {
            // Reparents the control into the host's container and fills it.
            this.Parent = Container;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        public void SetHandle(int Handle)
        {
        }

        public void SetVisible(bool Visible)
        {
            this.Visible = Visible;
        }

        #endregion

        #region 属性

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DataSet MainDataSet
        {
            get { return _MainDataSet; }
            set
            {
                // A null DataSet is ignored, and the previous one is kept.
                if (value == null) return;
                _MainDataSet = value;
            }
        }

        public string ServerIP
        {
            get { return FServerIP; }
            // Besides the backing field, each connection setting is also written to the matching
            // member of Connection. ServerID and XTID below follow the same pattern.
            set { FServerIP = value; Connection.IP = value; }
        }

        public string Port
        {
            get { return FPort; }
            set { FPort = value; Connection.Port = value; }
        }

        public string ServerID
        {
            get { return FServerID; }
            set { FServerID = value; Connection.Server = value; }
        }

        public string XTID
        {
            get { return FXTID; }
            set { FXTID = value; Connection.Xtid = value; }
        }

        public string ChartDataSource
        {
            get { return _ChartDataSource; }
            set { _ChartDataSource = value; }
        }

        public DataSourceManagerImpl DataSoueceControl
        {
            get { return _DataSoueceControl; }
            set
            {
                // A null manager is ignored. A non-null one is subscribed to, so each of its query
                // events reaches _DataSoueceControl_QueryDataEvent, and its current DataSet is
                // copied into MainDataSet at once.
                if (value == null) return;
                _DataSoueceControl = value;
                _DataSoueceControl.QueryDataEvent += new QueryDataDelegate(_DataSoueceControl_QueryDataEvent);
                MainDataSet = (DataSet)_DataSoueceControl.GetDataSet();
            }
        }

        public System.Drawing.Image ChartImage
        {
            get
            {
                // Every read renders ChartView again as a PNG in memory. The stream is left open
                // because Image.FromStream needs its stream for the whole life of the image.
                Stream stream = new MemoryStream();
                ChartView.ExportToImage(stream, ImageFormat.Png);
                // Exporting leaves the stream positioned at its end, so it is rewound before
                // decoding.
                stream.Position = 0;
                _ChartImage = System.Drawing.Image.FromStream(stream);
                return _ChartImage;
            }
            set { _ChartImage = value; }
        }

        public Color ChartBackColor
        {
            get { return _ChartBackColor; }
            set { _ChartBackColor = value; }
        }

        /// <summary>
        /// In this class series are always selectable. A derived class can return false here to
        /// cancel hot-tracking and selection of series.
        /// </summary>
        protected virtual bool SeriesSelection
        {
            get { return true; }
        }

        /// <summary>
        /// In this class every non-series object is refused, so clicking it cancels the selection
        /// and clears it in ObjectSelected.
        /// </summary>
        protected virtual bool AllowSelectAnotherObject(object obj)
        {
            return false;
        }

        #endregion

        #region 数据源查询

        private bool FindDataSource(string value)
        {
            // Linear search by ID. AnalysisClass must be non-null here; the only caller creates it
            // first if needed.
            for (int i = 0; i < AnalysisClass.ChartUsedDataSources.Count; i++)
            {
                if (AnalysisClass.ChartUsedDataSources[i].ID == value) return true;
            }
            return false;
        }

        private void _DataSoueceControl_QueryDataEvent(object sender, QueryDataEventArgs e)
        {
            // Creates the parser lazily when a query arrives before Init has run.
            if (AnalysisClass == null) AnalysisClass = new AnalysisDataSource(_ChartDataSource);
            // Events for data sources that this chart does not use are ignored, so one manager can
            // serve several controls.
            if (!FindDataSource(e.DataSourceName)) return;
            // The factory builds a chart file from the XML definition, the connection settings and
            // the query's WhereCondition, and returns its path. ChartView then replaces its whole
            // layout and data from that file.
            string filepath = this.ChartTypeFactory.MakeChartStreamByXml(_DataSoueceControl, _ChartDataSource, AnalysisClass, ServerIP, ServerID, Port, XTID, e.WhereCondition);
            ChartView.LoadFromFile(filepath);
            // The loaded file sets the chart's own look, so the border and background are forced
            // again after every load.
            ChartView.BorderOptions.Visible = false;
            ChartView.BackColor = Color.White;
            ChartView.BorderOptions.Color = Color.Transparent;
            // Secondary axes and the series check boxes depend on the series just loaded, so this
            // has to follow LoadFromFile.
            CreateMultiSeries(this.ChartTypeFactory.SeriesInfos);
            if (this.ChartTypeFactory.SeriesInfos.Count > 0)
            {
                // The menu is enabled only when the factory produced series information. Otherwise
                // it keeps its previous state.
                ChartRightKey.Enabled = true;
            }
        }

        private void Init()
        {
            if (IsRun) return;
            IsRun = true;
            AnalysisClass = new AnalysisDataSource(_ChartDataSource);
            // The pie setting is read once. PartsContainer holds the pie panel, so hiding it also
            // hides any pie later drawn there.
            IsShowPieChart = AnalysisClass.PieVisible;
            PartsContainer.Visible = IsShowPieChart;
        }

        #endregion

        #region 统计图选择

        private void PGE_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            if (ChartView.Series.Count > 0)
            {
                // Acts only once the chart has series, and dispatches on the property's display
                // label. Zoom and scroll apply only to an XYDiagram, and "是" is the only value
                // that means true. Unknown legend texts fall back to the defaults of HStringToEnum
                // and VStringToEnum.
                switch (e.ChangedItem.Label)
                {
                    case "允许滚动":
                        if (ChartView.Diagram is XYDiagram)
                        {
                            (ChartView.Diagram as XYDiagram).EnableScrolling = EnumToBool(e.ChangedItem.Value.ToString());
                        }
                        break;
                    case "允许放大":
                        if (ChartView.Diagram is XYDiagram)
                        {
                            (ChartView.Diagram as XYDiagram).EnableZooming = EnumToBool(e.ChangedItem.Value.ToString());
                        }
                        break;
                    case "水平位置":
                        ChartView.Legend.AlignmentHorizontal = HStringToEnum(e.ChangedItem.Value);
                        break;
                    case "垂直位置":
                        ChartView.Legend.AlignmentVertical = VStringToEnum(e.ChangedItem.Value);
                        break;
                }
            }
        }

        void ChartView_ObjectHotTracked(object sender, HotTrackEventArgs e)
        {
            // Hot-tracking is cancelled for anything the selection rules refuse, so refused
            // objects are not highlighted on hover.
            if (e.Object is Series)
                e.Cancel = !SeriesSelection;
            else
                e.Cancel = !AllowSelectAnotherObject(e.Object);
        }

        void ChartView_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            if (e.Object is Series)
            {
                // With series selection allowed, the clicked series and its point are stored. When
                // the pie panel is enabled, the pie is rebuilt from that series.
                e.Cancel = !SeriesSelection;
                if (SeriesSelection)
                {
                    seriesSelected = (Series)e.Object;
                    pointSelected = e.AdditionalObject as SeriesPoint;
                    if (IsShowPieChart) MakePieChart();
                }
            }
            else
            {
                // Non-series objects are kept only if AllowSelectAnotherObject accepts them.
                // Otherwise the selection is cancelled and cleared on the chart, without
                // redrawing.
                if (AllowSelectAnotherObject(e.Object))
                {
                    selectedAnotherObject = e.Object;
                    e.Cancel = false;
                }
                else
                {
                    selectedAnotherObject = null;
                    e.Cancel = true;
                    ChartView.ClearSelection(false);
                }
                // Selecting any non-series object drops the stored series and point. A pie rebuilt
                // after that would show an empty chart.
                if (SeriesSelection)
                {
                    seriesSelected = null;
                    pointSelected = null;
                }
            }
        }

        //根据选中的系列生成饼状图
        private void MakePieChart()
        {
            // The pie panel is emptied and a fresh ChartControl is added even when no series is
            // selected. In that case the panel shows an empty chart. The previous pie is disposed.
            foreach (Control old in PieChartContainer.Controls.Cast<Control>().ToArray()) old.Dispose();
            PieChartContainer.Controls.Clear();
            ChartControl pieChart = new ChartControl();
            pieChart.BackColor = Color.Transparent;
            pieChart.Dock = System.Windows.Forms.DockStyle.Fill;
            PieChartContainer.Controls.Add(pieChart);
            if (seriesSelected != null)
            {
                // Points are written in the chart's XML serializer format, numbered from 1 in
                // their element names and from 0 in SeriesPointID. For example, three points
                // become Item1, Item2 and Item3, with SeriesPointID 0, 1 and 2. The argument and
                // values are copied from each point's serializable strings.
                int index = 1;
                XElement points = new XElement("Points");
                foreach (SeriesPoint point in seriesSelected.Points)
                {
                    XElement item = new XElement("Item" + index.ToString(),
                        new XAttribute("SeriesPointID", index - 1),
                        new XAttribute("ArgumentSerializable", point.ArgumentSerializable),
                        new XAttribute("ValuesSerializable", point.ValuesSerializable));
                    points.Add(item);
                    index++;
                }
                // The document names a 3D simple diagram and a 3D pie view for both the template
                // and the one series, so the side panel always draws a 3D pie of the selected
                // series.
                XElement chartXml = new XElement("ChartXmlSerializer",
                    new XAttribute("version", "8.1.6.0"),
                    new XElement("Chart",
                        new XAttribute("DataMember", ""),
                        new XElement("Diagram",
                            new XAttribute("ZoomPercent", "100"),
                            new XAttribute("VerticalScrollPercent", "5"),
                            new XAttribute("TypeNameSerializable", "SimpleDiagram3D"),
                            new XAttribute("RuntimeRotation", "true"),
                            new XAttribute("RuntimeZooming", "true"),
                            new XAttribute("RuntimeScrolling", "true")),
                        new XElement("SeriesTemplate",
                            new XElement("View", new XAttribute("TypeNameSerializable", "Pie3DSeriesView"))),
                        new XElement("SeriesSerializable")));
                XElement seriesItem = new XElement("Item1",
                    new XAttribute("Name", seriesSelected.Name),
                    new XElement("View", new XAttribute("TypeNameSerializable", "Pie3DSeriesView")),
                    points);
                chartXml.Element("Chart").Element("SeriesSerializable").Add(seriesItem);
                // The XML goes to a fixed file in the application's base directory. Any existing
                // copy is deleted first, so each selection rewrites the file before the pie loads
                // it.
                string filePath = AppDomain.CurrentDomain.BaseDirectory + "\\PieChart.xml";
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                chartXml.Save(filePath);
                pieChart.LoadFromFile(filePath);
                // The legend is placed after loading because LoadFromFile replaces the chart's
                // settings.
                pieChart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                pieChart.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                pieChart.Legend.Direction = LegendDirection.LeftToRight;
            }
        }

        #endregion

        #region 加载控件右键菜单控制

        /// <summary>
        /// The menu item toggles the bottom toolbar's visibility, while a CheckEdit sender sets it
        /// from its Checked value.
        /// </summary>
        private void ChkShowButtomBar_CheckedChanged(object sender, EventArgs e)
        {
            // Menu clicks arrive as a ToolStripDropDownItem. Any other sender is treated as a
            // CheckEdit and cast without a check.
            if (sender is ToolStripDropDownItem)
            {
                if (this.PanelButtomToolBar.Visible)
                {
                    this.PanelButtomToolBar.Visible = false;
                    this.显示底部工具栏ToolStripMenuItem.Checked = false;
                }
                else
                {
                    this.PanelButtomToolBar.Visible = true;
                    this.显示底部工具栏ToolStripMenuItem.Checked = true;
                }
            }
            else
            {
                bool IsChecked = (sender as CheckEdit).Checked;
                this.PanelButtomToolBar.Visible = IsChecked;
                this.显示底部工具栏ToolStripMenuItem.Checked = IsChecked;
            }
        }

        private void ChkShowProperty_CheckedChanged(object sender, EventArgs e)
        {
            int extraWidth;
            // A menu click toggles the property panel based on MainPanel's current visibility, and
            // keeps the check box and the menu tick in step with it.
            if (sender is ToolStripDropDownItem)
            {
                if (this.MainPanel.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                {
                    this.MainPanel.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    // Changing ChkShowProperty.Checked raises its CheckedChanged event, which
                    // re-enters this handler with the CheckEdit as sender and applies the same
                    // state again.
                    this.ChkShowProperty.Checked = false;
                    this.显示样式编辑栏ToolStripMenuItem.Checked = false;
                }
                else
                {
                    // The splitter keeps a fixed-width panel on the right. For example, with
                    // MainPanel 920 pixels wide, extraWidth is 200 and the splitter goes to 760;
                    // at 725 pixels it goes to 565.
                    extraWidth = this.MainPanel.Width - MainPanelWidth; //以主面板的宽度－720;
                    this.MainPanel.SplitterPosition = SplitPosition + extraWidth;
                    this.MainPanel.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    this.ChkShowProperty.Checked = true;
                    this.显示样式编辑栏ToolStripMenuItem.Checked = true;
                }
            }
            else
            {
                // From the check box, its Checked value decides the state directly, using the same
                // splitter rule as the menu path.
                bool IsChecked = (sender as CheckEdit).Checked;
                if (IsChecked)
                {
                    extraWidth = this.MainPanel.Width - MainPanelWidth; //以主面板的宽度－720;
                    this.MainPanel.SplitterPosition = SplitPosition + extraWidth;
                    this.MainPanel.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    this.显示样式编辑栏ToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.MainPanel.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    this.显示样式编辑栏ToolStripMenuItem.Checked = false;
                }
            }
        }
        #endregion

        #region 统计图类型选择控制
        private void imageComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This does nothing until the factory has loaded series data.
            if (this.ChartTypeFactory.Series != null)
            {
                // EditValue is the item's value, not its position in the list. For example,
                // "百分比条形" is third in the list but carries the value 3, and "3D线形" carries 2. That
                // value is the type number passed to MadeTypeSeries.
                int seriesID = int.Parse(this.imageComboBoxEdit1.EditValue.ToString());
                string filepath = this.ChartTypeFactory.MadeTypeSeries(seriesID);
                // Loading a file replaces the chart's settings, so runtime selection is turned on
                // again and the axes and check boxes are rebuilt.
                ChartView.LoadFromFile(filepath);
                ChartView.RuntimeSelection = true;
                CreateMultiSeries(this.ChartTypeFactory.SeriesInfos);
                ChartRightKey.Enabled = true;
            }
        }

        private void 显示隐藏标注ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ChartView.Series.Count > 0)
            {
                // Each series' label visibility is flipped on its own. The check box and the menu
                // tick end up matching the last series in the loop.
                for (int i = 0; i < ChartView.Series.Count; i++)
                {
                    if (ChartView.Series[i].Label.Visible == true)
                    {
                        ChartView.Series[i].Label.Visible = false;
                        this.CheckShowTooltip.Checked = false;
                        this.ToolStripMenuItembz.Checked = false;
                    }
                    else
                    {
                        ChartView.Series[i].Label.Visible = true;
                        this.CheckShowTooltip.Checked = true;
                        this.ToolStripMenuItembz.Checked = true;
                    }
                }
            }
        }

        private void 坐标轴倒置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These axis handlers act only on an XYDiagram; a chart type without XY axes ignores
            // them.
            if (ChartView.Series.Count > 0 && ChartView.Diagram is XYDiagram)
            {
                // The menu item's Checked state mirrors XYDiagram.Rotated and flips together with
                // it.
                if (this.坐标轴倒置ToolStripMenuItem.Checked)
                {
                    (ChartView.Diagram as XYDiagram).Rotated = false;
                    this.坐标轴倒置ToolStripMenuItem.Checked = false;
                    
                }
                else
                {
                    (ChartView.Diagram as XYDiagram).Rotated = true;
                    this.坐标轴倒置ToolStripMenuItem.Checked = true;
                }
            }
        }

        private void 显示X轴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ChartView.Series.Count > 0 && ChartView.Diagram is XYDiagram)
            {
                // The state is kept in the item's Text rather than in Checked. "取消X轴" means the
                // axis is currently shown, so a click hides it and changes the text to "显示X轴". The
                // Y-axis item works the same way.
                if (this.显示X轴ToolStripMenuItem.Text == "取消X轴")
                {
                    (ChartView.Diagram as XYDiagram).AxisX.Visible = false;
                    this.显示X轴ToolStripMenuItem.Text = "显示X轴";
                }
                else
                {
                    (ChartView.Diagram as XYDiagram).AxisX.Visible = true;
                    this.显示X轴ToolStripMenuItem.Text = "取消X轴";
                }
            }
        }

        private void 取消Y轴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ChartView.Series.Count > 0 && ChartView.Diagram is XYDiagram)
            {
                if (this.取消Y轴ToolStripMenuItem.Text == "取消Y轴")
                {
                    (ChartView.Diagram as XYDiagram).AxisY.Visible = false;
                    this.取消Y轴ToolStripMenuItem.Text = "显示Y轴";
                }
                else
                {
                    (ChartView.Diagram as XYDiagram).AxisY.Visible = true;
                    this.取消Y轴ToolStripMenuItem.Text = "取消Y轴";
                }
            }

        }

        private void 取消标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ChartView.Series.Count > 0)
            {
                // The state is kept in the menu Text, and the target is the chart's legend. While
                // the legend is hidden, the position items below have no effect.
                if (this.取消标签ToolStripMenuItem.Text == "取消标签")
                {
                    ChartView.Legend.Visible = false;
                    this.取消标签ToolStripMenuItem.Text = "显示标签";
                }
                else
                {
                    ChartView.Legend.Visible = true;
                    this.取消标签ToolStripMenuItem.Text = "取消标签";
                }
            }
        }

        private void 左OutSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All ten legend position items share this handler and are told apart by their menu
            // Text. The horizontal texts set AlignmentHorizontal and the vertical texts set
            // AlignmentVertical.
            if (ChartView.Series.Count > 0 && ChartView.Legend.Visible)
            {
                ToolStripDropDownItem item = sender as ToolStripDropDownItem;
                switch (item.Text)
                {
                    case "统计图外居左":
                        ChartView.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
                        break;
                    case "统计图里居左":
                        ChartView.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                        break;
                    case "水平居中":
                        ChartView.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                        break;
                    case "统计图里居右":
                        ChartView.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                        break;
                    case "统计图外居右":
                        ChartView.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                        break;

                    case "统计图外居上":
                        ChartView.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                        break;
                    case "统计图里居上":
                        ChartView.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                        break;
                    case "统计图里居下":
                        ChartView.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
                        break;
                    case "垂直居中":
                        ChartView.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
                        break;
                    case "统计图外居下":
                        ChartView.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                        break;
                }
            }
        }

        private void PrintBut_Click(object sender, EventArgs e)
        {
            // The toolbar button and the menu item print the same way, and both do so only when
            // the chart has series.
            if (ChartView.Series.Count > 0)
            {
                ChartView.Print();
            }
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ChartView.Series.Count > 0)
            {
                ChartView.Print();
            }
        }
        //创建并连接辅助坐标轴
        private void CreateAndAttachSecondaryAxisX(XYDiagram diagram, Series series, SeriesInfo seriesinfo)
        {
                // Adds one secondary X axis and one secondary Y axis to the diagram, titled with
                // the series name followed by the info's axis text, and binds the series' XY view
                // to both.
                SecondaryAxisX axisx = new SecondaryAxisX("axisX");
                axisx.Title.Text = series.Name + seriesinfo.AxisX;
                axisx.Title.Visible = true;
                diagram.SecondaryAxesX.Add(axisx);
                (series.View as XYDiagramSeriesViewBase).AxisX = axisx;

                SecondaryAxisY axisy = new SecondaryAxisY("axisX");
                axisy.Title.Text = series.Name + seriesinfo.AxisY;
                axisy.Title.Visible = true;
                diagram.SecondaryAxesY.Add(axisy);
                (series.View as XYDiagramSeriesViewBase).AxisY = axisy;
        }

        private void CreateMultiSeries(Dictionary<string, SeriesInfo> SeriesInfos)
        {
            //处理Y轴分离情况:主轴不设置
            int No = 0;
            // Secondary axes are only possible on an XYDiagram with more than one series entry.
            // The first entry enumerated stays on the primary axes.
            if (ChartView.Diagram is XYDiagram && SeriesInfos.Count > 1)
            {
                foreach (KeyValuePair<string, SeriesInfo> kvp in SeriesInfos)
                {
                    if (No != 0)
                    {
                        XYDiagram diagram = ChartView.Diagram as XYDiagram;
                        SeriesInfo info = kvp.Value;
                        // For each later entry, AxisY lists series names separated by ';'. The
                        // first name creates one secondary X/Y pair, titled with the full AxisX
                        // and AxisY strings, and every listed series is bound to that pair. For
                        // example, an AxisY of "s2;s3" binds both s2 and s3 to one new pair of
                        // axes titled "s2;s3".
                        string[] seriesNames = info.AxisY.Split(new char[]{';'});
                        SecondaryAxisX axisx=null;
                        SecondaryAxisY axisy=null;

                        for (int j = 0; j < seriesNames.Length; j++)
                        {
                            // GetSeriesByName returns null for a name that does not match a
                            // series, and the view cast below needs a real series whose view is an
                            // XY view.
                            Series s = ChartView.GetSeriesByName(seriesNames[j]);

                            if (j == 0)
                            {
                                axisx = new SecondaryAxisX(info.AxisX);
                                axisx.Title.Text = info.AxisX;
                                axisx.Title.Visible = true;
                                diagram.SecondaryAxesX.Add(axisx);

                                axisy = new SecondaryAxisY(info.AxisY);
                                axisy.Title.Text = info.AxisY;
                                axisy.Title.Visible = true;
                                diagram.SecondaryAxesY.Add(axisy);
                            }
                            (s.View as XYDiagramSeriesViewBase).AxisX = axisx;
                            (s.View as XYDiagramSeriesViewBase).AxisY = axisy;
                        }
                    }
                    No++;
                }
            }
            //添加控制面板 系列显示
            if (ChartView.Series.Count > 0)
            {
                // One check box per factory series key, named and captioned with that key. A box
                // that already exists is reused and checked again, so after a reload every listed
                // series starts out visible. Boxes for keys that are no longer present are left in
                // place.
                foreach (KeyValuePair<string, System.Collections.Generic.List<SeriesXY_Value>> kvp in this.ChartTypeFactory.Series)
                {
                    if (!FlowPanelCheck.Controls.ContainsKey(kvp.Key))
                    {
                        CheckEdit check = new CheckEdit();
                        check.Name = kvp.Key;
                        check.Text = kvp.Key;
                        check.Checked = true;
                        check.Click += new EventHandler(check_Click);
                        FlowPanelCheck.Controls.Add(check);
                    }
                    else
                    {
                        CheckEdit check = FlowPanelCheck.Controls.Find(kvp.Key, false).First() as CheckEdit;
                        check.Checked =true;
                    }
                }
            }
        }

        void check_Click(object sender, EventArgs e)
        {
            // The box's Name is the series name. Each click flips that series' visibility, and a
            // name with no matching series is ignored.
            CheckEdit check = sender as CheckEdit;
            string seriesName = check.Name;
            Series series = ChartView.GetSeriesByName(seriesName);
            if (series != null)
            {

                if (series.Visible)
                {
                    series.Visible = false;
                }
                else
                {
                    series.Visible = true;
                }
            }
        }
       

        #endregion
        #region 设置标注位置

        private LegendAlignmentHorizontal HStringToEnum(object p)
        {
            // Unknown text falls back to LeftOutside.
            LegendAlignmentHorizontal HA = LegendAlignmentHorizontal.LeftOutside;
            switch (p.ToString())
            {
                case "统计图外居左":
                    HA = LegendAlignmentHorizontal.LeftOutside;
                    break;
                case "统计图里居左":
                    HA = LegendAlignmentHorizontal.Left;
                    break;
                case "水平居中":
                    HA = LegendAlignmentHorizontal.Center;
                    break;
                case "统计图里居右":
                    HA = LegendAlignmentHorizontal.Right;
                    break;
                case "统计图外居右":
                    HA = LegendAlignmentHorizontal.RightOutside;
                    break;
            }
            return HA;
        }

        private LegendAlignmentVertical VStringToEnum(object p)
        {
            // Unknown text falls back to Top.
            LegendAlignmentVertical VA = LegendAlignmentVertical.Top;
            switch (p.ToString())
            {
                case "统计图外居上":
                    VA = LegendAlignmentVertical.TopOutside;
                    break;
                case "统计图里居上":
                    VA = LegendAlignmentVertical.Top;
                    break;
                case "垂直居中":
                    VA = LegendAlignmentVertical.Center;
                    break;
                case "统计图里居下":
                    VA = LegendAlignmentVertical.Bottom;
                    break;
                case "统计图外居下":
                    VA = LegendAlignmentVertical.BottomOutside;
                    break;
            }
            return VA;
        }

        private bool EnumToBool(string s)
        {
            // Only "是" maps to true; any other text maps to false.
            if (s == "是") return true; else return false;
        }
#endregion

        #region 标注工具提示
        private void CheckShowTooltip_Click(object sender, EventArgs e)
        {
            CheckEdit check = sender as CheckEdit;
            // When Checked reads true, all series labels are hidden and the menu tick is cleared.
            // When it reads false, the labels are shown and the menu item is ticked.
            if (check.Checked)
            {
                this.ToolStripMenuItembz.Checked = false;
                if (ChartView.Series.Count > 0)
                {
                    for (int i = 0; i < ChartView.Series.Count; i++)
                    {
                        ChartView.Series[i].Label.Visible = false;
                    }
                }

            }
            else
            {
                this.ToolStripMenuItembz.Checked = true;
                if (ChartView.Series.Count > 0)
                {
                    for (int i = 0; i < ChartView.Series.Count; i++)
                    {
                        ChartView.Series[i].Label.Visible = true;
                    }
                }
            }
        }
        #endregion

        private void vGridControl1_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Runs while the cell is being edited, so the chart changes as soon as a value is
            // picked. Rows are told apart by Name; zoom and scroll apply only to an XYDiagram.
            string name = e.Row.Name;
            switch (name)
            {
                case "AllowZoom":
                    if (ChartView.Diagram is XYDiagram)
                    {
                        (ChartView.Diagram as XYDiagram).EnableZooming = EnumToBool(e.Value.ToString());
                    }
                    break;
                case "AllowScrool":
                    if (ChartView.Diagram is XYDiagram)
                    {
                        (ChartView.Diagram as XYDiagram).EnableScrolling = EnumToBool(e.Value.ToString());
                    }
                    break;
                case "SPWZ":
                    ChartView.Legend.AlignmentHorizontal = HStringToEnum(e.Value);
                    break;
                case "CZWZ":
                    ChartView.Legend.AlignmentVertical = VStringToEnum(e.Value);
                    break;
            }
        }


        /// <summary>
        /// 导出图像
        /// </summary>
        private void ExportOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dispatch is by SelectedIndex: 1 exports an image, 2 Excel, 3 PDF and 4 HTML. Index 0
            // is the placeholder and exports nothing.
            if (ChartView.Series.Count > 0 && ExportOption.SelectedIndex!=0)
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                // The image export reads FilterIndex after the dialog closes, when it holds the
                // 1-based index of the filter the user chose.
                saveFile.FilterIndex = 0;
                if (ExportOption.SelectedIndex == 1)
                {
                    saveFile.Filter = "PNG图像|*.png|Bmp图像|*.bmp|Jpeg图像|*.jpeg|Gif图像|*.gif";
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = saveFile.FileName;
                        // The image is written in the format of the chosen filter.
                        ChartView.ExportToImage(fileName, ImageFilterFormats[saveFile.FilterIndex - 1]);
                        IsOpenFile(fileName);
                    }
                }

                if (ExportOption.SelectedIndex == 2)
                {
                    saveFile.Filter = "Excel文件|*.xls";
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = saveFile.FileName;
                        ChartView.ExportToXls(fileName);
                        IsOpenFile(fileName);
                    }
                }

                if (ExportOption.SelectedIndex == 3)
                {
                    saveFile.Filter = "PDF文件|*.pdf";
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = saveFile.FileName;
                        ChartView.ExportToPdf(fileName);
                        IsOpenFile(fileName);
                    }
                }

                if (ExportOption.SelectedIndex == 4)
                {
                    saveFile.Filter = "Html网页文件|*.html";
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = saveFile.FileName;
                        ChartView.ExportToHtml(fileName);
                        IsOpenFile(fileName);
                    }
                }
            }
            // The combo goes back to the placeholder after every export attempt. The
            // SelectedIndexChanged this raises hits index 0 and does nothing.
            ExportOption.SelectedIndex = 0;
        }

        private void IsOpenFile(string path)
        {
            // Offers to open the exported file. On Yes, an existing file is started through the
            // shell, which opens it with its associated program; a missing file produces a notice
            // instead.
            DialogResult result = XtraMessageBox.Show("文件导出成功，是否打开", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                if (File.Exists(path))
                {
                    System.Diagnostics.Process.Start(path);
                }
                else
                {
                    XtraMessageBox.Show("文件不存在");
                }
            }
            else
            {
                return;
            }
        }

        private void 导出图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ChartView.Series.Count > 0)
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.FilterIndex = 0;

                // The four export menu items share this handler and are told apart by their Text.
                // Each one shows the same dialogs and runs the same export calls as
                // ExportOption_SelectedIndexChanged.
                if (sender is ToolStripDropDownItem)
                {
                    ToolStripDropDownItem item = sender as ToolStripDropDownItem;
                    switch (item.Text)
                    {
                        case "导出图片":
                            saveFile.Filter = "PNG图像|*.png|Bmp图像|*.bmp|Jpeg图像|*.jpeg|Gif图像|*.gif";
                            if (saveFile.ShowDialog() == DialogResult.OK)
                            {
                                string fileName = saveFile.FileName;
                                ChartView.ExportToImage(fileName, ImageFilterFormats[saveFile.FilterIndex - 1]);
                                IsOpenFile(fileName);
                            }
                            break;
                        case "导出Excel":
                            saveFile.Filter = "Excel文件|*.xls";
                            if (saveFile.ShowDialog() == DialogResult.OK)
                            {
                                string fileName = saveFile.FileName;
                                ChartView.ExportToXls(fileName);
                                IsOpenFile(fileName);
                            }
                            break;
                        case "导出PDF":
                            saveFile.Filter = "PDF文件|*.pdf";
                            if (saveFile.ShowDialog() == DialogResult.OK)
                            {
                                string fileName = saveFile.FileName;
                                ChartView.ExportToPdf(fileName);
                                IsOpenFile(fileName);
                            }
                            break;
                        case "导出Html":
                            saveFile.Filter = "Html网页文件|*.html";
                            if (saveFile.ShowDialog() == DialogResult.OK)
                            {
                                string fileName = saveFile.FileName;
                                ChartView.ExportToHtml(fileName);
                                IsOpenFile(fileName);
                            }
                            break;
                    }
                }
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
        }
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            // Parent must be non-null here. A parent whose Text is "全屏视图统计图" means the control is
            // in the large view. Leaving it hides the top toolbar and the property panel, restores
            // the icon and tooltip, closes the view, and adds the control back to the saved
            // parent, filling it.
            if (this.Parent.Text== "全屏视图统计图")
            {
                PanelTopToolBar.Visible = false;
                MainPanel.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                pictureEdit1.Image = global::OptionChart.Properties.Resources.fullscreen;
                pictureEdit1.ToolTip = "全屏";
                largeviewchart.Close();
                this.Dock = DockStyle.Fill;
                parent.Controls.Add(this);
            }
            else
            {
                // The current parent is saved before the large view opens so the control can be
                // put back later. ShowDialog blocks until that view closes; the view is disposed
                // once the control is back in its parent.
                parent = this.Parent;
                largeviewchart = new LargeViewChart(this);
                largeviewchart.TopMost = true;
                largeviewchart.ShowDialog();
                // If the control were still inside the view, disposing the view would dispose this
                // control along with it. The view is therefore disposed only after the control has
                // been moved out.
                if (this.Parent != largeviewchart) largeviewchart.Dispose();
            }
        }
    }
}
