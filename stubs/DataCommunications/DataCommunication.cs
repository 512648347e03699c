// Stand-in for DataCommunications, the client of the data service: the service's store of
// data-object models is a folder of <id>.xml files. It calls no network address.
using System;
using System.IO;

namespace DataCommunications
{
    public class DataCommunication
    {
        private static DataCommunication instance;

        /// <summary>The folder that holds the models; by default "models" beside the executable.</summary>
        public string ModelFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "models");

        public static DataCommunication GetInstance()
        {
            if (instance == null) instance = new DataCommunication();
            return instance;
        }

        /// <summary>Returns the model text of data object <paramref name="id"/>.</summary>
        public string GetDataObjectModel(string ip, string server, string port, string xtid, string id)
        {
            return File.ReadAllText(Path.Combine(ModelFolder, id + ".xml"));
        }
    }
}
