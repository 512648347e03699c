/*
 * Tests printing and exporting through the form's button, menu items and export combo. Prints
 * counts the .pdf files in the PDF folder of the user profile, which the print test expects to
 * grow by one per print of a loaded chart. The export tests answer every dialog through Exporting,
 * and AssertFormats checks the four written files, PNG, SpreadsheetML, PDF and HTML, by their
 * content.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace OptionChart.Tests
{
    public class ExportTests
    {
        static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        static int Prints()
        {
            return Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf").Length : 0;
        }

        static void WaitForPrints(int count)
        {
            // Polls every 100 ms up to 300 times, about 30 seconds, and returns quietly on
            // timeout, leaving the failure to the caller's count assertion.
            for (int i = 0; i < 300 && Prints() < count; i++) Thread.Sleep(100);
        }

        [Fact]
        public void J13_PrintButtonAndMenuPrintTheLoadedChart()
        {
            Ui.Run(() =>
            {
                using (Host host = new Host())
                {
                    int before = Prints();
                    // This click comes before any query, and only one new file is expected after
                    // the next click, so printing an empty chart writes nothing.
                    Ui.Call(host.Get<SimpleButton>("PrintBut"), "OnClick", EventArgs.Empty);
                    host.Query("S1");
                    Ui.Call(host.Get<SimpleButton>("PrintBut"), "OnClick", EventArgs.Empty);
                    WaitForPrints(before + 1);
                    Assert.Equal(before + 1, Prints());
                    host.Menu("打印ToolStripMenuItem");
                    WaitForPrints(before + 2);
                    // The extra two seconds let a surplus file appear before the exact count is
                    // checked.
                    Thread.Sleep(2000);
                    Assert.Equal(before + 2, Prints());
                }
            });
        }

        /// <summary>Saves each export to the next of the paths and declines to open it.</summary>
        static List<string> Exporting(Queue<string> paths, Action export)
        {
            List<string> asked = new List<string>();
            // Message boxes, told apart by the form's type name, are recorded and answered No; any
            // other dialog gets the next queued path, so paths must come in export order, and one
            // dialog too many makes Dequeue throw.
            System.Windows.Forms.Timer answer = Ui.Answer(dialog =>
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    asked.Add(Ui.Message(dialog));
                    Ui.Click(dialog, "No");
                }
                else
                {
                    Ui.Save(dialog, paths.Dequeue());
                }
            });
            export();
            answer.Stop();
            return asked;
        }

        static void AssertFormats(string[] files)
        {
            // Paths run png, xls, pdf, html; the sheet must hold the series name 销售额 and the point
            // 二月 with the value 30.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(files[0]).Take(4));
            string sheet = File.ReadAllText(files[1]);
            Assert.Contains("urn:schemas-microsoft-com:office:spreadsheet", sheet);
            Assert.Contains("<ss:Data ss:Type=\"String\">销售额</ss:Data>", sheet);
            Assert.Contains("<ss:Data ss:Type=\"String\">二月</ss:Data>", sheet);
            Assert.Contains("<ss:Data ss:Type=\"String\">30</ss:Data>", sheet);
            Assert.StartsWith("%PDF", File.ReadAllText(files[2]));
            Assert.Contains("<img src=\"data:image/png;base64,", File.ReadAllText(files[3]));
        }

        [Fact]
        public void J14_TheExportComboAndMenuWriteEachFormat()
        {
            Host.WithChart(host =>
            {
                string folder = Path.Combine(host.Models, "out");
                Directory.CreateDirectory(folder);
                string[] combo = new[] { "a.png", "a.xls", "a.pdf", "a.html" }.Select(f => Path.Combine(folder, f)).ToArray();
                string[] menu = new[] { "b.png", "b.xls", "b.pdf", "b.html" }.Select(f => Path.Combine(folder, f)).ToArray();

                ImageComboBoxEdit export = host.Get<ImageComboBoxEdit>("ExportOption");
                List<string> asked = Exporting(new Queue<string>(combo), () =>
                {
                    for (int i = 1; i <= 4; i++)
                    {
                        // Each choice of items 1 to 4 exports one format, and the editor must be
                        // back at index 0 afterwards.
                        export.SelectedIndex = i;
                        Assert.Equal(0, export.SelectedIndex);
                    }
                });
                AssertFormats(combo);
                Assert.Equal(Enumerable.Repeat("文件导出成功，是否打开", 4), asked);

                asked = Exporting(new Queue<string>(menu), () =>
                {
                    foreach (string item in new[] { "导出图片ToolStripMenuItem", "导出ExcelToolStripMenuItem", "导出PDFToolStripMenuItem", "导出HtmlToolStripMenuItem" })
                    {
                        // The menu runs the same four exports in the order of the menu paths; only
                        // the count of message boxes is checked here.
                        host.Menu(item);
                    }
                });
                AssertFormats(menu);
                Assert.Equal(4, asked.Count);
            });
        }

        [Fact]
        public void J15_ChartImageIsAPngOfTheChart()
        {
            Host.WithChart(host =>
            {
                Image image = host.Chart.ChartImage;
                // ChartImage must be PNG-encoded, as RawFormat shows, and sized as the chart view.
                Assert.Equal(ImageFormat.Png.Guid, image.RawFormat.Guid);
                Assert.Equal(host.View.Size, image.Size);
            });
        }
    }
}
