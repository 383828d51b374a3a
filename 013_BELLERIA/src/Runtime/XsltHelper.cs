/*
 * Wraps XslCompiledTransform in a fluent builder: a BuildHelper overload fixes the stylesheet
 * source, one SetInput call and one output call choose where the XML comes from and goes to,
 * DoTransform compiles the stylesheet and runs it, and GetOutput hands back a result stream. Each
 * setter returns the same helper so calls chain. The helper keeps the source, input and output
 * objects and disposes the stream and reader objects among them.
 */
using System;
using System.Runtime.Remoting;
using System.IO;
using System.Xml.Xsl;
using System.Xml;
using System.Xml.XPath;

namespace BELLERIA.Runtime
{
    public class XsltHelper : IDisposable
    {
        #region Fields and Constructor

        private XslSourceType m_xslSourceType = XslSourceType.XmlReader;
        /// <summary>
        /// Passed to Load when the stylesheet is compiled, so a SetSettings call after the first
        /// DoTransform has no effect.
        /// </summary>
        private XsltSettings m_settings = XsltSettings.Default;
        /// <summary>
        /// Both kinds start as NotSet, the zero value of their enums, and each can be assigned
        /// once; a second set call throws.
        /// </summary>
        private InputType m_inputType;
        private OutputType m_outputType;

        private Object m_input;
        /// <summary>
        /// Holds the file name for File output, or the Stream that DoTransform creates for
        /// FileStream and MemoryStream output; null before that.
        /// </summary>
        private Object m_output;
        private Object m_xslSource;

        /// <summary>
        /// Built on the first DoTransform and reused by later calls on the same helper.
        /// </summary>
        private XslCompiledTransform m_transformer;

        /// <summary>
        /// Handed to the XslCompiledTransform constructor, so it only counts if set before the
        /// first DoTransform.
        /// </summary>
        private bool m_bEnableDebug = false; //Default = false
        /// <summary>
        /// Private, so instances come only from the BuildHelper overloads, which always supply a
        /// stylesheet source.
        /// </summary>
        private XsltHelper() { }

        public XsltHelper EnableDebug(bool bEnable)
        {
            this.m_bEnableDebug = bEnable;
            return this;
        }
        public XsltHelper SetSettings(XsltSettings settings)
        {
            this.m_settings = settings;
            return this;
        }
        #endregion

        #region Set Input/Output Part

        /// <summary>
        /// The helper takes charge of this stream: DisposeInput and Dispose dispose it.
        /// </summary>
        public XsltHelper SetInput(Stream inputXmlStream)
        {
            if (m_inputType != InputType.NotSet)
            {
                throw new Exception("Already set input to this transformer");
            }
            m_inputType = InputType.XmlStream;
            m_input = inputXmlStream;
            return this;
        }
        public XsltHelper SetInput(IXPathNavigable xpathNavi)
        {
            if (m_inputType != InputType.NotSet)
            {
                throw new Exception("Already set input to this transformer");
            }
            m_inputType = InputType.IXPathNavigable;
            m_input = xpathNavi;
            return this;
        }
        public XsltHelper SetInput(TextReader inputTextReader)
        {
            if (m_inputType != InputType.NotSet)
            {
                throw new Exception("Already set input to this transformer");
            }
            m_inputType = InputType.TextReader;
            m_input = inputTextReader;
            return this;
        }
        /// <summary>
        /// The file is opened by XmlReader.Create inside DoTransform, so a bad path fails only at
        /// transform time.
        /// </summary>
        public XsltHelper SetInput(string inputXmlFileName)
        {
            if (m_inputType != InputType.NotSet)
            {
                throw new Exception("Already set input to this transformer");
            }
            m_inputType = InputType.File;
            m_input = inputXmlFileName;
            return this;
        }

        /// <summary>
        /// Only records the kind; DoTransform creates the stream. true gives a temporary file
        /// deleted when its stream closes, false a MemoryStream.
        /// </summary>
        public XsltHelper SetOutputToStream(bool bUseFile)
        {
            if (m_outputType != OutputType.NotSet)
            {
                throw new Exception("Already set output to this transformer");
            }
            //
            if (bUseFile == true)
            {
                m_outputType = OutputType.FileStream;
            }
            else
            {
                m_outputType = OutputType.MemoryStream;
            }
            return this;
        }

