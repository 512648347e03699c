// Stand-in for the host's DataComponent: a data-source manager over a DataSet of source tables
// named by data-source ID. A query copies the matching rows into its own table of that name
// and tells its listeners.
using System;
using System.Data;

namespace DataComponent
{
    public delegate void QueryDataDelegate(object sender, QueryDataEventArgs e);

    public class QueryDataEventArgs : EventArgs
    {
        public string DataSourceName { get; set; }
        public string WhereCondition { get; set; }
    }

    public class DataSourceManagerImpl
    {
        private readonly DataSet sources;
        private readonly DataSet results = new DataSet();

        public event QueryDataDelegate QueryDataEvent;

        public DataSourceManagerImpl(DataSet sources)
        {
            this.sources = sources;
        }

        /// <summary>Copies the rows of source <paramref name="dataSourceName"/> that match the condition.</summary>
        public void Query(string dataSourceName, string whereCondition)
        {
            DataTable source = sources.Tables[dataSourceName];
            DataTable table = results.Tables[dataSourceName];
            if (table == null)
            {
                table = source.Clone();
                results.Tables.Add(table);
            }
            table.Clear();
            foreach (DataRow row in source.Select(whereCondition))
            {
                table.ImportRow(row);
            }
            if (QueryDataEvent != null)
            {
                QueryDataEvent(this, new QueryDataEventArgs { DataSourceName = dataSourceName, WhereCondition = whereCondition });
            }
        }

        public DataTable GetTableData(string id)
        {
            return results.Tables[id];
        }

        public DataSet GetDataSet()
        {
            return results;
        }
    }
}
