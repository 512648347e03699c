/*
 * Holds a serialized argument string and a serialized values string, both set by the constructor
 * and replaceable through their properties.
 */
namespace OptionChart
{
    public class SeriesXY_Value
    {
        private string _ArgumentSerializable;
        private string _ValuesSerializable;

        public string ArgumentSerializable
        {
            get { return _ArgumentSerializable; }
            set { _ArgumentSerializable = value; }
        }

        public string ValuesSerializable
        {
            get { return _ValuesSerializable; }
            set { _ValuesSerializable = value; }
        }

        /// <summary>
        /// The strings are stored as given, with no parsing or checks.
        /// </summary>
        public SeriesXY_Value(string ArgumentSerializable, string ValuesSerializable)
        {
            this._ArgumentSerializable = ArgumentSerializable;
            this._ValuesSerializable = ValuesSerializable;
        }
    }
}
