/*
 * Translates one subreport's quoted formula literals and report objects by the same rules as the
 * main report, using the subreport's own controllers. It skips the title and parameters and has no
 * subreport case, so nested subreport objects fall to OtherTranslator and stay as they are. Its
 * Key already carries the parent prefix plus "S" and the subreport number.
 */
namespace B1CrystalReportsLanguageTranslation.Replacor
{
    using CrystalDecisions.ReportAppServer.Controllers;
    using CrystalDecisions.ReportAppServer.DataDefModel;
    using CrystalDecisions.ReportAppServer.ReportDefModel;
    using System;
    using System.Collections.Generic;

    public class SubreportReplacor : ReplacorBase
    {
        private SubreportClientDocument _subDoc;

        /// <summary>
        /// The base class receives subDoc.Document as the document it holds.
        /// </summary>
        public SubreportReplacor(SubreportClientDocument subDoc, long lang, string key, Dictionary<string, string> transStrs) : base(subDoc.Document, lang, key, transStrs)
        {
            this._subDoc = subDoc;
        }

        protected override ObjectTranslator CreateTranslator(ReportObject obj)
        {
            if (obj.Kind == CrReportObjectKindEnum.crReportObjectKindText)
            {
                return new TextTranslator(this._subDoc.ReportDefController.ReportObjectController, obj, this.Lang, this.Key, this.TransStrs);
            }
            if (obj.Kind == CrReportObjectKindEnum.crReportObjectKindFieldHeading)
            {
                return new HeadTextTranslator(this._subDoc.ReportDefController.ReportObjectController, obj, this.Lang, this.Key, this.TransStrs);
            }
            if (obj.Kind == CrReportObjectKindEnum.crReportObjectKindChart)
            {
                return new ChartTextOptionsTranslator(this._subDoc.ReportDefController.ReportObjectController, obj, this.Lang, this.Key, this.TransStrs);
            }
            return new OtherTranslator();
        }

        public override void Replace()
        {
            // Formulas come before report objects, the same order the main report uses.
            this.ReplaceFormula();
            this.ReplaceReportField();
        }

        protected override void ReplaceFormula()
        {
            int count = this._subDoc.DataDefController.DataDefinition.FormulaFields.Count;
            for (int i = 0; i < count; i++)
            {
                FormulaField original = (FormulaField)this._subDoc.DataDefController.DataDefinition.FormulaFields[i];
                FormulaField copy = (FormulaField)((ISCRFormulaField)original).Clone(true);
                if ((!string.IsNullOrEmpty(copy.Name) && !string.IsNullOrEmpty(copy.Text)) && copy.Name.StartsWith("__"))
                {
                    // With key "RPTS1", a formula "__Header" is looked up as "RPTS1_FML_Header", a
                    // key separate from the main report's "RPT_FML_Header".
                    string strTK = CRHelper.BuildTK(this.Key, ReportFieldType.Formula, copy.Name.Substring(2));
                    string text = copy.Text.Trim();
                    if ((text.StartsWith("'") && text.EndsWith("'")) || (text.StartsWith("\"") && text.EndsWith("\"")))
                    {
                        string quote = text.Substring(0, 1);
                        string inner = text.Substring(1, text.Length - 2);
                        string translated = CRHelper.GetTransEntry(this.TransStrs, strTK, inner);
                        if (translated == inner)
                        {
                            continue;
                        }
                        // Embedded quotes matching the delimiter are doubled: in a double-quoted
                        // literal, a translation containing one " gets "" in its place.
                        translated = translated.Replace(quote, quote + quote);
                        copy.Text = quote + translated + quote;
                        this._subDoc.DataDefController.FormulaFieldController.Modify(original, copy);
                    }
                }
            }
        }

        protected override void ReplaceReportField()
        {
            // Every object gets a translator; unhandled kinds, subreports included, get the no-op
            // one.
            foreach (ReportObject reportObject in this._subDoc.ReportDefController.ReportObjectController.GetAllReportObjects())
            {
                ObjectTranslator translator = this.CreateTranslator(reportObject);
                translator.Translate();
            }
        }
    }
}
