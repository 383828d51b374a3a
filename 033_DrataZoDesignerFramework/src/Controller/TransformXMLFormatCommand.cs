/*
 * Runs an XSL transformation from a source XML to a target XML file through an XmlTransformer. The
 * three values are set either through the three-argument constructor or through the properties.
 * Execution copies them onto the transformer and calls Transform. Execution does nothing when any
 * of the three is missing, and the command cannot be undone.
 */
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Framework.Controller
{
    public class TransformXMLFormatCommand : ModelCommand
    {
        /// <summary>
        /// Created once per command and reused, so each execution overwrites all three settings
        /// before transforming.
        /// </summary>
        private XmlTransformer m_transformer = null;

        #region Constructor

        /// <summary>
        /// Leaves Xsl, SourceXML and TargetXML null, so they must be set before execution does
        /// anything.
        /// </summary>
        public TransformXMLFormatCommand()
            : base()
        {
            m_transformer = new XmlTransformer();
        }

        public TransformXMLFormatCommand(string xslt, string sourceXml, string targetXml)
            : base()
        {
            Xsl = xslt;
            SourceXML = sourceXml;
            TargetXML = targetXml;
            m_transformer = new XmlTransformer();
        }

        #endregion

        protected override bool OnCanUnDoExecute
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 指定xsl文件
        /// </summary>
        public string Xsl
        {
            get
            {
                return m_xsl;
            }
            set
            {
                m_xsl = value;
            }
        }

        /// <summary>
        /// 指定待转换的xml内容或者是xml文件
        /// 已经验证: 用XML文件路径 OK
        /// </summary>
        public string SourceXML
        {
            get
            {
                return m_sourceXml;
            }
            set
            {
                m_sourceXml = value;
            }
        }

        /// <summary>
        /// 指定输出xml文件路径
        /// </summary>
        public string TargetXML
        {
            get
            {
                return m_targetXml;
            }
            set
            {
                m_targetXml = value;
            }
        }

        private string m_xsl;

        private string m_sourceXml;

        private string m_targetXml;

        protected override void OnExecute()
        {
            // A null or empty Xsl, SourceXML or TargetXML ends execution silently, with no error
            // and no output.
            if (IsEmptyInput())
            {
                return;
            }
            m_transformer.Xsl = Xsl;
            m_transformer.XmlInput = SourceXML;            
            m_transformer.XmlOutput = TargetXML;
            m_transformer.Transform();
        }

        /// <summary>
        /// Returns true as soon as any of the three strings is null or has length zero.
        /// Whitespace-only values count as present.
        /// </summary>
        private bool IsEmptyInput()
        {
            // 待输入的xml string或者文件，已验证文件路径OK
            if (Xsl == null || Xsl.Length == 0)
            {
                return true;
            }
            if (SourceXML == null || SourceXML.Length == 0)
            {
                return true;
            }
            if (TargetXML == null || TargetXML.Length == 0)
            {
                return true;
            }
            return false;
        }

        protected override void OnUnDoExecute()
        {
        }
    }
}
