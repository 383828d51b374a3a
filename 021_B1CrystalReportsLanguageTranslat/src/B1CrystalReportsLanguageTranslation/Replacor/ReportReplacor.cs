/*
 * Translates a main report in four steps: the title, parameter and default-value descriptions,
 * quoted formula literals, then every report object. Each report object gets a translator chosen
 * by its kind. Subreport objects get a SubreportTranslator, numbered in encounter order, which
 * runs a SubreportReplacor over that subreport with a derived key prefix. Parameter and formula
 * edits follow the same clone-then-Modify pattern through the data definition controllers.
 */
namespace B1CrystalReportsLanguageTranslation.Replacor
{
    using CrystalDecisions.ReportAppServer.ClientDoc;
    using CrystalDecisions.ReportAppServer.DataDefModel;
    using CrystalDecisions.ReportAppServer.ReportDefModel;
    using System;
    using System.Collections.Generic;

    public class ReportReplacor : ReplacorBase
    {
        private ISCDReportClientDocument _clientDoc;
        /// <summary>
        /// Counts subreports met during ReplaceReportField; it is never reset, so a second Replace
        /// on this instance continues the numbering.
        /// </summary>
        private int _subreportIndex;

        public ReportReplacor(ISCDReportClientDocument clientDoc, long lang, string key, Dictionary<string, string> transStrs) : base(clientDoc.ReportDocument, lang, key, transStrs)
        {
            this._clientDoc = clientDoc;
        }

        protected override ObjectTranslator CreateTranslator(ReportObject obj)
        {
            if (obj.Kind == CrReportObjectKindEnum.crReportObjectKindText)
            {
                return new TextTranslator(this._clientDoc.ReportDefController.ReportObjectController, obj, this.Lang, this.Key, this.TransStrs);
            }
            if (obj.Kind == CrReportObjectKindEnum.crReportObjectKindFieldHeading)
            {
                return new HeadTextTranslator(this._clientDoc.ReportDefController.ReportObjectController, obj, this.Lang, this.Key, this.TransStrs);
            }
            if (obj.Kind == CrReportObjectKindEnum.crReportObjectKindSubreport)
            {
                // Incremented before use, so the first subreport gets 1 and its keys start with
                // Key + "S1".
                this._subreportIndex++;
                return new SubreportTranslator(this._clientDoc, obj, this._subreportIndex, this.Lang, this.Key, this.TransStrs);
            }
            if (obj.Kind == CrReportObjectKindEnum.crReportObjectKindChart)
            {
                return new ChartTextOptionsTranslator(this._clientDoc.ReportDefController.ReportObjectController, obj, this.Lang, this.Key, this.TransStrs);
            }
            return new OtherTranslator();
        }

        /// <summary>
        /// Subreports are reached only in the last step, through CreateTranslator, after the main
        /// report's own title, parameters and formulas.
        /// </summary>
        public override void Replace()
        {
            this.ReplaceTitle();
            this.ReplaceParam();
            this.ReplaceFormula();
            this.ReplaceReportField();
        }

        protected override void ReplaceFormula()
        {
            // Count is read once; the collection is then re-read by index on each pass.
            int count = this._clientDoc.DataDefController.DataDefinition.FormulaFields.Count;
            for (int i = 0; i < count; i++)
            {
                FormulaField original = (FormulaField)this._clientDoc.DataDefController.DataDefinition.FormulaFields[i];
                FormulaField copy = (FormulaField)((ISCRFormulaField)original).Clone(true);
                // Only formulas whose names start with "__" are candidates; the key drops that
                // prefix, so "__Header" under prefix "RPT" gives "RPT_FML_Header".
                if ((!string.IsNullOrEmpty(copy.Name) && !string.IsNullOrEmpty(copy.Text)) && copy.Name.StartsWith("__"))
                {
                    string strTK = CRHelper.BuildTK(this.Key, ReportFieldType.Formula, copy.Name.Substring(2));
                    string text = copy.Text.Trim();
                    // The whole trimmed text must be one literal in matching single or double
                    // quotes; any other formula text is left alone.
                    if ((text.StartsWith("'") && text.EndsWith("'")) || (text.StartsWith("\"") && text.EndsWith("\"")))
                    {
                        string quote = text.Substring(0, 1);
                        string inner = text.Substring(1, text.Length - 2);
                        string translated = CRHelper.GetTransEntry(this.TransStrs, strTK, inner);
                        // An unchanged literal skips Modify entirely.
                        if (translated == inner)
                        {
                            continue;
                        }
                        // Example: with quote "'" the translation "Don't" becomes "Don''t", and
                        // the formula text becomes "'Don''t'"; doubling keeps the embedded quote
                        // inside the literal.
                        translated = translated.Replace(quote, quote + quote);
                        copy.Text = quote + translated + quote;
                        this._clientDoc.DataDefController.FormulaFieldController.Modify(original, copy);
                    }
                }
            }
        }

        protected override void ReplaceParam()
        {
            int count = this._clientDoc.DataDefController.DataDefinition.ParameterFields.Count;
            for (int i = 0; i < count; i++)
            {
                ParameterField original = (ParameterField)this._clientDoc.DataDefController.DataDefinition.ParameterFields[i];
                ParameterField copy = (ParameterField)((ISCRParameterField)original).Clone(true);
                // Parameters without a description are skipped entirely, including their default
                // values.
                if (!string.IsNullOrEmpty(copy.Description))
                {
                    // The key uses the full parameter name, so "Region" gives "RPT_PDESC_Region".
                    string strTK = CRHelper.BuildTK(this.Key, ReportFieldType.Parameter, copy.Name);
                    copy.Description = CRHelper.GetTransEntry(this.TransStrs, strTK, copy.Description);
                    int index = 0;
                    foreach (ParameterFieldValue defaultValue in copy.DefaultValues)
                    {
                        // A null description becomes empty, and GetTransEntry then returns it
                        // unchanged, so such default values stay blank.
                        if (defaultValue.Description == null)
                        {
                            defaultValue.Description = string.Empty;
                        }
                        // Default values are numbered from 1, and the space becomes an underscore:
                        // the first value of "Region" uses "RPT_PDFLS_Region_1".
                        strTK = CRHelper.BuildTK(this.Key, ReportFieldType.ParameterDefaultVal, copy.Name + " " + (++index).ToString());
                        defaultValue.Description = CRHelper.GetTransEntry(this.TransStrs, strTK, defaultValue.Description);
                    }
                    // Modify runs for every described parameter, whether or not any text changed.
                    this._clientDoc.DataDefController.ParameterFieldController.Modify(original, copy);
                }
            }
        }

        protected override void ReplaceReportField()
        {
            // Chart, text and heading translators catch their own exceptions;
            // SubreportTranslator.Translate does not, so an exception there leaves this loop.
            foreach (ReportObject reportObject in this._clientDoc.ReportDefController.ReportObjectController.GetAllReportObjects())
            {
                ObjectTranslator translator = this.CreateTranslator(reportObject);
                translator.Translate();
            }
        }
    }
}
