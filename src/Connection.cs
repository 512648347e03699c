/*
 * Process-wide connection settings held as strings with built-in defaults. Any code can read or
 * replace them, and a change is seen everywhere afterwards.
 */
namespace OptionChart
{
    static class Connection
    {
        private static string _ip = "10.72.6.137";
        private static string _server = "KMServiceA2SCBB";
        /// <summary>
        /// The port is kept as text, not as a number.
        /// </summary>
        private static string _port = "9080";
        private static string _xtid = "1";
        public static string IP
        {
            get { return _ip; }
            set { _ip = value; }
        }
        public static string Server
        {
            get { return _server; }
            set { _server = value; }
        }
        public static string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        public static string Xtid
        {
            get { return _xtid; }
            set { _xtid = value; }
        }
    }
}
