// Stand-in helpers of the DevExpress.XtraCharts stand-in: the file formats that its exports write.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace DevExpress.XtraCharts.Native
{
    public static class ChartExport
    {
        /// <summary>A one-page PDF whose page shows the JPEG image at its size.</summary>
        public static byte[] PdfOfJpeg(byte[] jpeg, int width, int height)
        {
            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            string content = "q " + width + " 0 0 " + height + " 0 0 cm /Im0 Do Q";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + width + " " + height + "] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >>",
                null,
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream"
            };
            Write(pdf, "%PDF-1.4\n");
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Position);
                Write(pdf, (i + 1) + " 0 obj\n");
                if (objects[i] == null)
                {
                    Write(pdf, "<< /Type /XObject /Subtype /Image /Width " + width + " /Height " + height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                    pdf.Write(jpeg, 0, jpeg.Length);
                    Write(pdf, "\nendstream");
                }
                else
                {
                    Write(pdf, objects[i]);
                }
                Write(pdf, "\nendobj\n");
            }
            long xref = pdf.Position;
            Write(pdf, "xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
            {
                Write(pdf, offset.ToString("D10") + " 00000 n \n");
            }
            Write(pdf, "trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>A SpreadsheetML workbook of one sheet holding the rows as text cells.</summary>
        public static XDocument SpreadsheetOf(IEnumerable<string[]> rows)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            return new XDocument(
                new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(ss + "Workbook", new XAttribute("xmlns", ss.NamespaceName), new XAttribute(XNamespace.Xmlns + "ss", ss.NamespaceName),
                    new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Chart"),
                        new XElement(ss + "Table", rows.Select(row => new XElement(ss + "Row",
                            row.Select(cell => new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", "String"), cell)))))))));
        }
    }
}
