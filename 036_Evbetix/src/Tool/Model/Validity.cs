/*
 * Holds the from and to version strings of one Version element; either is null when its attribute
 * is missing, and neither is parsed or compared.
 */
namespace Tool.Model
{
    public class Validity
    {
        private string fromVersion;
        private string toVersion;

        public string FromVersion
        {
            get
            {
                return fromVersion;
            }
        }

        public string ToVersion
        {
            get
            {
                return toVersion;
            }
        }

        public Validity(string fromVersion, string toVersion)
        {
            this.fromVersion = fromVersion;
            this.toVersion = toVersion;
        }
    }
}
