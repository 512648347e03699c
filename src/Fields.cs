/*
 * Holds one field's settings as plain get/set properties over private backing fields, with no
 * validation or change notification.
 */
namespace OptionChart
{
  public  class Fields
    {
        private string _id;
        private string _name;
        private string _sjlx;
        private bool _select;
        private bool _sfhz;
        private System.Drawing.Color _qxys;
        /// <summary>
        /// Both flags start false. ID, Name and SJLX stay null, and QXYS stays the default Color
        /// (Color.Empty), until a caller assigns them.
        /// </summary>
        public Fields()
        {
            _select = false;
            _sfhz = false;
        }
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string SJLX
        {
            get { return _sjlx; }
            set { _sjlx = value; }
        }
        public bool Select
        {
            get { return _select; }
            set { _select = value; }
        }
        public bool SFHZ
        {
            get { return _sfhz; }
            set { _sfhz = value; }
        }
        public System.Drawing.Color QXYS
        {
            get { return _qxys; }
            set { _qxys = value; }
        }
    }
}