        /// <summary>
        /// The file is created by XmlWriter.Create during DoTransform; GetOutput rejects this
        /// output kind.
        /// </summary>
        public XsltHelper SetOutputFile(string fileName)
        {
            if (m_outputType != OutputType.NotSet)
            {
                throw new Exception("Already set output to this transformer");
            }
            this.m_outputType = OutputType.File;
            this.m_output = fileName;
            return this;
        }

        #endregion

        #region Exec Transform
        public XsltHelper DoTransform()
        {
            return DoTransform(null);
        }
        /// <summary>
        /// args may be null, as the parameterless overload passes, meaning no parameters or
        /// extension objects.
        /// </summary>
        public XsltHelper DoTransform(XsltArgumentList args)
        {
            if (m_inputType == InputType.NotSet || m_outputType == OutputType.NotSet)
            {
                throw new Exception("The input type or output Type is not set yet");
            }
            // Compile only once; later calls reuse m_transformer, so the stylesheet source is read
            // a single time and the debug flag and settings are fixed from then on.
            if (m_transformer == null)
            {
                //load transformer
                m_transformer = new XslCompiledTransform(this.m_bEnableDebug);
                XmlReader xslReader = null;
                // Stream and TextReader sources are wrapped in an XmlReader so one Load overload
                // serves the first three kinds; an IXPathNavigable source leaves xslReader null
                // and takes the other overload.
                if (m_xslSourceType == XslSourceType.XmlReader)
                {
                    xslReader = (XmlReader)this.m_xslSource;
                }
                else if (m_xslSourceType == XslSourceType.Stream)
                {
                    xslReader = XmlReader.Create((Stream)m_xslSource);
                }
                else if (m_xslSourceType == XslSourceType.TextReader)
                {
                    xslReader = XmlReader.Create((TextReader)m_xslSource);
                }
                if (xslReader != null)
                {
                    m_transformer.Load(xslReader, m_settings, null); // do not resolve includes
                }
                else if (m_xslSourceType == XslSourceType.IXPathNavigable)
                {
                    m_transformer.Load((IXPathNavigable)m_xslSource, m_settings, null);
                }
                else
                {
                    //UnExpected
                    throw new NotImplementedException();
                }
            }
            //specify input and output type
            XmlReader xmlReader = null;
            XmlWriter xmlWriter = null;
            // File names, streams and text readers are wrapped in an XmlReader; an IXPathNavigable
            // input goes straight to Transform, so xmlReader stays null for it.
            switch (m_inputType)
            {
                case InputType.File:
                    xmlReader = XmlReader.Create((string)this.m_input); //remove setting
                    break;
                case InputType.XmlStream:
                    xmlReader = XmlReader.Create((Stream)this.m_input); //remove setting
                    break;
                case InputType.TextReader:
                    xmlReader = XmlReader.Create((TextReader)this.m_input); //remove setting
                    break;
                case InputType.IXPathNavigable:
                    xmlReader = null;
                    break;
                default: throw new NotImplementedException();
            }
            // The writer uses the compiled stylesheet's OutputSettings, so its xsl:output choices
            // such as encoding and indentation apply.
            switch (m_outputType)
            {
                case OutputType.File:
                    xmlWriter = XmlWriter.Create((string)this.m_output, m_transformer.OutputSettings);                    
                    break;
                case OutputType.FileStream:
                    // GetTempFileName creates an empty uniquely named file; File.Create reopens it
                    // with a 32767-byte buffer and DeleteOnClose, so the file is removed once the
                    // stream is disposed.
                    this.m_output = File.Create(Path.GetTempFileName(), 32767, FileOptions.DeleteOnClose);
                    xmlWriter = XmlWriter.Create((Stream)this.m_output, m_transformer.OutputSettings);
                    break;
                case OutputType.MemoryStream:
                    this.m_output = new MemoryStream();
                    xmlWriter = XmlWriter.Create((Stream)this.m_output, m_transformer.OutputSettings);
                    break;
                default:
                    throw new NotImplementedException();
            }

            //Start Transformation
            try
            {
                if (xmlReader != null)
                {
                    m_transformer.Transform(xmlReader, args, xmlWriter);
                }
                else if (m_inputType == InputType.IXPathNavigable)
                {
                    m_transformer.Transform((IXPathNavigable)m_input, args, xmlWriter);
                }
                else
                {
                    throw new NotImplementedException();
                }
            }
            finally
            {
                // Closing the writer flushes the result; the reader was created here, while a
                // caller's stream or TextReader is released by DisposeInput or Dispose.
                if (xmlReader != null) xmlReader.Close();
                xmlWriter.Close();
            }

            return this;
        }
        #endregion

