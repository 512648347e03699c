/*
 * Test support that runs each test on its own STA thread, pumps Windows messages, answers newly
 * opened dialogs from a timer, and reaches non-public members by reflection. Host builds a form,
 * an OptionChart component and a data-source manager over three in-memory tables, and writes model
 * files into a fresh temporary folder. WithChart creates a Host on the UI thread, queries source
 * S1, runs the test and then disposes the host. Each Host points the data communication
 * singleton's ModelFolder at its own folder, which is process-wide state, and the assembly
 * attribute stops tests from running in parallel.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataCommunications;
using DataComponent;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OptionChart.Tests
{
    /// <summary>Runs test code on a UI thread of its own and answers the dialogs it opens.</summary>
    static class Ui
    {
        /// <summary>
        /// Blocks the caller until the action has finished on a new STA thread, the apartment that
        /// WinForms controls and dialogs need. An exception from the action is caught there and
        /// rethrown on the calling thread with the same message and the original as inner
        /// exception, so the test fails instead of the worker thread crashing.
        /// </summary>
        public static void Run(Action action)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public static void Pump()
        {
            // Twenty rounds of DoEvents with a 5 ms sleep give roughly 100 ms for posted messages,
            // layout and timer ticks queued by the previous step to be handled before the next
            // assertion.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Until stopped, a timer hands each dialog that opens over the given forms to the answer.</summary>
        public static System.Windows.Forms.Timer Answer(Action<Form> answer)
        {
            // Snapshot of the forms already open, so only forms that appear later count as
            // dialogs.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            // A WinForms timer ticks on this UI thread only while messages are pumped, for example
            // inside a modal dialog's loop. The caller must Stop it when done.
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (dialog != null)
                {
                    // Adding the dialog to the snapshot before answering means each dialog is
                    // answered once, even if it stays open across ticks.
                    before = before.Concat(new[] { dialog }).ToArray();
                    answer(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Clicks the dialog's button whose text is given (without its mnemonic).</summary>
        public static void Click(Form dialog, string text)
        {
            // Matches the text with ampersands removed, so a caption of "&Save" matches "Save".
            // First throws if no button matches.
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        /// <summary>
        /// Yields every descendant of parent depth-first, each child before its own children.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child)) yield return grandchild;
            }
        }

        /// <summary>Fills a save dialog's file name and saves.</summary>
        public static void Save(Form dialog, string path)
        {
            // The exact-type check skips ComboBox subclasses, so the first plain drop-down combo
            // in control order is taken as the file name box.
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Click(dialog, "Save");
        }

        /// <summary>The text of a message box.</summary>
        public static string Message(Form box)
        {
            return Field<string>(box, "msgbox_text");
        }

        /// <summary>
        /// Reads an instance field, public or not, looked up on the owner's runtime type. An
        /// unknown name makes GetField return null and the call fail with NullReferenceException,
        /// and the cast throws if the value is not a T.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Invokes an instance method by name, public or not, such as a control's protected
        /// OnClick. An overloaded name makes GetMethod throw, and an exception inside the method
        /// arrives wrapped in TargetInvocationException.
        /// </summary>
        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }

    /// <summary>
    /// Hosts OptionChart as the example host does: a Form, IComponent calls and a data-source
    /// manager over tables of the test's own; the models lie in a folder of the test's own.
    /// </summary>
    class Host : IDisposable
    {
        /// <summary>
        /// Chart definition with source S1 (MONTH plus SALES and COST) and source S2 (DAY plus
        /// VISITS). The tests expect the chart to show the Name attributes of S1's SFHZ="false"
        /// fields as its series.
        /// </summary>
        public const string TwoSources =
            "<ChartInfo ChartType=\"9\" IsShowPieChart=\"true\"><DataSources>" +
            "<DataSource ID=\"S1\"><Fields><Field ID=\"MONTH\" Name=\"月份\" SFHZ=\"true\"/><Field ID=\"SALES\" Name=\"销售额\" SFHZ=\"false\"/><Field ID=\"COST\" Name=\"成本\" SFHZ=\"false\"/></Fields></DataSource>" +
            "<DataSource ID=\"S2\"><Fields><Field ID=\"DAY\" Name=\"日期\" SFHZ=\"true\"/><Field ID=\"VISITS\" Name=\"访问量\" SFHZ=\"false\"/></Fields></DataSource>" +
            "</DataSources></ChartInfo>";

        public readonly Form Form = new Form { Width = 900, Height = 600 };
        public readonly ClassDefine.IComponent Component = new OptionChart();
        public readonly DataSourceManagerImpl Manager;
        /// <summary>
        /// A GUID-named folder under the temp path, so each host writes its models apart from any
        /// other host; Dispose deletes it.
        /// </summary>
        public readonly string Models = Path.Combine(Path.GetTempPath(), "optionchart-models-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Passing initialize as false leaves the Initialize call to the test.
        /// </summary>
        public Host(string chartXml = TwoSources, bool initialize = true)
        {
            // The folder and both model files exist before the singleton's ModelFolder is pointed
            // here and before the component is initialized.
            Directory.CreateDirectory(Models);
            File.WriteAllText(Path.Combine(Models, "S1.xml"), Model("销售", "MONTH", "SALES", "COST"));
            File.WriteAllText(Path.Combine(Models, "S2.xml"), Model("访问", "DAY", "VISITS"));
            DataCommunication.GetInstance().ModelFolder = Models;
            DataSet sources = new DataSet();
            sources.Tables.Add(Table("S1", new[] { "MONTH", "SALES", "COST" }, new[] { "一月", "10", "4" }, new[] { "二月", "30", "12" }, new[] { "三月", "20", "8" }));
            sources.Tables.Add(Table("S2", new[] { "DAY", "VISITS" }, new[] { "周一", "5" }, new[] { "周二", "7" }));
            // S3 has a table in the data set but no entry in the default chart definition.
            sources.Tables.Add(Table("S3", new[] { "DAY", "VISITS" }, new[] { "周一", "1" }));
            Manager = new DataSourceManagerImpl(sources);
            Component.SetContainer(Form);
            // Properties are set after SetContainer and before Show and Initialize. The manager is
            // handed over under the property name exactly as it stands.
            Component.SetPropertyValue("ChartDataSource", chartXml);
            Component.SetPropertyValue("ServerIP", "127.0.0.1");
            Component.SetPropertyValue("DataSoueceControl", Manager);
            Form.Show();
            if (initialize) Component.Initialize("");
            // Lets the form's first layout and paint run before the test touches the chart.
            Ui.Pump();
        }

        /// <summary>Runs the test on a UI thread with a host whose chart shows source S1.</summary>
        public static void WithChart(Action<Host> test)
        {
            Ui.Run(() =>
            {
                using (Host host = new Host())
                {
                    // Querying S1 loads its three rows, so each test starts with S1's data in the
                    // chart.
                    host.Query("S1");
                    test(host);
                }
            });
        }

        public OptionChart Chart
        {
            get { return (OptionChart)Component; }
        }

        public DevExpress.XtraCharts.ChartControl View
        {
            get { return Ui.Field<DevExpress.XtraCharts.ChartControl>(Chart, "ChartView"); }
        }

        public T Get<T>(string field)
        {
            return Ui.Field<T>(Chart, field);
        }

        /// <summary>Clicks the right-click menu's item of that designer name.</summary>
        public void Menu(string item)
        {
            // Menu items are found by their field name, not their caption. PerformClick runs the
            // handler synchronously, and the pump then lets any UI work it started finish.
            Get<ToolStripMenuItem>(item).PerformClick();
            Ui.Pump();
        }

        public void Query(string source)
        {
            Manager.Query(source, "");
            Ui.Pump();
        }

        public static string Model(string title, params string[] fields)
        {
            // Example: Model("访问", "DAY", "VISITS") gives two attribution elements, SXID DAY with
            // MC day and SXID VISITS with MC visits, both of type string.
            return "<model><dataObject><model-info><title>" + title + "</title></model-info><attributions>" +
                string.Concat(fields.Select(f => "<attribution SXID=\"" + f + "\" MC=\"" + f.ToLower() + "\" SJLX=\"string\"/>")) +
                "</attributions></dataObject></model>";
        }

        public static DataTable Table(string name, string[] columns, params string[][] rows)
        {
            DataTable table = new DataTable(name);
            // Columns added by name alone are string columns. Each row array fills the columns in
            // order and must not be longer than the column list.
            foreach (string column in columns) table.Columns.Add(column);
            foreach (string[] row in rows) table.Rows.Add(row);
            return table;
        }

        public void Dispose()
        {
            // The form is disposed before the model folder is deleted.
            Form.Dispose();
            Directory.Delete(Models, true);
        }
    }
}
