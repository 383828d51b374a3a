/*
 * Links a subreport object in the main report to its own document. Translate fetches the subreport
 * client document by the object's subreport name and runs a SubreportReplacor over it.
 */
namespace B1CrystalReportsLanguageTranslation.Replacor
{
    using CrystalDecisions.ReportAppServer.ClientDoc;
    using CrystalDecisions.ReportAppServer.Controllers;
    using CrystalDecisions.ReportAppServer.ReportDefModel;
    using System;
    using System.Collections.Generic;

    public class SubreportTranslator : ObjectTranslator
    {
        private int _index;
        private ISCDReportClientDocument _mainDoc;
        private SubreportObject _subReportObj;

        public SubreportTranslator(ISCDReportClientDocument mainDoc, ReportObject obj, int index, long lang, string key, Dictionary<string, string> transStrs)
        {
            this._subReportObj = (SubreportObject)obj;
            this._index = index;
            this._mainDoc = mainDoc;
            this.TransStrs = transStrs;
            this.Key = key;
            this.Lang = lang;
        }

        public override void Translate()
        {
            // There is no exception handling here, so a failed lookup or replace reaches
            // ReportReplacor's loop.
            SubreportClientDocument subDoc = this._mainDoc.SubreportController.GetSubreport(this._subReportObj.SubreportName);
            // The prefix gains "S" plus the encounter number, so the second subreport under "RPT"
            // uses keys starting "RPTS2_".
            SubreportReplacor replacor = new SubreportReplacor(subDoc, this.Lang, this.Key + "S" + this._index, this.TransStrs);
            replacor.Replace();
        }
    }
}
