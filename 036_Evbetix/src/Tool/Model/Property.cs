/*
 * Holds one setting read from a Property element: name, value, description and a configurable
 * flag, all set once by the constructor. ValidValues maps each allowed value to its display text
 * as ValidValue elements are parsed.
 */
using System.Collections.Generic;

namespace Tool.Model
{
    public class Property
    {
        private string name;
        private string value;
        private string description;
        private bool configurable;
        private Dictionary<string, string> validValues = new Dictionary<string, string>();

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string Value
        {
            get
            {
                return value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
        }

        public bool Configurable
        {
            get
            {
                return configurable;
            }
        }

        public Dictionary<string, string> ValidValues
        {
            get
            {
                return validValues;
            }

            // The setter replaces the whole map; the parsers instead add to the map created with
            // the instance.
            set
            {
                validValues = value;
            }
        }

        public Property(string name, string value, string description, bool configurable)
        {
            this.name = name;
            this.value = value;
            this.description = description;
            this.configurable = configurable;
        }

    }
}
