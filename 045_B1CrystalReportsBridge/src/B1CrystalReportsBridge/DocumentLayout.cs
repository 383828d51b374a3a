using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace B1CrystalReportsBridge
{
    /// <summary>
    /// Layout of the document a report prints: its key, object type and user, the company schema,
    /// the folio and any other layout parameters. The parameters are handed to the report's
    /// parameters of the same name, in the batch form SetParameterInBatch reads.
    /// </summary>
    internal class DocumentLayout : IDocumentLayout
    {
        /// <summary>
        /// Object type of draft documents, whose data lie in the draft tables.
        /// </summary>
        private const int DRAFT_OBJECT_TYPE = 112;

        private string docKey = string.Empty;
        private int docCode = 0;
        private string userCode = string.Empty;
        private bool isDraft = false;
        private bool isLayout = false;
        private string dbSchema = string.Empty;
        // Keeps the order parameters were added in; a name added again replaces its values.
        private List<Param> layoutParams = new List<Param>();

        public void InitialLayout(string docKey, int docType, string userCode, bool isDraft)
        {
            Logger.LogInfo("+DocumentLayout::InitialLayout(docKey={0}, docType={1}, userCode={2}, isDraft={3})", docKey, docType, userCode, isDraft);

            this.docKey = docKey;
            this.docCode = docType;
            this.userCode = userCode;
            this.isDraft = isDraft;
            this.isLayout = true;

            AddLayoutParameter(LayoutParameterConst.TOKEN_DOCKEY, docKey);
            AddLayoutParameter(LayoutParameterConst.TOKEN_OBJECTID, docType);
            AddLayoutParameter(LayoutParameterConst.TOKEN_USERCODE, userCode);

            Logger.LogInfo("-DocumentLayout::InitialLayout()");
        }

        public void InitialSchemaAndPackageInfo(string dbSchema)
        {
            Logger.LogInfo("+/-DocumentLayout::InitialSchemaAndPackageInfo(dbSchema={0})", dbSchema);
            this.dbSchema = dbSchema;
            AddLayoutParameter(LayoutParameterConst.TOKEN_SCHEMA, dbSchema);
        }

        public void AddLayoutParameter(string name, object value)
        {
            Logger.LogInfo("+/-DocumentLayout::AddLayoutParameter(name={0})", name);
            Param param = new Param();
            param.Name = name;
            param.Value = new string[] { value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) };
            SetParam(param);
        }

        /// <summary>
        /// Takes the parameters of a Params XML, e.g.
        /// &lt;Params&gt;&lt;Param Name="Branch@"&gt;&lt;Value&gt;1&lt;/Value&gt;&lt;/Param&gt;&lt;/Params&gt;; a
        /// Param with several values is a batch for a multi-value or range parameter.
        /// </summary>
        public void AddLayoutParameter(string paramXML)
        {
            Logger.LogInfo("+DocumentLayout::AddLayoutParameter(paramXML)");
            if (string.IsNullOrEmpty(paramXML))
                return;

            XmlSerializer serializer = new XmlSerializer(typeof(Params));
            using (StringReader reader = new StringReader(paramXML))
            {
                Params parameters = (Params)serializer.Deserialize(reader);
                if (parameters.Param != null)
                {
                    foreach (Param param in parameters.Param)
                    {
                        Logger.LogInfo("Layout parameter {0}: {1}", param.Name, param.Value != null && param.Value.Length > 1 ? LayoutParameterType.Batch : LayoutParameterType.Single);
                        SetParam(param);
                    }
                }
            }
            Logger.LogInfo("-DocumentLayout::AddLayoutParameter(paramXML)");
        }

        /// <summary>
        /// Sets every report parameter named like a layout parameter; Schema@ and Package@ then take
        /// the schema mapped to the subreport the parameter is linked to, where one is mapped.
        /// </summary>
        public void ApplyDocumentParams(B1CrystalReportsDocument reportDocument)
        {
            Logger.LogInfo("+DocumentLayout::ApplyDocumentParams()");
            try
            {
                Params batch = new Params();
                batch.Param = layoutParams.ToArray();
                XmlSerializer serializer = new XmlSerializer(typeof(Params));
                using (StringWriter writer = new StringWriter())
                {
                    serializer.Serialize(writer, batch);
                    reportDocument.SetParameterInBatch(writer.ToString());
                }

                for (int i = 0; i < reportDocument.GetParameterCount(); i++)
                {
                    string name = reportDocument.GetParameterByIndex(i).Name;
                    if (name == LayoutParameterConst.TOKEN_SCHEMA)
                    {
                        reportDocument.SetSchemaForParam(i);
                    }
                    else if (name == LayoutParameterConst.TOKEN_PACKAGE)
                    {
                        reportDocument.SetPackageForParam(i);
                    }
                }
            }
            finally
            {
                Logger.LogInfo("-DocumentLayout::ApplyDocumentParams()");
            }
        }

        /// <summary>
        /// A draft reads its header from the table registered for the draft object type and its
        /// lines from that table's line tables: with 112 registered as ODRF, a table located at
        /// OINV goes to ODRF and one at INV1 to DRF1. Other tables, and every table of a document
        /// that is not a draft, return an empty location, which leaves them as they are.
        /// </summary>
        public string GetTargetTableLocation(string sourceTableName, string sourceTableLocation)
        {
            Logger.LogInfo("+/-DocumentLayout::GetTargetTableLocation(name={0}, location={1})", sourceTableName, sourceTableLocation);
            string draftTable;
            if (!isDraft || !SystemSettings.ObjectMap.TryGetValue(DRAFT_OBJECT_TYPE, out draftTable))
                return string.Empty;

            foreach (string headerTable in SystemSettings.ObjectMap.Values)
            {
                if (headerTable == sourceTableLocation)
                    return draftTable;

                string lineStem = headerTable.Substring(1);
                if (sourceTableLocation.Length > lineStem.Length && sourceTableLocation.StartsWith(lineStem)
                    && Char.IsDigit(sourceTableLocation, lineStem.Length))
                {
                    return draftTable.Substring(1) + sourceTableLocation.Substring(lineStem.Length);
                }
            }
            return string.Empty;
        }

        public string DocKey
        {
            get { return docKey; }
        }

        public int DocCode
        {
            get { return docCode; }
        }

        public string UserCode
        {
            get { return userCode; }
        }

        public bool IsLayout
        {
            get { return isLayout; }
        }

        private void SetParam(Param param)
        {
            layoutParams.RemoveAll(p => p.Name == param.Name);
            layoutParams.Add(param);
        }
    }
}
