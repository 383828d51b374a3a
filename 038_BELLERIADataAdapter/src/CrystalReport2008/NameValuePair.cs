/*
 * Immutable pair of a name and a value, both set once by the constructor and read back through
 * read-only properties.
 */
namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    public class NameValuePair
    {
        private string _name;
        private string _value;

        public NameValuePair(string name, string value)
        {
            _name = name;
            _value = value;
        }

        public string Name
        {
            get { return _name; }
        }

        public string Value
        {
            get { return _value; }
        }
    }
}
