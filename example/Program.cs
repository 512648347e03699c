/*
 * Starts the example: a form that hosts an OptionChart fed from two in-memory tables. Main puts
 * the "sales" and "visits" tables in one DataSet and wraps it in a DataSourceManagerImpl. It then
 * configures the chart through IComponent: its container, the text of chart.xml, the server
 * settings and the manager, and then calls Initialize. Once the form is shown, each table is
 * queried by its name.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DataComponent;

namespace Example
{
    /// <summary>
    /// The host's part: a form that holds the chart, the chart's configuration and server
    /// settings, a data-source manager over sample tables, and a query of each source.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form { Text = "OptionChart", Width = 900, Height = 600 };

            DataSet sources = new DataSet();
            sources.Tables.Add(Table("sales", new[] { "MONTH", "SALES", "COST" },
                new object[] { "一月", 120, 80 }, new object[] { "二月", 150, 90 }, new object[] { "三月", 90, 70 }, new object[] { "四月", 180, 110 }));
            sources.Tables.Add(Table("visits", new[] { "WEEK", "VISITS" },
                new object[] { "第一周", 40 }, new object[] { "第二周", 65 }, new object[] { "第三周", 55 }));
            DataSourceManagerImpl manager = new DataSourceManagerImpl(sources);

            ClassDefine.IComponent chart = new OptionChart.OptionChart();
            chart.SetContainer(form);
            // File.ReadAllText throws if chart.xml is missing from the executable's folder, and
            // this happens before any form is shown.
            chart.SetPropertyValue("ChartDataSource", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "chart.xml")));
            chart.SetPropertyValue("ServerIP", "127.0.0.1");
            chart.SetPropertyValue("Port", "9080");
            chart.SetPropertyValue("ServerID", "local");
            chart.SetPropertyValue("XTID", "1");
            chart.SetPropertyValue("DataSoueceControl", manager);
            chart.Initialize("");

            form.Shown += delegate
            {
                foreach (DataTable table in sources.Tables)
                {
                    // An empty condition makes DataTable.Select return every row, so "sales"
                    // copies all four rows and "visits" all three.
                    manager.Query(table.TableName, "");
                }
            };
            Application.Run(form);
        }

        /// <summary>
        /// Columns are added with no type, so each one is a string column, and 120 is stored as the
        /// text "120". A row with more values than columns makes Rows.Add throw.
        /// </summary>
        static DataTable Table(string name, string[] columns, params object[][] rows)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
            {
                table.Columns.Add(column);
            }
            foreach (object[] row in rows)
            {
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
