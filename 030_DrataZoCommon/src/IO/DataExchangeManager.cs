/*
 * Converts objects to and from XML files, XML strings and binary files through one lazily created
 * shared instance. Each method builds its serializer and its stream or reader for that call only.
 * The stream is always closed in a finally block, and any exception is rethrown with its original
 * stack. No method depends on state left by another, so they can be called in any order.
 */
namespace DrataZo.Common.IO
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Xml.Serialization;

    public class DataExchangeManager
    {
        private static DataExchangeManager m_Instance;

        private DataExchangeManager()
        {
        }

        /// <summary>
        /// The instance is created on the first read, and every later read returns that same
        /// object.
        /// </summary>
        public static DataExchangeManager Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new DataExchangeManager();
                }

                return m_Instance;
            }
        }

        public void SaveToXml(object serTarget, string xmlFilePath)
        {
            // The serializer is built from the runtime type of serTarget, so a null target throws
            // before the file is touched.
            XmlSerializer xmlSer = new XmlSerializer(serTarget.GetType());
            // StreamWriter on a path creates the file or overwrites an existing one.
            TextWriter writer = new StreamWriter(xmlFilePath);
            try
            {
                xmlSer.Serialize(writer, serTarget);
            }
            catch (Exception exp)
            {
                exp.ToString();
                throw;
            }
            finally
            {
                writer.Close();
            }
        }

        /// <summary>
        /// The file must already exist because it is opened with FileMode.Open, and serType must
        /// match the root element that was written.
        /// </summary>
        public object LoadFromXml(Type serType, string filePath)
        {
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            XmlSerializer xmlSer = new XmlSerializer(serType);
            object returnObj;
            try
            {
                returnObj = xmlSer.Deserialize(fs);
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
            return returnObj;
        }

        public void SaveToBin(object serTarget, string xmlFilePath)
        {
            BinaryFormatter binFormatter = new BinaryFormatter();
            // FileMode.Create replaces any existing file. FileShare.None keeps other openers out
            // until the stream is closed.
            Stream binStream = new FileStream(xmlFilePath, FileMode.Create, FileAccess.Write, FileShare.None);
            try
            {
                binFormatter.Serialize(binStream, serTarget);
            }
            catch (Exception exp)
            {
                exp.ToString();
                throw;
            }
            finally
            {
                binStream.Close();
            }
        }

        public object LoadFromBin(Type serType, string filePath)
        {
            BinaryFormatter binFormatter = new BinaryFormatter();
            // FileShare.None also applies while reading, so loading fails if another handle holds
            // the file open.
            Stream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None);
            object returnObj;
            try
            {
                returnObj = binFormatter.Deserialize(fs);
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
            return returnObj;
        }

        /// <summary>
        /// Parses XML text that is already in memory, with no file access.
        /// </summary>
        public object LoadFromXmlString(Type serType, string fileString)
        {
            StringReader reader = new StringReader(fileString);
            XmlSerializer xmlSer = new XmlSerializer(serType);
            object returnObj;
            try
            {
                returnObj = xmlSer.Deserialize(reader);
            }
            catch (Exception exp)
            {
                exp.ToString();
                throw;
            }
            finally
            {
                reader.Close();
            }
            return returnObj;
        }

        public string SaveToXmlString(object serTarget)
        {
            string xmlString = "";
            XmlSerializer xmlSer = new XmlSerializer(serTarget.GetType());
            StringWriter writer = new StringWriter();
            try
            {
                xmlSer.Serialize(writer, serTarget);
                // The text is read only after Serialize has finished writing. Because StringWriter
                // reports UTF-16, the XML declaration states utf-16.
                xmlString = writer.ToString();
            }
            catch (Exception exp)
            {
                exp.ToString();
                throw;
            }
            finally
            {
                writer.Close();
            }
            return xmlString;
        }
    }
}
