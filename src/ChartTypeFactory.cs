/*
 * Turns the tables behind an analysis's chart data sources into one chart-serializer XML document,
 * saves it to a fixed file and returns that file's path. MakeChartStreamByXml is the entry point.
 * It stores the analysis and its other arguments, then MadeSeries reads each data source's table
 * through the data source manager. MadeSeries splits every non-argument field into its own list of
 * argument/value points, kept in Series, and records axis names per data source in SeriesInfos.
 * MadeTypeSeries then picks a layout from the analysis type and builds one item per series, taking
 * its points from GetDataXml, GetPieDataXml, GetStockDataXml or GetRangebarDataXml. LoadPathByXml
 * writes the finished document. Series and SeriesInfos are shared instance state, so
 * MadeTypeSeries produces nothing until a build has filled them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using DataComponent;
using DevExpress.XtraEditors;
using ClassDefine;

using DataCommunications;




using System.IO;
using System.Xml.Linq;


namespace OptionChart
{
	/// <summary>
	/// One instance holds the state of the most recent build in public fields. Each call to
	/// MakeChartStreamByXml replaces Series, SeriesInfos and AnalysisClass, so readers of those
	/// fields see only the last chart built.
	/// </summary>
	public class ChartTypeFactory
	{

		/// <summary>
		/// The filter text and the four connection values below are copied in from
		/// MakeChartStreamByXml's arguments on every call. Until the first call they hold their
		/// initial values.
		/// </summary>
		private string _whereCondition;
		private string ip = string.Empty;
		private string service = string.Empty;
		private string port = string.Empty;
		private string xtid = string.Empty;
		/// <summary>
		/// Maps a field name to that field's points, one point per table row. It is null until
		/// MakeChartStreamByXml runs. MadeTypeSeries builds one chart series per entry and returns
		/// null while this is null.
		/// </summary>
		public Dictionary<string,List<SeriesXY_Value>> Series = null;
		/// <summary>
		/// Maps a data source name to its axis description: the argument field name and the value
		/// field names joined by ';'. MadeSeries adds to this field directly, and MadeTypeSeries
		/// requires it to be non-null before it emits anything.
		/// </summary>
		public Dictionary<string, SeriesInfo> SeriesInfos = null;

		/// <summary>
		/// Supplies the list of chart data sources read by MadeSeries and the Type number that
		/// MadeTypeSeries switches on.
		/// </summary>
		public AnalysisDataSource AnalysisClass = null;


		/// <summary>
		/// Does no setup. Series and SeriesInfos stay null, so a direct call to MadeTypeSeries on a
		/// new instance returns null.
		/// </summary>
		public ChartTypeFactory()
		{

		}

		/// <summary>
		/// 调用方法生成图表Chart的xml文件并返回其路径
		/// </summary>
		public string MakeChartStreamByXml(DataSourceManagerImpl _DataSoueceControl,string xml ,AnalysisDataSource AnalysisClass, string ip,string service,string port,string xtid,string whereCondition)
		{
            // This must be assigned before MadeSeries runs, because MadeSeries reads
            // ChartUsedDataSources from this field and not from a parameter.
            this.AnalysisClass = AnalysisClass;
			Series = new Dictionary<string, List<SeriesXY_Value>>();
			SeriesInfos = new Dictionary<string, SeriesInfo>();

			// These are stored only on the instance. Nothing below reads them while it builds the
			// series or the XML.
			_whereCondition = whereCondition;
			this.ip = ip;
			this.service = service;
			this.port = port;
			this.xtid = xtid;


			// The order matters. MadeTypeSeries reads the Series field, so the points must exist
			// before the layout step runs.
			Series = MadeSeries(_DataSoueceControl, xml);
			// The analysis type selects the switch case. The result is the saved file's path, or
			// null when the type matches no case or the save fails.
			return MadeTypeSeries(AnalysisClass.Type);
		}


		/// <summary>
		/// 从xml中获取数据名称 所有数据源
		/// </summary>
		private Dictionary<string, string> GetSeriesofDatasource(string xml)
		{
			// This local dictionary hides the Series field for the rest of the method. It maps
			// each series Name to its DataSource attribute, as both appear in the XML.
			Dictionary<string, string> Series = new Dictionary<string, string>();
			
			try
			{
				 // Malformed XML makes Parse throw. The catch below passes the exception to the
				 // caller unchanged.
				 XElement xele = XElement.Parse(xml);
				// The expected path is root, then Chart, then SeriesSerializable, and every child
				// of SeriesSerializable is treated as one series. If Chart or SeriesSerializable
				// is missing, the next call in the chain throws a NullReferenceException.
				IEnumerable<XElement> Template = from e in xele.Element("Chart").Element("SeriesSerializable").Elements() select e;

				// An empty SeriesSerializable element skips the loop and returns an empty
				// dictionary.
				if (Template.Count() > 0)
				{
					foreach (XElement xe in Template)
					{
						// Both attributes are required on every item. A missing Name or DataSource
						// yields a null attribute, and reading .Value then throws.
						string SeriesName = xe.Attribute("Name").Value;
						string SeriesDataSource = xe.Attribute("DataSource").Value;
						// Dictionary.Add rejects a duplicate key. For example, two items both
						// named "Sales" throw ArgumentException on the second one.
						Series.Add(SeriesName, SeriesDataSource);
					}
				}
			}
			catch (Exception)
			{
				// A bare throw rethrows the same exception with its original stack trace, so the
				// catch changes nothing about the failure.
				throw;
			}
		   return Series;
		}


		/// <summary>
		/// Builds the point lists returned as Series and fills the SeriesInfos field as a side
		/// effect. The xml argument is passed in by MakeChartStreamByXml; the series come from
		/// AnalysisClass.ChartUsedDataSources. Example: a source "Orders" has fields Month (SFHZ),
		/// Sales and Cost, and three rows. The result gets keys "Sales" and "Cost", each with three
		/// points whose arguments are the Month cells. SeriesInfos gets an entry "Orders" with
		/// AxisX "Month" and AxisY "Sales;Cost".
		/// </summary>
		private Dictionary<string, List<SeriesXY_Value>> MadeSeries(DataSourceManagerImpl _DataSoueceControl, string xml)
		{
			Dictionary<string, List<SeriesXY_Value>> Series = new Dictionary<string, List<SeriesXY_Value>>();

			try
			{
				// ChartUsedDataSources must not be null. With zero sources both dictionaries stay
				// empty, and MadeTypeSeries then writes a chart with no series items.
				if (AnalysisClass.ChartUsedDataSources.Count > 0)
				{
					foreach (DataSource dataSource in AnalysisClass.ChartUsedDataSources)
					{
						 // The data source's Name becomes the SeriesInfos key. Its ID is the key
						 // for fetching the table.
						 string SeriesName = dataSource.Name;
						 string SeriesDataSource = dataSource.ID;
						 // Each data source gets one SeriesInfo. It is added to SeriesInfos only
						 // if at least one value field name was recorded.
						 SeriesInfo series = new SeriesInfo();
						 series.Name = SeriesName;
						 series.DataSource =SeriesDataSource;

						// The explicit cast throws InvalidCastException if GetTableData returns
						// something other than a DataTable. A null result passes through the cast
						// and is handled by the check below.
						DataTable dt = (DataTable)_DataSoueceControl.GetTableData(SeriesDataSource);
						if (dt != null)
						{
							string hzid = "";
							for (int i = 0; i < dataSource.Field.Count; i++)
							{
								if (dataSource.Field[i].SFHZ)
								{
									hzid = dataSource.Field[i].ID;
									// AxisX records the field's display Name. Row cells, however,
									// are read by the field's ID, which is the DataTable column
									// name.
									series.AxisX = dataSource.Field[i].Name;
									break;
								}
							}


							// Every field not flagged SFHZ becomes its own series. A table with
							// one argument field and four value fields yields four entries in
							// Series.
							foreach (Fields fields in dataSource.Field)
							{
								if (!fields.SFHZ)
								{
									series.AxisY = series.AxisY + fields.Name + ";";
									// A new list for each field keeps the series independent, and
									// each holds exactly dt.Rows.Count points in row order.
									List<SeriesXY_Value> Values = new List<SeriesXY_Value>();
									// An empty table still adds the series under the field name,
									// but with an empty point list.
									foreach (DataRow dr in dt.Rows)
									{
										// Each point pairs the SFHZ column, used as the argument,
										// with the current field's column, used as the value. Both
										// are converted to text. A DBNull cell becomes an empty
										// string. If no field is flagged SFHZ, hzid stays empty
										// and every argument is an empty string.
										SeriesXY_Value sxv = new SeriesXY_Value(hzid == "" ? "" : dr[hzid].ToString(), dr[fields.ID].ToString());
										Values.Add(sxv);
									}
									Series.Add(fields.Name, Values);
								}
							}
						}
						// The check covers both null and "". A data source whose table was null,
						// or whose fields are all flagged SFHZ, appends nothing and does not reach
						// the trim.
						if (series.AxisY != null && series.AxisY!="")
						{
							series.AxisY=series.AxisY.Substring(0, series.AxisY.Length - 1);
							// The key is the data source name, so two data sources with the same
							// Name make Add throw on the second one.
							SeriesInfos.Add(SeriesName, series);
						}
					}
				}


			}
			catch (Exception)
			{
				throw;
			}
			// Returned to MakeChartStreamByXml, which stores it in the Series field for
			// MadeTypeSeries.
			return Series;
		}



		/// <summary>
		/// Parses a table document with a metaFields element that lists columns and a rows element
		/// that lists rows of cells, and turns it into a DataTable whose columns are all strings.
		/// Any failure, such as bad XML, a missing element or attribute, or a cell naming an
		/// unknown column, returns null instead of throwing.
		/// </summary>
		private DataTable GetTableByString(string str)
		{
			try
			{
				// The columns are created from metaFields before any row is read, so cells can be
				// assigned by column name.
				DataTable dt = new DataTable();
								XElement root = XElement.Parse(str);
				// Each child of metaFields supplies one column through its name attribute. A
				// repeated name makes Columns.Add throw, which becomes a null result.
				IEnumerable<XElement> elements = from e in root.Element("metaFields").Elements() select e;
				if (elements.Count() > 0)
				{
					foreach (XElement element in elements)
					{
						// Every column is typed as System.String, so values are stored exactly as
						// their attribute text, with no numeric conversion.
						dt.Columns.Add(element.Attribute("name").Value, System.Type.GetType("System.String"));
					}
				}
				// Each child of rows becomes one DataRow, and each child of a row is one cell.
				IEnumerable<XElement> rows = from e in root.Element("rows").Elements() select e;
				if (rows.Count() > 0)
				{
					foreach (XElement row in rows)
					{
						IEnumerable<XElement> cells = from e in row.Elements() select e;
						// The row is added to the table before its cells are filled. A row element
						// with no children therefore still yields a row whose cells are all
						// DBNull.
						DataRow dr = dt.Rows.Add();
						if (cells.Count() > 0)
						{
							foreach (XElement cell in cells)
							{
								// The cell's name must match a column declared in metaFields. An
								// unknown name throws and the whole method returns null. Columns
								// the row does not mention stay DBNull.
								dr[cell.Attribute("name").Value] = cell.Attribute("value").Value;

							}
						}
					}
				}

				// Column order follows metaFields, and row order follows the rows element.
				return dt;
			}
			catch (Exception)
			{

				// Every exception is reduced to null, so callers must check for null and cannot
				// tell which part of the input failed.
				return null;
			}
		}



		/// <summary>
		/// Each case writes a ChartXmlSerializer document with three parts: a diagram for the chart
		/// family, a SeriesTemplate view, and one SeriesSerializable item per entry in Series.
		/// Items are numbered Item1, Item2 and onward in dictionary enumeration order. The view
		/// type named in SeriesTemplate is repeated in every item, so change both together. Every
		/// ChartTypes.Types value, 0 to 38, has a case; any other type leaves the result null.
		/// </summary>
		public string MadeTypeSeries(int type)
		{
			// Stays null when the build state is missing, when the type matches no case, or when
			// LoadPathByXml fails.
			string str = null;
			// Both dictionaries are set only by MakeChartStreamByXml. A direct call on an instance
			// that has not built yet returns null without touching the file system.
			if (Series != null && SeriesInfos != null)
			{
				// Each case assigns a new document here and saves it before break, so only one
				// document is ever built per call.
				XElement xele = null;
				// The int is cast to the enum without validation. A number outside the defined
				// values compiles to no matching case and leaves str null.
				switch ((ChartTypes.Types)type)
				{
					// The plain bar layout writes no SeriesTemplate, and its items carry no View
					// element. Unlike every other case, it leaves the view type to the chart's own
					// default when the file is loaded. Both XY axes keep side margins enabled on
					// their ranges.
					case ChartTypes.Types.Bar://条形图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								, new XElement("SeriesSerializable")
							));

						// Each case declares its own counter name (i, j, k and so on) because all
						// switch sections share one declaration space in C#. Declaring i again in
						// a later case would not compile.
						int i = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							// The item's Name is the Series key, which is the field display name
							// from MadeSeries. GetDataXml writes one Points child holding each
							// argument/value pair.
							XElement e = new XElement("Item" + i.ToString()
									, new XAttribute("Name", pair.Key)
									, GetDataXml(pair.Value));
							// The SeriesSerializable element created in the document above is
							// looked up again on each pass. Items are appended in enumeration
							// order, so they keep the Item1, Item2 sequence.
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							i++;
						}
						// Saves to the shared output file. A save failure returns null here, and
						// that null becomes the method's result.
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Uses the same 2D XY diagram as the plain bar. The stacked view is named in
					// the template and again in every item, so each series stacks on the ones
					// before it at the same argument.
					case ChartTypes.Types.Bar_Stacked://二维堆积条形图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StackedBarSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int j = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + j.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "StackedBarSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							j++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Identical to the stacked bar case except for the view type, which is the
					// full-stacked variant in both the template and the items.
					case ChartTypes.Types.Bar_Stacked_100://二维百分比堆积条形图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "FullStackedBarSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int k = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + k.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "FullStackedBarSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							k++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// This is the first 3D XY layout. Its diagram turns on runtime rotation,
					// zooming and scrolling and sets ZoomPercent 100 and VerticalScrollPercent 5.
					// The 3D cases that follow copy this block. Each item also carries a visible
					// label whose serializable type is paired with the view: here Bar3DSeriesLabel
					// with SideBySideBar3DSeriesView.
					case ChartTypes.Types.Bar_3D://三维条形图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "Bar3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "SideBySideBar3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int l = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + l.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "SideBySideBar3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "Bar3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							l++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block and pairs StackedBar3DSeriesLabel with
					// StackedBar3DSeriesView in both the template and each item.
					case ChartTypes.Types.Bar_3D_Stacked://三维堆积条形图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "StackedBar3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StackedBar3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int m = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + m.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StackedBar3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "StackedBar3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							m++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block and pairs FullStackedBar3DSeriesLabel with
					// FullStackedBar3DSeriesView in both places.
					case ChartTypes.Types.Bar_3D_Stacked_100://三维百分比堆积条形图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "FullStackedBar3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "FullStackedBar3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int n = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + n.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "FullStackedBar3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "FullStackedBar3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							n++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block. Unlike the stacked 3D cases, it reuses
					// Bar3DSeriesLabel from the plain 3D bar and pairs it with
					// ManhattanBarSeriesView.
					case ChartTypes.Types.Manhattan_Bar://三位梯形条形图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "Bar3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "ManhattanBarSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int o = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + o.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "ManhattanBarSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "Bar3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							o++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// A 2D XY layout with PointSeriesView in the template and every item. The
					// points come from GetDataXml like the bar cases.
					case ChartTypes.Types.Point://点状图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "PointSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int p = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + p.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "PointSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							p++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// This is the only 2D case whose diagram also sets RuntimeSelection to true.
					// Otherwise it matches the point case with LineSeriesView.
					case ChartTypes.Types.Line://折线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
						 new XAttribute("RuntimeSelection", "true"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "LineSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int q = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + q.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "LineSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							q++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block with Line3DSeriesView. Its Line3DSeriesLabel is
					// also reused by the 3D step line and 3D spline cases below.
					case ChartTypes.Types.Line3D://三维折线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "Line3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "Line3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int r = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + r.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "Line3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "Line3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							r++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// A 2D XY layout identical to the line case except that it omits
					// RuntimeSelection and uses StepLineSeriesView.
					case ChartTypes.Types.StepLine://梯形折线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StepLineSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int s = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + s.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "StepLineSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							s++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// A 2D XY layout using SplineSeriesView in the template and every item. Both
					// axes keep side margins on, unlike the spline area cases further down.
					case ChartTypes.Types.Spine://曲线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "SplineSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int t = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + t.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "SplineSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							t++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block. It pairs the shared Line3DSeriesLabel with
					// StepLine3DSeriesView.
					case ChartTypes.Types.StepLine3D://三维梯形折线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "Line3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StepLine3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int u = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + u.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StepLine3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "Line3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							u++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block. It pairs the shared Line3DSeriesLabel with
					// Spline3DSeriesView.
					case ChartTypes.Types.Spine3D://三维曲线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "Line3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "Spline3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int v = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + v.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "Spline3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "Line3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							v++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// The pie layout writes no Diagram element and hides the legend. Each item
					// sets the view's Rotation to 90 and enables RuntimeExploding, shows argument
					// and values through PiePointOptions, and places bold Tahoma labels outside on
					// a transparent background. Its points come from GetPieDataXml, which also
					// numbers them with SeriesPointID.
					case ChartTypes.Types.Pie://饼图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Legend", new XAttribute("Visible", "false"))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "PieSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int w = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + w.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "PieSeriesView"),
										   new XAttribute("Rotation", "90"),
										   new XAttribute("RuntimeExploding", "true"))
							 , new XElement("PointOptions",
										  new XAttribute("TypeNameSerializable", "PiePointOptions"),
										  new XAttribute("PointView", "ArgumentAndValues"))
							, new XElement("Label",
										   new XAttribute("Font", "Tahoma, 8pt, style=Bold"),
										   new XAttribute("TypeNameSerializable", "PieSeriesLabel"),
										   new XAttribute("Position", "Outsides"),
										   new XAttribute("BackColor", "Transparent"))

									, GetPieDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							w++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Like the pie case it writes no Diagram element, but it leaves the legend
					// alone and sets no label or point options. Each item names only
					// DoughnutSeriesView and uses pie-style points.
					case ChartTypes.Types.Doughnut://圆环图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "DoughnutSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int x = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + x.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "DoughnutSeriesView"))
									, GetPieDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							x++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Doughnut3D (17) comes before Pie3D (16) here. The switch matches by value, so
					// the order of cases has no effect.
					case ChartTypes.Types.Doughnut3D://三维圆环图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								   , new XElement("Diagram",
										new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
								 new XAttribute("TypeNameSerializable", "SimpleDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "Doughnut3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int z = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + z.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "Doughnut3DSeriesView"))
									, GetPieDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							z++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Hides the legend and uses a SimpleDiagram3D with ZoomPercent 90 and
					// VerticalScrollPercent 10. It enables runtime rotation but not zooming or
					// scrolling. RotationMatrixSerializable holds sixteen semicolon-separated
					// numbers that are written out as given and set the diagram's starting
					// orientation.
					case ChartTypes.Types.Pie3D://三维饼图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Legend", new XAttribute("Visible", "false"))
								   , new XElement("Diagram",
										new XAttribute("ZoomPercent", "90"),
								new XAttribute("VerticalScrollPercent", "10"),
								 new XAttribute("TypeNameSerializable", "SimpleDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
								   new XAttribute("RotationMatrixSerializable", "0.920060747032059;0.391753556648734;-0.00416804797077716;0;-0.347843669828831;0.811947829496073;-0.468770203337029;0;-0.180258156905121;0.432746892570811;0.883310321370408;0;0;0;0;1"))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "Pie3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int y = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							// Pie3D items carry the richest settings. Point labels show argument
							// and values with Number format at Precision 0 and ValueAsPercent
							// false, so values print as whole numbers and not as shares. The
							// legend uses the same point view. Labels use LineLength 15 and
							// ColumnIndent 50, and ExplodeMode All pulls every slice out by 10
							// percent.
							XElement e = new XElement("Item" + y.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("PointOptions",
										  new XAttribute("TypeNameSerializable", "PiePointOptions"),
										  new XAttribute("PointView", "ArgumentAndValues")
							, new XElement("ValueNumericOptions", new XAttribute("Format", "Number"), new XAttribute("Precision", 0))
							, new XElement("PercentOptions", new XAttribute("ValueAsPercent", "false")))
							 , new XElement("LegendPointOptions",
										  new XAttribute("TypeNameSerializable", "PiePointOptions"),
										  new XAttribute("PointView", "ArgumentAndValues"))
							 , new XElement("Label",
										   new XAttribute("BackColor", "Transparent"),
										   new XAttribute("Font", "Tahoma, 8pt"),
										   new XAttribute("LineLength", "15"),
										   new XAttribute("ColumnIndent", "50"),
										   new XAttribute("TypeNameSerializable", "Pie3DSeriesLabel"))
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "Pie3DSeriesView"),
										   new XAttribute("ExplodeMode", "All"),
									  new XAttribute("ExplodedDistancePercentage", "10"))
									, GetPieDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							y++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// A 2D XY area layout with AreaSeriesView and side margins on both axes. It
					// sets no transparency, unlike the stacked area variants.
					case ChartTypes.Types.Area://区域图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "AreaSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int zz = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + zz.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "AreaSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							zz++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// StackedAreaSeriesView with Transparency 135 is set in the template and
					// repeated in each item. Both copies must change together to keep the series
					// consistent.
					case ChartTypes.Types.Area_Stack://堆积区域图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StackedAreaSeriesView"),
										   new XAttribute("Transparency", "135")))
								, new XElement("SeriesSerializable")
							));

						int bb = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + bb.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "StackedAreaSeriesView"),
										new XAttribute("Transparency", "135"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							bb++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Matches the stacked area case, including Transparency 135, but uses
					// FullStackedAreaSeriesView.
					case ChartTypes.Types.Area_Stack_100://二维百分比堆积区域图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "FullStackedAreaSeriesView"),
										   new XAttribute("Transparency", "135")))
								, new XElement("SeriesSerializable")
							));

						int cc = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + cc.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "FullStackedAreaSeriesView"),
										new XAttribute("Transparency", "135"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							cc++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// The spline area cases starting here turn side margins off on AxisX while
					// keeping them on AxisY. They are the only XY cases that do this, so the first
					// and last arguments sit at the plot edges.
					case ChartTypes.Types.SpineArea://平滑曲线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "false")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "SplineAreaSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int dd = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + dd.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "SplineAreaSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							dd++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Same axis settings as the spline area case, with StackedSplineAreaSeriesView
					// and Transparency 135 in the template and each item.
					case ChartTypes.Types.SpineArea_Stack://堆积平滑曲线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "false")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StackedSplineAreaSeriesView"),
										   new XAttribute("Transparency", "135")))
								, new XElement("SeriesSerializable")
							));

						int ee = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + ee.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "StackedSplineAreaSeriesView"),
										new XAttribute("Transparency", "135"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							ee++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Same as the stacked spline area case but with
					// FullStackedSplineAreaSeriesView.
					case ChartTypes.Types.SpineArea_Stack_100://二维百分比堆积平滑曲线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "false")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "FullStackedSplineAreaSeriesView"),
										   new XAttribute("Transparency", "135")))
								, new XElement("SeriesSerializable")
							));

						int ff = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + ff.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "FullStackedSplineAreaSeriesView"),
										new XAttribute("Transparency", "135"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							ff++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					case ChartTypes.Types.Area3D://三维区域图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "Area3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "Area3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int gg = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + gg.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "Area3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "Area3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							gg++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block and pairs StackedArea3DSeriesLabel with
					// StackedArea3DSeriesView. That label is reused by the stacked 3D spline area
					// case.
					case ChartTypes.Types.Area3D_Stack://三维堆积区域图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "StackedArea3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StackedArea3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int hh = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + hh.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StackedArea3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "StackedArea3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							hh++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block and pairs FullStackedArea3DSeriesLabel with
					// FullStackedArea3DSeriesView. That label is reused by the full-stacked 3D
					// spline area case.
					case ChartTypes.Types.Area3D_Stack_100://三维二维百分比堆积区域图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "FullStackedArea3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "FullStackedArea3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int ii = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + ii.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "FullStackedArea3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "FullStackedArea3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							ii++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block. It takes its label type, Area3DSeriesLabel,
					// from the 3D area case and its view from SplineArea3DSeriesView.
					case ChartTypes.Types.Spile_Area3D://三维平滑曲线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "Area3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "SplineArea3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int jj = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + jj.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "SplineArea3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "Area3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							jj++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block. It takes StackedArea3DSeriesLabel from the
					// stacked 3D area case and pairs it with StackedSplineArea3DSeriesView.
					case ChartTypes.Types.Spile_Area3D_Stack://三维堆积平滑曲线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "StackedArea3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StackedSplineArea3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int kk = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + kk.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StackedSplineArea3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "StackedArea3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							kk++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Repeats the 3D diagram block. It takes FullStackedArea3DSeriesLabel from the
					// full-stacked 3D area case and pairs it with
					// FullStackedSplineArea3DSeriesView.
					case ChartTypes.Types.Spile_Area3D_Stack_100://三维二维百分比堆积平滑曲线图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
								new XAttribute("ZoomPercent", "100"),
								new XAttribute("VerticalScrollPercent", "5"),
									new XAttribute("TypeNameSerializable", "XYDiagram3D"),
						   new XAttribute("RuntimeRotation", "true"),
						   new XAttribute("RuntimeZooming", "true"),
						   new XAttribute("RuntimeScrolling", "true"),
						   new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "FullStackedArea3DSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "FullStackedSplineArea3DSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int ll = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + ll.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("View",
										   new XAttribute("TypeNameSerializable", "FullStackedSplineArea3DSeriesView"))
							 , new XElement("Label",
											   new XAttribute("Visible", "true"),
											   new XAttribute("TypeNameSerializable", "FullStackedArea3DSeriesLabel"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							ll++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Uses a RadarDiagram. Its AxisX element is written empty with no Range, and
					// only AxisY keeps side margins. Points come from GetDataXml like the XY
					// cases.
					case ChartTypes.Types.RadarPoint://雷达图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "RadarDiagram"),
									new XElement("AxisX")
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "RadarPointSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int mm = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + mm.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "RadarPointSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							mm++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Same radar diagram as the radar point case, plus a Legend element with
					// Direction BottomToTop, and RadarLineSeriesView in the template and each
					// item.
					case ChartTypes.Types.RedarLine://极地图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "RadarDiagram"),
									new XElement("AxisX")
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("Legend", new XAttribute("Direction", "BottomToTop"))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "RadarLineSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int nn = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + nn.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "RadarLineSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							nn++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// The template view sets MarkerOptions Size 8, but the items name only
					// RadarAreaSeriesView with no MarkerOptions. The marker size is therefore
					// carried only by the template.
					case ChartTypes.Types.RadarArea://蜘蛛网图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "RadarDiagram"),
									new XElement("AxisX")
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "RadarAreaSeriesView"),
										 new XElement("MarkerOptions",
										   new XAttribute("Size", "8"))))
								, new XElement("SeriesSerializable")
							));

						int oo = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + oo.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "RadarAreaSeriesView"))
									, GetDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							oo++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Range layouts take their points from GetRangebarDataXml, which writes two
					// values per point. This overlapped view uses Transparency 135 in both the
					// template and the items.
					case ChartTypes.Types.RangeBar://范围条形图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "OverlappedRangeBarSeriesView"),
										   new XAttribute("Transparency", "135")))
								, new XElement("SeriesSerializable")
							));

						int pp = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + pp.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "OverlappedRangeBarSeriesView"),
										new XAttribute("Transparency", "135"))
									, GetRangebarDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							pp++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Same point format and transparency as the overlapped range bar, but with
					// SideBySideRangeBarSeriesView so the series sit next to each other.
					case ChartTypes.Types.SideBySideRangeBar://并列范围条形图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "SideBySideRangeBarSeriesView"),
										   new XAttribute("Transparency", "135")))
								, new XElement("SeriesSerializable")
							));

						int qq = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + qq.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "SideBySideRangeBarSeriesView"),
										new XAttribute("Transparency", "135"))
									, GetRangebarDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							qq++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Uses a GanttDiagram in place of the XY diagram, with the same two-value
					// range points and Transparency 135 on OverlappedGanttSeriesView.
					case ChartTypes.Types.Gantt://甘特图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "GanttDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "OverlappedGanttSeriesView"),
										   new XAttribute("Transparency", "135")))
								, new XElement("SeriesSerializable")
							));

						int rr = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + rr.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "OverlappedGanttSeriesView"),
										new XAttribute("Transparency", "135"))
									, GetRangebarDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							rr++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Same Gantt diagram and range points as the overlapped Gantt case, but
					// SideBySideGanttSeriesView is set without any transparency.
					case ChartTypes.Types.SideBySideGantt://并列甘特图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "GanttDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "SideBySideGanttSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int ss = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + ss.ToString()
									, new XAttribute("Name", pair.Key)
									, new XElement("View",
										new XAttribute("TypeNameSerializable", "SideBySideGanttSeriesView"))
									, GetRangebarDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							ss++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Stock layouts take their points from GetStockDataXml, which writes four
					// values per point. Each item lists its visible StockSeriesLabel before the
					// StockSeriesView.
					case ChartTypes.Types.Stock://股票图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "StockSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "StockSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int tt = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + tt.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "StockSeriesLabel"))
								, new XElement("View",
										   new XAttribute("TypeNameSerializable", "StockSeriesView"))
									, GetStockDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							tt++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
					// Identical to the stock case, including StockSeriesLabel, except that the
					// view is CandleStickSeriesView.
					case ChartTypes.Types.CandleStick://三维股票图，一盒子图
						#region
						xele = new XElement("ChartXmlSerializer"
							, new XAttribute("version", "8.1.6.0")
							, new XElement("Chart"
								, new XAttribute("DataMember", "")
								, new XElement("Diagram",
									new XAttribute("TypeNameSerializable", "XYDiagram"),
									new XElement("AxisX"
										, new XElement("Range"
											, new XAttribute("SideMarginsEnabled", "true")))
								   , new XElement("AxisY"
									   , new XElement("Range"
										   , new XAttribute("SideMarginsEnabled", "true"))))
								   , new XElement("SeriesTemplate"
									   , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "StockSeriesLabel"))
								   , new XElement("View",
										   new XAttribute("TypeNameSerializable", "CandleStickSeriesView")))
								, new XElement("SeriesSerializable")
							));

						int uu = 1;
						foreach (KeyValuePair<string, List<SeriesXY_Value>> pair in Series)
						{
							XElement e = new XElement("Item" + uu.ToString()
									, new XAttribute("Name", pair.Key)
							 , new XElement("Label",
										   new XAttribute("Visible", "true"),
										   new XAttribute("TypeNameSerializable", "StockSeriesLabel"))
								, new XElement("View",
										   new XAttribute("TypeNameSerializable", "CandleStickSeriesView"))
									, GetStockDataXml(pair.Value));
							xele.Element("Chart").Element("SeriesSerializable").Add(e);
							uu++;
						}
						str = LoadPathByXml(xele);
						#endregion
						break;
				}

			}
			// The path from LoadPathByXml when a case matched and the save worked, otherwise null.
			return str;
		}



		/// <summary>
		/// Used by the pie and doughnut cases. It matches GetDataXml but adds a zero-based
		/// SeriesPointID to each point, so Item1 gets ID 0, Item2 gets ID 1, and so on.
		/// </summary>
		private XElement GetPieDataXml(List<SeriesXY_Value> points)
		{
			// r names the element, starting at 1, and r - 1 gives the zero-based point ID, so both
			// stay in step from a single counter.
			int r = 1;
			XElement eles = new XElement("Points");
			foreach (SeriesXY_Value pair in points)
			{
				// Argument and value are written as the strings built in MadeSeries. A DBNull cell
				// there becomes an empty attribute value here.
				XElement e = new XElement("Item" + r.ToString(),
					new XAttribute("SeriesPointID", r - 1),
					new XAttribute("ArgumentSerializable", pair.ArgumentSerializable),
					new XAttribute("ValuesSerializable", pair.ValuesSerializable));
				eles.Add(e);
				r++;
			}
			return eles;
		}

		/// <summary>
		/// Writes the single-value point list used by the bar, point, line, area and radar cases.
		/// Each element is named Item1, Item2 and onward in list order. An empty list yields an
		/// empty Points element.
		/// </summary>
		private XElement GetDataXml(List<SeriesXY_Value> points)
		{
			int r = 1;
			XElement eles = new XElement("Points");
			foreach (SeriesXY_Value pair in points)
			{
				// The value is written as one unseparated string. For example, a point with
				// argument "Jan" and value "12" becomes ArgumentSerializable "Jan" and
				// ValuesSerializable "12".
				XElement e = new XElement("Item" + r.ToString()
						, new XAttribute("ArgumentSerializable", pair.ArgumentSerializable)
						, new XAttribute("ValuesSerializable", pair.ValuesSerializable));
				eles.Add(e);
				r++;
			}
			return eles;
		}

		/// <summary>
		/// Used by the stock and candlestick cases, which read four values per point. The single
		/// field value fills all four places.
		/// </summary>
		private XElement GetStockDataXml(List<SeriesXY_Value> points)
		{
			int r = 1;
			XElement eles = new XElement("Points");
			foreach (SeriesXY_Value pair in points)
			{
				// The value is joined with ';' four times. For example, "12" becomes
				// "12;12;12;12", so every one of the four values of a point is the same number.
				XElement e = new XElement("Item" + r.ToString()
						, new XAttribute("ArgumentSerializable", pair.ArgumentSerializable)
						, new XAttribute("ValuesSerializable", pair.ValuesSerializable + ";" + pair.ValuesSerializable + ";" + pair.ValuesSerializable + ";" + pair.ValuesSerializable));
				eles.Add(e);
				r++;
			}
			return eles;
		}

		/// <summary>
		/// Used by the range bar and Gantt cases, which read two values per point. Both are the
		/// same field value.
		/// </summary>
		private XElement GetRangebarDataXml(List<SeriesXY_Value> points)
		{
			int r = 1;
			XElement eles = new XElement("Points");
			foreach (SeriesXY_Value pair in points)
			{
				// The value is joined with ';' twice. For example, "12" becomes "12;12", so each
				// point's two values are equal.
				XElement e = new XElement("Item" + r.ToString()
						, new XAttribute("ArgumentSerializable", pair.ArgumentSerializable)
						, new XAttribute("ValuesSerializable", pair.ValuesSerializable + ";" + pair.ValuesSerializable));
				eles.Add(e);
				r++;
			}
			return eles;
		}


		/// <summary>
		/// Saves the document to one fixed file shared by every call, so each chart overwrites the
		/// one before. A caller must read the file before building another chart. On failure it
		/// shows the exception message in a message box and returns null.
		/// </summary>
		private string LoadPathByXml(XElement xele)
		{ 
			try
			{
				// The file name does not depend on the chart or the type, so all instances in the
				// process write to the same path.
				string stringpath = System.AppDomain.CurrentDomain.BaseDirectory + "\\OptionChart.xml";
				// Any earlier output is deleted first. If Save then fails, the old file is already
				// gone and the method returns null.
				if (File.Exists(stringpath))
				{
					File.Delete(stringpath);
				}
				// XElement.Save writes the whole document, including the ChartXmlSerializer root,
				// to the path.
				xele.Save(stringpath);
				return stringpath;
			}
			catch (Exception ee)
			{
				// The message box blocks until it is closed. The caller sees only the null return,
				// and MakeChartStreamByXml passes that null on.
				XtraMessageBox.Show("String转换为Stream出错：" + ee.Message);
				return null;
			}
 
		}




	}
}
