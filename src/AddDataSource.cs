/*
 * Plain holders for chart settings. SeriesInfo names a series, its X and Y axes and its data
 * source as strings. DataSource groups an ID, a name and a list of Fields, with a select-all
 * switch and a lookup of a field by its ID.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

namespace OptionChart
{
    public class SeriesInfo
    {
        private string _name;
        private string _AxisX;
        private string _AxisY;
        private string _DataSource;
        public string Name
        {
            get { return _name; }
            set { _name=value; }
        }
        public string AxisX
        {
            get { return _AxisX; }
            set { _AxisX=value; }
        }
        public string AxisY
        {
            get { return _AxisY; }
            set { _AxisY=value; }
        }
        public string DataSource
        {
            get { return _DataSource; }
            set { _DataSource=value; }
        }
    }
    public class DataSource
    {
        private string _id;
        private string _name;
        private List<Fields> _field;
        private bool _allselect;
        public DataSource()
        {
            _allselect = false;
        }
        public string ID
        {
            get { return _id; }
            set { _id=value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name=value; }
        }
        public List<Fields> Field
        {
            get { return _field; }
            set { _field=value; }
        }
        /// <summary>
        /// Setting true marks every field in Field as selected, so Field must be assigned first.
        /// Setting false only clears the flag and leaves each field's Select as it was.
        /// </summary>
        public bool Allselect
        {
            get { return _allselect; }
            set
            {
                if (value)
                {
                    foreach (Fields field in _field)
                    {
                        field.Select = true;
                    }
                }
                    _allselect = value;
            }
        }
        /// <summary>
        /// Scans the whole list without stopping early, so with duplicate IDs the last match is
        /// returned. Returns null when no field has the ID.
        /// </summary>
        public Fields FindField(string f_id)
        {
             Fields field=null;
          foreach (Fields f in _field)
            {
                if (f.ID == f_id)
                {
                    field = f;
                }
            }
            return field;
        }

    }
    
}
