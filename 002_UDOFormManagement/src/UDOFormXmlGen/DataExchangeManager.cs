using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;


namespace UDOFormXmlGen
{
    #region Extension Point
    /// <summary>
    /// The extension manager for the serialize and deserialize of .Net class
    /// </summary>
    internal class DataExchangeManager
    {
        #region Code Member

        /// <summary>
        /// Inner instance for the singleton
        /// </summary>
        static DataExchangeManager m_Instance;

        /// <summary>
        /// Forbid the construct outer the class
        /// </summary>
        private DataExchangeManager()
        { }

        /// <summary>
        /// The static method to get the inner singleton instance
        /// </summary>
        /// <returns></returns>
        internal static DataExchangeManager GetInstance()
        {
            // Lazy creation without a lock; callers are expected on the single UI thread of the
            // add-in.
            if (m_Instance == null)
            {
                m_Instance = new DataExchangeManager();
            }
            return m_Instance;
        }

        /// <summary>
        /// Convert the .Net class into xml
        /// </summary>
        /// <param name="serTarget"></param>
        /// <param name="xmlFilePath"></param>
        internal void SaveToXml(object serTarget, string xmlFilePath)
        {
            // The serializer is built from the runtime type, so derived types serialize with their
            // own members.
            XmlSerializer ser = new XmlSerializer(serTarget.GetType());
            // The file is created or overwritten before serialization starts, so a failed
            // serialization leaves a truncated file behind.
            TextWriter writer = new StreamWriter(xmlFilePath);
            try
            {
                ser.Serialize(writer, serTarget);
            }
            catch (Exception exp)
            {
                // Serialization errors are swallowed here; callers cannot tell success from
                // failure.
                exp.ToString();
                //Do nothing.
            }
            finally
            {
                writer.Close();
            }
        }

        /// <summary>
        /// Deserialize the data from the xml file and return a .Net object
        /// </summary>
        /// <param name="serType"></param>
        /// <param name="filePath"></param>
        /// <returns>top </returns>
        internal object LoadFromXml(Type serType, string filePath)
        {
            object resultObj;
            // Opens the file before the try, so a missing file throws FileNotFoundException
            // straight to the caller.
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            XmlSerializer ser = new XmlSerializer(serType);

            try
            {
                resultObj = ser.Deserialize(fs);
            }
            catch (Exception exp)
            {
                exp.ToString();
                // Deserialization errors are rethrown with their original stack after the stream
                // is closed in finally.
                throw;
            }
            finally
            {
                fs.Close();
            }

            return resultObj;

            
        }

        /// <summary>
        /// Deserialize the xmldata from the xml file and return a .Net object
        /// </summary>
        /// <param name="serType"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        internal object LoadFormString(Type serType, string fileString)
        {
            object resultObj;

            // Parses an XML string held in memory rather than a file; a malformed string surfaces
            // as an InvalidOperationException from XmlSerializer.
            StringReader fs = new StringReader(fileString);
            XmlSerializer ser = new XmlSerializer(serType);

            try
            {
                resultObj = ser.Deserialize(fs);
            }
            catch (Exception exp)
            {
                exp.ToString();
                throw;
            }
            finally
            {
                fs.Close();
            }
            return resultObj;
        }

        /// <summary>
        /// Convert the .Net object into xml string
        /// </summary>
        /// <param name="serTarget"></param>
        /// <returns></returns>
        internal string SaveToString(object serTarget)
        {
            // Stays empty when serialization fails, so an empty return means the object could not
            // be serialized.
            string returnStr = "";
            XmlSerializer ser = new XmlSerializer(serTarget.GetType());
            StringWriter writer = new StringWriter();
            try
            {
                ser.Serialize(writer, serTarget);
                returnStr = writer.ToString();
            }
            catch (Exception exp)
            {
                exp.ToString();
            }
            finally
            {
                writer.Close();
            }
            
            return returnStr;
        }
        #endregion
    }
    #endregion
}
