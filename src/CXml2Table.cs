/*
 * Builds or refills one named DataTable inside a given DataSet from an XML document, which can
 * also arrive as GZip-compressed UTF-8 bytes. GenTable and GenTableByte both lead to
 * createTable(string), which walks the document with an XmlReader kept in a field. A metaFields
 * element rebuilds the schema through createTable() and createField. A rows element loads data
 * through fillData and fillSingleRecord, which copy column name and value attributes into new
 * rows. Any exception stops parsing, is printed to the console and is reported as false.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.IO.Compression;

namespace OptionChart
{
    class CXml2Table
    {
        private string FTableName;
        private DataSet FDataset;
        /// <summary>
        /// Shared by every parse method. Each helper advances this same reader, so it must be
        /// called with the reader on the element it expects.
        /// </summary>
        private XmlReader FReader;
        /// <summary>
        /// Collects key columns across createField calls. It is emptied once metaFields closes, so
        /// keys never carry over to the next schema.
        /// </summary>
        private List<DataColumn> FPKList = new List<DataColumn>();

        /// <summary>
        /// Cannot be called from outside, so instances always get a table name and a DataSet.
        /// </summary>
        private CXml2Table()
        {
        }

        /// <summary>
        /// Matches substrings of the upper-cased type in this order. "VARCHAR2" gives string,
        /// "DATETIME" or "TIMESTAMP" gives DateTime, and "NUMBER(10)" gives float. Anything
        /// unmatched, such as "INTEGER" or "", gives int.
        /// </summary>
        private Type convertType(string aTypeStr)
        {
            aTypeStr = aTypeStr.ToUpper();
            if ((aTypeStr.IndexOf("CHAR") >= 0) || aTypeStr.IndexOf("STRING") >= 0)
                return typeof(string);
            else if ((aTypeStr.IndexOf("DATE") >= 0) || aTypeStr.IndexOf("TIME") >= 0)
                return typeof(DateTime);
            else if (aTypeStr.IndexOf("NUMBER")>=0)
                return typeof(float);
            else if (aTypeStr.IndexOf("BLOB") >= 0)
                return typeof(byte[]);
            else
                return typeof(int);
        }

        /// <summary>
        /// Reads the attributes of the current field element. Any attribute left out keeps its
        /// default: empty name, string type, length 20.
        /// </summary>
        private void createField(DataTable aTable)
        {
            string FieldName = "";
            string nullable = "1";
            string digital = "0";
            string ispk = "0";
            string FieldLength = "20";
            Type columnType = typeof(string);
            while (FReader.MoveToNextAttribute())
            {
                string value = FReader.Value;
                string strName = FReader.Name.ToLower();
                switch (strName)
                {
                    case "name":
                        FieldName = value;
                        break;
                    case "type":
                        columnType = convertType(value);
                        break;
                    case "length":
                        FieldLength = value;
                        break;
                    case "nullable":
                        nullable = value;
                        break;
                    case "digital":
                        digital = value;
                        break;
                    case "ispk":
                        ispk = value;
                        break;
                }
            }
            // A nonzero digital overrides the type, so type="NUMBER" digital="2" yields double
            // rather than float. A non-numeric digital throws, and createTable(string) then
            // returns false.
            if (int.Parse(digital) != 0)
                columnType = typeof(double);
            DataColumn column = aTable.Columns.Add(FieldName, columnType);
            // MaxLength is set only on string columns, so length is ignored for the other types.
            if (columnType == typeof(string))
                column.MaxLength = int.Parse(FieldLength);
            column.AllowDBNull=true;
            if (ispk == "1")
                FPKList.Add(column);
        }

        /// <summary>
        /// Reuses a table of the same name by clearing its rows, key and columns, so the old schema
        /// is fully replaced; otherwise adds a new table. Fields marked ispk="1" become its key.
        /// </summary>
        private void createTable()
        {
            DataTable Table = FDataset.Tables[FTableName];
            if (Table != null)
            {
                Table.Clear();
                Table.Rows.Clear();
                Table.PrimaryKey = null;
                Table.Columns.Clear();
            }
            else
            {
                Table = FDataset.Tables.Add(FTableName);
            }
            // Every field element before the closing metaFields tag becomes a column, in document
            // order.
            while (FReader.Read())
            {
                if ((FReader.NodeType == XmlNodeType.EndElement) && (FReader.Name.ToUpper() == "metaFields".ToUpper()))
                {
                    break;
                }
                else if ((FReader.NodeType == XmlNodeType.Element) && (FReader.Name.ToUpper() == "field".ToUpper()))
                {
                    createField(Table);
                }
                else
                    continue;
            }
            // The key list is copied before it is cleared. With no ispk="1" fields the key is an
            // empty array.
            DataColumn[] cs = new DataColumn[FPKList.Count];
            FPKList.CopyTo(cs);
            FPKList.Clear();
            Table.PrimaryKey = cs;
        }

        /// <summary>
        /// Reads until the closing row tag and assigns one value per column element.
        /// </summary>
        private void fillSingleRecord(DataRow aRow)
        {
            while (FReader.Read())
            {
                if ((FReader.Name.ToUpper() == "row".ToUpper()) && (FReader.NodeType == XmlNodeType.EndElement))
                    return;
                if ((FReader.Name.ToUpper() == "column".ToUpper()) && (FReader.NodeType == XmlNodeType.Element))
                {
                    string strName = null;
                    string strValue = null;
                    while (FReader.MoveToNextAttribute())
                    {
                        if (FReader.Name.ToUpper() == "name".ToUpper())
                            strName = FReader.Value;
                        if (FReader.Name.ToUpper() == "value".ToUpper())
                        {
                            strValue = FReader.Value;
                            if (strValue != null)
                            {
                                // Escaped line breaks are restored, so "a#13#10b" becomes
                                // "a\r\nb".
                                strValue = strValue.Replace("#13", "\r");
                                strValue = strValue.Replace("#10", "\n");
                            }
                        }
                    }
                    // A column without a value attribute leaves that field at its default. A value
                    // the column cannot convert from text throws, which ends the whole load with
                    // false.
                    if (strValue != null)
                    {
                        aRow[strName] = strValue;
                    }
                    continue;
                }
            }
        }

        private void fillData()
        {
            while (FReader.Read())
            {
                if ((FReader.Name.ToUpper() == "rows".ToUpper()) && (FReader.NodeType == XmlNodeType.EndElement))
                {
                    break;
                }
                if ((FReader.Name.ToUpper() == "row".ToUpper()) && (FReader.NodeType == XmlNodeType.Element))
                {
                    // The table is looked up by name. If rows comes before any metaFields and the
                    // DataSet lacks the table, the lookup is null and the load fails.
                    DataRow aRow = FDataset.Tables[FTableName].NewRow();
                    aRow.BeginEdit();
                    // An empty row element has no end tag, so it stays an empty row.
                    if (!FReader.IsEmptyElement)
                        fillSingleRecord(aRow);
                    aRow.EndEdit();
                    FDataset.Tables[FTableName].Rows.Add(aRow);
                    continue;
                }
            }
            // Marks all loaded rows unchanged, so the table reads as freshly loaded rather than as
            // pending inserts.
            FDataset.Tables[FTableName].AcceptChanges();
        }

        /// <summary>
        ///  aTableName:表名
        /// </summary>
        public CXml2Table(string aTableName, DataSet aDataSet)
        {
            // The name is both the key looked up in aDataSet and the name given to a newly added
            // table.
            this.FTableName = aTableName;
            this.FDataset = aDataSet;
        }

        private bool createTable(string dataXml)
        {
            try
            {
                TextReader strReader = new StringReader(dataXml);
                FReader = XmlReader.Create(strReader);
                // Reads to the end of the document. A second metaFields block clears the table
                // again, dropping rows loaded earlier.
                while (FReader.Read())
                {
                    if ((FReader.NodeType == XmlNodeType.Element) && (FReader.Name.ToUpper() == "metaFields".ToUpper()))
                    {
                        createTable();
                    }
                    if ((FReader.NodeType == XmlNodeType.Element) && (FReader.Name.ToUpper() == "rows".ToUpper()))
                    {
                        // An empty rows element has no end tag, so fillData would otherwise read
                        // on past it.
                        if (!FReader.IsEmptyElement)
                            fillData();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // Work done before the failure stays in the DataSet.
                System.Console.Out.WriteLine(e.Message);
                return false;
            }
        }

        public bool GenTableByte(byte[] data)
        {
            string dataStr = Decompress(data);
            return createTable(dataStr);
        }

        public bool GenTable(string aXML)
        {
            return createTable(aXML);
        }
        /// <summary>
        /// Copies the decompressed stream in 4096-byte chunks until Read returns 0, then decodes
        /// the bytes as UTF-8.
        /// </summary>
        private static string Decompress(byte[] data)
        {
            var dataStream = new MemoryStream(data);
            // With leaveOpen true, closing the GZip stream leaves dataStream open, so it is
            // disposed separately.
            var stream = new GZipStream(dataStream, CompressionMode.Decompress, true);
            var returnStream = new MemoryStream();
            byte[] buffer = new byte[4096];
            int bytesRead = stream.Read(buffer, 0, buffer.Length);
            while (bytesRead > 0)
            {
                returnStream.Write(buffer, 0, bytesRead);
                bytesRead = stream.Read(buffer, 0, buffer.Length);
            }
            stream.Close();
            dataStream.Dispose();
            return Encoding.UTF8.GetString(returnStream.ToArray());
        }
    }
}
