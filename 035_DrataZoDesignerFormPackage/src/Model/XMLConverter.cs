/*
 * Converts property values to and from the text stored in form XML, using each type's
 * TypeConverter with a few special cases. Enums are written as numbers, and colours as an integer
 * with red in the low byte and "-1" for an empty colour. Booleans are read from lists of accepted
 * words. FromXml reverses the colour encoding and hands other text, including enum numbers, to the
 * type's converter.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;

namespace DrataZo.Designer.FormPackage.Model
{
    internal static class XMLConverter
    {
        private const int mask = 0xFFFFFF;

        /// <summary>
        /// 将属性转成XML字符串内容
        /// </summary>
        public static string ToXml(object value)
        {
            string res = string.Empty;
            if (value != null)
            {
                try
                {
                    TypeConverter conv = TypeDescriptor.GetConverter(value.GetType());
                    if (conv is EnumConverter)
                    {
                        // For an int-based enum the hash code is its numeric value, so a member
                        // with value 3 is written as "3".
                        res = value.GetHashCode().ToString();
                    }
                    else if (conv is ColorConverter)
                    {
                        Color color = (Color)value;
                        if (color == Color.Empty)
                        {
                            res = "-1";
                        }
                        else
                        {
                            // Example: Color.Red has ARGB 0xFFFF0000, so this writes 255
                            // (0x0000FF).
                            res = Argb2Rgb(color.ToArgb()).ToString();
                        }
                    }
                    else
                    {
                        res = conv.ConvertToString(value);
                    }

                }
                catch (Exception)
                {
                    throw;
                }
            }
            return res;
        }

        /// <summary>
        /// Drops the alpha byte and swaps red and blue, so 0x00RRGGBB becomes 0x00BBGGRR.
        /// </summary>
        public static int Argb2Rgb(int Argb)
        {
            Argb = Argb & 0xFFFFFF;
            byte B = (byte)(Argb);
            byte G = (byte)(Argb >> 8);
            byte R = (byte)(Argb >> 16);
            return R | G << 8 | B << 16;
        }

        /// <summary>
        /// 从一个XML串值转换成给定类型的值
        /// </summary>
        public static T FromXml<T>(string value)
        {
            return (T)FromXml(value, typeof(T));
        }

        /// <summary>
        /// 从一个XML串转换给定类型的值
        /// </summary>
        public static object FromXml(string value, Type t)
        {
            // Null or empty text returns null. Through FromXml<T> with a value type T, the
            // unboxing cast then throws.
            if (value == null || value == string.Empty)
            {
                return null;
            }
            TypeConverter conv = TypeDescriptor.GetConverter(t);
            if (conv is BooleanConverter)
            {
                return HandleBooleanValues(conv, value, true);
            }
            else if (conv is ColorConverter)
            {
                return HandleColorValues(value);
            }
            return conv.ConvertFromString(value);
        }

        private static object HandleColorValues(string rgb)
        {
            if (rgb == "-1" || string.IsNullOrEmpty(rgb))
                return Color.Empty;
            else
            {
                int rgb_ = Convert.ToInt32(rgb);
                // Reverses Argb2Rgb and forces alpha to 0xFF. Example: "255" becomes 0xFFFF0000,
                // which is opaque red.
                int ARGB = (int)(0xFF000000 | (rgb_ & 0x0000FF) << 16 | rgb_ & 0x00FF00 | (rgb_ & 0xFF0000) >> 16);
                Color color = new Color();
                color = Color.FromArgb(ARGB);
                return color;
            }
        }

        private static object HandleBooleanValues(TypeConverter converter, string value, bool positive)
        {
            string[] positiveValues = { "true", "yes", "y", "on", "1" };
            string[] negativeValues = { "false", "no", "n", "off", "0" };
            if (!string.IsNullOrEmpty(value))
            {
                // With positive true, as FromXml passes, only the five listed words count as true,
                // matched case-insensitively; any other text such as "maybe" reads as false. With
                // positive false, anything outside the negative list reads as true.
                if (positive)
                    return positiveValues.Contains(value.ToLower());
                else
                    return !negativeValues.Contains(value.ToLower());
            }
            else
            {
                return false;
            }
        }
    }
}