        #region Get Output
        /// <summary>
        /// Works only for FileStream and MemoryStream output and throws otherwise; before
        /// DoTransform the stream is null, and it is not rewound, so a reader may need to seek to
        /// 0.
        /// </summary>
        public XsltHelper GetOutput(bool bForget, out System.IO.Stream outputStream)
        {            
            if (m_outputType == OutputType.FileStream || m_outputType == OutputType.MemoryStream)
            {
                Stream tmp = (Stream)this.m_output;
                // Forgetting hands ownership to the caller: with m_output cleared, DisposeOutput
                // and Dispose no longer dispose the stream, and a temporary file lives until the
                // caller closes it.
                if(bForget == true){
                    m_output = null;
                }
                outputStream = tmp;
            }
            else
            {
                throw new Exception("The transformer's output is not a stream");
            }
            return this;
        }

        #endregion        
        #region Dispose Pattern Part
        /// <summary>
        /// Disposes Stream and TextReader inputs and only drops a file name or IXPathNavigable;
        /// m_inputType is kept, so SetInput still throws afterwards.
        /// </summary>
        public void DisposeInput()
        {
            if (m_input != null)
            {
                if (m_input is Stream)
                    ((Stream)m_input).Dispose();
                else if (m_input is TextReader)
                    ((TextReader)m_input).Dispose();

                m_input = null;
            }
        }
        /// <summary>
        /// For File output m_output is just the file name and is only cleared; a temporary
        /// FileStream deletes its file when disposed here.
        /// </summary>
        public void DisposeOutput()
        {
            if (m_output != null)
            {
                if (m_output is Stream)
                    ((Stream)m_output).Dispose();
                m_output = null;
            }
        }
        /// <summary>
        /// Afterwards DoTransform throws even if input and output are set again, because the source
        /// kind is NotSet and the source is gone.
        /// </summary>
        public void Dispose()
        {
            DisposeInput();
            DisposeOutput();
            if (m_xslSource != null)
            {
                if (m_xslSource is TextReader)
                    ((TextReader)m_xslSource).Dispose();
                else if (m_xslSource is XmlReader)
                    ((XmlReader)m_xslSource).Close();
                else if (m_xslSource is Stream)
                    ((Stream)m_xslSource).Dispose();

                m_xslSource = null;
            }
            if (m_transformer != null)
            {
                m_transformer = null;
            }
            if (m_settings != null)
            {
                m_settings = null;
            }
            m_xslSourceType = XslSourceType.NotSet;
            m_inputType = InputType.NotSet;
            m_outputType = OutputType.NotSet;
        }
        #endregion

        #region Static Build
        //stream and textWriter deal as input as default
        public static XsltHelper BuildHelper(TextReader txtReader)
        {
            // Each overload records the stylesheet source and its kind; Dispose later disposes or
            // closes it unless it is an IXPathNavigable.
            return new XsltHelper() { m_xslSourceType = XslSourceType.TextReader, m_xslSource = txtReader};            
        }
        public static XsltHelper BuildHelper(XmlReader xslReader)
        {
            return new XsltHelper() { m_xslSourceType = XslSourceType.XmlReader, m_xslSource = xslReader };
        }
        public static XsltHelper BuildHelper(Stream xslStream)
        {
            return new XsltHelper() { m_xslSourceType = XslSourceType.Stream, m_xslSource = xslStream};
        }
        internal static XsltHelper BuildHelper(IXPathNavigable xPathNavi)
        {
            return new XsltHelper() { m_xslSourceType = XslSourceType.IXPathNavigable, m_xslSource = xPathNavi };
        }

        #endregion

        /// <summary>
        /// NotSet comes first so an unassigned field reads as unset; OutputType and XslSourceType
        /// follow the same rule.
        /// </summary>
        private enum InputType
        {
            NotSet,
            XmlStream,
            IXPathNavigable,
            File,
            TextReader                   
        }

        private enum OutputType
        {
            NotSet,
            MemoryStream,
            FileStream,
            File
        }

        private enum XslSourceType
        {
            NotSet,
            XmlReader,
            TextReader,
            Stream,
            IXPathNavigable
        }

    }

}
