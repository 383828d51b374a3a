/*
 * Checks string input against Length before the usual string conversion and throws
 * ArgumentException when it is too long. Length is int.MaxValue unless a subclass sets or
 * overrides it, so the base class accepts any length. A value that is not a string goes to
 * StringConverter unchecked.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// String converter that rejects text longer than Length, which subclasses set.
    /// </summary>
    public class StringLengthConverter : StringConverter
    {
        private int m_length = int.MaxValue;

        protected virtual int Length
        {
            get { return m_length; }
            set { m_length = value; }
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            // Exactly Length characters pass; with Length 10, an 11-character text throws.
            if (text != null && text.Length > Length)
            {
                throw new ArgumentException(string.Format("The text is longer than {0} characters.", Length));
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
