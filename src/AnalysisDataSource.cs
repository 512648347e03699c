/*
 * Builds a chart's data-source state from an init XML string given to the constructor. When the
 * string starts with "<ChartInfo", the chart type and pie flag are read. Each DataSource element
 * with a non-empty ID is then used twice: first to fetch and parse its model through the shared
 * communication instance into DataSources, then to rebuild the chosen sources and fields into
 * ChartUsedDataSources, which needs DataSources filled first. A model that fails to parse is shown
 * in a message box and skipped. The public methods then add or remove chosen sources and their
 * fields in ChartUsedDataSources only.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using DataCommunications;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace OptionChart
{
    /// <summary>
    /// 该类用于保存当前选中的数据源以及相应的图表类型
    /// </summary>
    public class AnalysisDataSource
    {
        #region 属性

        /// <summary>
        /// 初始化图表XML,包括图表类型以及数据源
        /// </summary>
        private string _InitString;

        /// <summary>
        /// 是否绑定了饼状图数据源
        /// </summary>
        private bool _PieVisible;

        /// <summary>
        /// 数据源合
        /// </summary>
        private List<DataSource> _DataSources;

        /// <summary>
        /// 当前选中的数据源集合
        /// </summary>
        private List<DataSource> _ChartUsedDataSources;

        /// <summary>
        /// 数据通信类
        /// </summary>
        DataCommunication dc = DataCommunication.GetInstance();

        /// <summary>
        /// 图表绑定数据源的情况
        /// </summary>
        private int _type = 0;


        /// <summary>
        /// Only the constructor parses this string; assigning it later leaves both lists, Type and
        /// PieVisible unchanged.
        /// </summary>
        public string InitString
        {
            get
            {
                return _InitString;
            }
            set
            {
                _InitString = value;
            }
        }

        public bool PieVisible
        {
            get
            {
                return _PieVisible;
            }
            set
            {
                _PieVisible = value;
            }
        }

        public List<DataSource> DataSources
        {
            get
            {
                return _DataSources;
            }
            set
            {
                _DataSources = value;
            }
        }

        public List<DataSource> ChartUsedDataSources
        {
            get
            {
                return _ChartUsedDataSources;
            }
            set
            {
                _ChartUsedDataSources = value;
            }
        }

        /// <summary>
        /// Holds the ChartType attribute as an integer, and stays 0 when the init string is empty
        /// or does not start with "&lt;ChartInfo".
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        #endregion

        #region 构造
        public AnalysisDataSource(string xml)
        {
            _InitString = xml;
            AnalysisDataInfo();
        }
        #endregion

        #region 方法

        /// <summary>
        /// 分析初始化xml增构造内部数据集合
        /// </summary>
        private void AnalysisDataInfo()
        {
            // Both lists are created before the check, so an empty or non-chart string leaves them
            // empty rather than null.
            _DataSources = new List<DataSource>();
            _ChartUsedDataSources = new List<DataSource>();

            if (_InitString != "" && _InitString.StartsWith("<ChartInfo"))
            {
                XElement m_XmlDocument = XElement.Parse(_InitString);

                _type = Convert.ToInt32(m_XmlDocument.Attribute("ChartType").Value);

                _PieVisible = Convert.ToBoolean(m_XmlDocument.Attribute("IsShowPieChart").Value);

                // The query is deferred, so it runs again for Count and for each foreach in both
                // builders. The ID filter keeps elements with a missing or empty ID out of both
                // lists.
                var query = from e in m_XmlDocument.Element("DataSources").Elements("DataSource")
                            where e.Attribute("ID") != null && e.Attribute("ID").Value!=""
                            select e;

                // Order matters: MakeChartUsedDataSources matches each saved source by ID against
                // the models this call loads.
                MakeDataSources(query);
                MakeChartUsedDataSources(query);
            }
        }

        /// <summary>
        /// 根据数据源xml得到数据源对象合
        /// </summary>
        private void MakeChartUsedDataSources(IEnumerable<XElement> items)
        {
            if (items.Count() > 0)
            {
                foreach (XElement xe in items)
                {
                    // If the model fetch or parse failed for this ID, ds is null and the source,
                    // already reported, is left out.
                    DataSource ds = _DataSources.Find(source => source.ID == xe.Attribute("ID").Value);
                    if (ds == null) continue;
                    // A new DataSource is built for each saved source. Its name comes from the
                    // model, but its fields come from the saved XML.
                    DataSource e = new DataSource();
                    e.Field=new List<Fields>();
                    //数据源的字段
                    var querydatasourcefield = from query in xe.Element("Fields").Elements("Field")
                                               select query;

                    e.ID = xe.Attribute("ID").Value;
                    e.Name = ds.Name;

                    foreach (XElement xeusedfield in querydatasourcefield)
                    {
                        // Marks the model's field as chosen. A saved field whose ID is not in the
                        // model gives null from Find and is left out.
                        Fields modelfield = ds.Field.Find(fields => fields.ID == xeusedfield.Attribute("ID").Value);
                        if (modelfield == null) continue;
                        // Setting Select on the model's own field lets DataSources show which
                        // model fields the chart uses, while the copy built below goes into the
                        // chosen list.
                        modelfield.Select = true;

                        Fields f = new Fields();
                        f.ID = xeusedfield.Attribute("ID").Value;
                        // Name and SFHZ are taken from the saved Field element, not from the
                        // model.
                        f.Name = xeusedfield.Attribute("Name").Value;
                        f.SFHZ = ConvertToBool(xeusedfield.Attribute("SFHZ").Value);
                        f.Select = true;

                        e.Field.Add(f);
                    }

                    this._ChartUsedDataSources.Add(e);
                }
            }
        }

        /// <summary>
        /// 根据数据模型得到数据源中的属性
        /// </summary>
        private void MakeDataSources(IEnumerable<XElement> items)
        {
            if (items.Count() > 0)
            {
                foreach(XElement e in items)
                {
                    string id = e.Attribute("ID").Value;
                    // One model request is made per saved source, using the shared connection
                    // settings, so two saved IDs mean two calls.
                    string dataSourceModel = dc.GetDataObjectModel(Connection.IP, Connection.Server, Connection.Port, Connection.Xtid, id);
                    DataSource ds = GetDataModel(dataSourceModel, id);
                    if (ds != null)
                    {
                        _DataSources.Add(ds);
                    }
                }
            }
        }

        /// <summary>
        /// 解析数据模型内容
        /// </summary>
        private DataSource GetDataModel(string dataSourceModel, string id)
        {
            try
            {
                DataSource ds = new DataSource();
                ds.ID = id;
                ds.Field = new List<Fields>();

                // Parsing and every lookup below sit inside the try. A malformed model, a missing
                // dataObject, model-info, title or attributions element, or a missing SXID, MC or
                // SJLX attribute all end in the catch.
                XElement e = XElement.Parse(dataSourceModel);
                string name = e.Element("dataObject").Element("model-info").Element("title").Value;
                ds.Name = name;

                //数据源的属性
                var innersource = from cinner in e.Element("dataObject").Element("attributions").Elements()
                                  select cinner;

                // Every child of attributions becomes a field, whatever its element name.
                foreach (XElement innerfield in innersource)
                {
                    Fields field = new Fields();
                    string sxid = innerfield.Attribute("SXID").Value;
                    string fieldname = innerfield.Attribute("MC").Value;
                    string sjlx = innerfield.Attribute("SJLX").Value;

                    field.ID = sxid;
                    field.Name = fieldname;
                    field.SJLX = sjlx;

                    ds.Field.Add(field);
                }
                
                return ds;
            }
            catch (Exception ex)
            {
                // The error is shown here and null is returned, so MakeDataSources leaves this
                // source out and goes on loading the rest.
                XtraMessageBox.Show("解析数据模型出错："+ex.Message);
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 添加数据源
        /// </summary>
        public void AddDataSource(string id, string name)
        {
            // Does nothing when the ID is already in the chosen list, so this call never adds a
            // second entry for an ID. A new entry starts with no fields.
            DataSource ds = this._ChartUsedDataSources.Find(source => source.ID == id);
            if (ds == null)
            {
                DataSource dstemp = new DataSource();
                dstemp.ID = id;
                dstemp.Name = name;
                dstemp.Field = new List<Fields>();

                this._ChartUsedDataSources.Add(dstemp);
            }
        }
        
        /// <summary>
        /// 移除数据源
        /// </summary>
        public void DeleteataSource(string id)
        {
            // An unknown ID only shows a message and leaves the list as it is.
            DataSource ds = this._ChartUsedDataSources.Find(source => source.ID == id);
            if (ds == null)
            {
                XtraMessageBox.Show("当前数据源");
            }
            else
            {
                this._ChartUsedDataSources.Remove(ds);
            }
        }

        /// <summary>
        /// 为数据源添加字段
        /// </summary>
        public void AddDataSourceOfField(string id, string field_id, string field_name)
        {
            DataSource ds = this._ChartUsedDataSources.Find(source => source.ID == id);
            if (ds == null)
            {
                XtraMessageBox.Show("数据源不存在，无法添加字段");
            }
            else
            {
                // The field is appended without a duplicate check, so adding the same field ID
                // twice gives two entries. Select is not set here.
                Fields f = new Fields();
                f.ID = field_id;
                f.Name = field_name;


                ds.Field.Add(f);
            }
        }

        /// <summary>
        /// 移除数据源选中的字段
        /// </summary>
        public void DeleteDataSourceOfField(string id, string field_id)
        {
            DataSource ds = this._ChartUsedDataSources.Find(source => source.ID == id);
            if (ds == null)
            {
                XtraMessageBox.Show("数据源不存在，无法添加字段");
            }
            else
            {
                // Allselect is cleared as soon as the source is found, even when no field matches
                // field_id. Find and Remove take out only the first matching field.
                ds.Allselect = false;
                Fields field = ds.Field.Find(findfield => findfield.ID == field_id);
                if (field != null)
                {
                    ds.Field.Remove(field);
                }
            }
        }

        /// <summary>
        /// 转换为Bool类型
        /// </summary>
        private bool ConvertToBool(string value)
        {
            // The match is exact and case-sensitive: "true" gives true, while "True", "1" or any
            // other text gives false.
            if (value == "true")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
