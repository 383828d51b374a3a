/*
 * Describes one report parameter: its name, prompt, input and value types, whether the user may
 * edit its value, and its default values as description/value pairs. The constructor reads each
 * default from a ParameterValues set, taking a discrete value or a range's start. It formats date
 * and time values as fixed-pattern text and fills a missing description with the value text. Name
 * and prompt are the only fields not marked NonSerialized.
 */
using System;
using System.Collections.Generic;

using CrystalDecisions.Shared;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    [Serializable]
    public class ReportParameter
    {
        public enum RPInputType
        {
            DiscreteValue,
            RangeValue,
            DiscreteAndRangeValue,
        }

        /// <summary>
        /// The explicit numbers fix each member's integer value. The three date and time members
        /// control how default values are formatted in the constructor.
        /// </summary>
        public enum RPValueType
        {
            NumberParameter = 0,
            CurrencyParameter = 1,
            BooleanParameter = 2,
            DateParameter = 3,
            StringParameter = 4,
            DateTimeParameter = 5,
            TimeParameter = 6,
        }

        public class DescriptionValuePair
        {
            public string Description { get; set; }

            public object Value { get; set; }
        }

        private string _name;
        private string _prompt_text;
        /// <summary>
        /// Serializers that honour NonSerialized skip these fields, so a restored object has both
        /// enums at their 0 members, false, and a null DefaultValues list.
        /// </summary>
        [NonSerialized]
        private RPInputType _input_type;
        [NonSerialized]
        private RPValueType _value_type;
        [NonSerialized]
        private Boolean _allowUserEditingValue;

        [NonSerialized]
        private List<DescriptionValuePair> _default_Values = new List<DescriptionValuePair>();

		public ReportParameter(string Name, string PromptText, RPInputType inputType, RPValueType valueType, Boolean allowUserEditingValue, ParameterValues defaultValues)
        {
            _name           = Name;
            _prompt_text    = PromptText;
			_input_type     = inputType;
			_value_type     = valueType;
			_allowUserEditingValue = allowUserEditingValue;

            // A null defaultValues throws when enumerated. An entry that is neither discrete nor
            // range gives a pair with a null value and an empty description.
            foreach (object item in defaultValues)
            {
                DescriptionValuePair pair = new DescriptionValuePair();
                object val = null;

                // For the date and time value types, the code below casts to DateTime, so a value
                // of another type throws InvalidCastException. The / in the patterns is replaced
                // by the current culture's date separator.
                if (item is ParameterDiscreteValue)
                {
                    val = (item as ParameterDiscreteValue).Value;
                    pair.Description = (item as ParameterDiscreteValue).Description;
                }
                else if (item is ParameterRangeValue)
                {
                    // Only the start of a range default is kept; its end value is not read.
                    val = (item as ParameterRangeValue).StartValue;
                    pair.Description = (item as ParameterRangeValue).Description;
                }

                // Dates use 24-hour HH, so 13:05 and 01:05 give different text.
                if (val == null)
                    pair.Value = val;
                else if (valueType == RPValueType.DateParameter)
                    pair.Value = ((DateTime)val).ToString("MM/dd/yyyy");
                else if (valueType == RPValueType.DateTimeParameter)
                    pair.Value = ((DateTime)val).ToString("MM/dd/yyyy HH:mm:ss");
                else if (valueType == RPValueType.TimeParameter)
                    pair.Value = ((DateTime)val).ToString("HH:mm:ss");
                else
                    pair.Value = val;

                // With no description the value text is used; a null value gives empty text.
                if (string.IsNullOrEmpty(pair.Description))
                    pair.Description = Convert.ToString(pair.Value);

                // Pairs keep the order of defaultValues.
                _default_Values.Add(pair);
            }
        }

		// Readonly fields
        public string Name
        {
            get { return _name; }
        }

        public string PromptText
        {
            get { return _prompt_text; }
        }

		public RPInputType InputType
        {
            get { return _input_type; }
        }

        public RPValueType ValueType
        {
            get { return _value_type; }
        }

        public Boolean AllowUserEditingValue
        {
            get { return _allowUserEditingValue; }
        }

        /// <summary>
        /// Returns the live list, so changes made by callers affect this parameter.
        /// </summary>
        public List<DescriptionValuePair> DefaultValues
        {
            get { return _default_Values; }
        }
    }
}
