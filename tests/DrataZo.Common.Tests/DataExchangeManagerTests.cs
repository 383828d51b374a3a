/*
 * Round-trips a small settings object through the shared data exchange manager as XML files,
 * binary files and XML strings, and checks how saving and loading fail. FormSettings carries
 * [Serializable] for the binary path. UnmarkedSettings has no such attribute, so saving it as
 * binary is expected to throw SerializationException. Temporary files are deleted in finally
 * blocks whether or not an assert fails.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using DrataZo.Common.IO;
using Xunit;

namespace DrataZo.Common.Tests
{
    [Serializable]
    public class FormSettings
    {
        /// <summary>
        /// Public fields are enough here: both the XML serializer and the binary formatter handle
        /// them without properties.
        /// </summary>
        public string FormType;
        public int Width;
        public string[] Columns;
    }

    public class UnmarkedSettings
    {
        public string FormType;
    }

    public class DataExchangeManagerTests
    {
        /// <summary>
        /// One shared instance that is saved in every form and compared with each copy loaded back.
        /// </summary>
        static readonly FormSettings Settings = new FormSettings { FormType = "139", Width = 640, Columns = new[] { "ItemCode", "Quantity" } };

        static void AssertSame(object loaded)
        {
            FormSettings copy = Assert.IsType<FormSettings>(loaded);
            Assert.Equal(Settings.FormType, copy.FormType);
            Assert.Equal(Settings.Width, copy.Width);
            // Assert.Equal compares the two arrays element by element, so order and count must
            // survive the round trip.
            Assert.Equal(Settings.Columns, copy.Columns);
        }

        [Fact]
        public void XmlAndBinary_RoundTripThroughFilesAndStrings()
        {
            DataExchangeManager manager = DataExchangeManager.Instance;
            string xmlFile = Path.GetTempFileName(), binFile = Path.GetTempFileName();
            try
            {
                manager.SaveToXml(Settings, xmlFile);
                AssertSame(manager.LoadFromXml(typeof(FormSettings), xmlFile));

                manager.SaveToBin(Settings, binFile);
                AssertSame(manager.LoadFromBin(typeof(FormSettings), binFile));

                string xml = manager.SaveToXmlString(Settings);
                // Each field becomes an element named after it, so FormType is written as
                // <FormType>139</FormType>.
                Assert.Contains("<FormType>139</FormType>", xml);
                AssertSame(manager.LoadFromXmlString(typeof(FormSettings), xml));

                // Width is an int, so the text "wide" cannot be read into it and the load is
                // expected to throw InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => manager.LoadFromXmlString(typeof(FormSettings), "<FormSettings><Width>wide</Width></FormSettings>"));
            }
            finally
            {
                File.Delete(xmlFile);
                File.Delete(binFile);
            }
        }

        [Fact]
        public void SavingAnObjectThatCannotBeSerializedFails()
        {
            DataExchangeManager manager = DataExchangeManager.Instance;
            string file = Path.GetTempFileName();
            try
            {
                Assert.Throws<SerializationException>(() => manager.SaveToBin(new UnmarkedSettings { FormType = "139" }, file));
                // An ArrayList whose element type is not declared to the XML serializer is
                // expected to fail with InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => manager.SaveToXml(new ArrayList { Settings }, file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
