/*
 * Base for walking one report or subreport document: holds the document, key prefix, language and
 * dictionary, and declares the steps that subclasses combine in Replace.
 */
namespace B1CrystalReportsLanguageTranslation.Replacor
{
    using CrystalDecisions.ReportAppServer.ReportDefModel;
    using System.Collections.Generic;

    public abstract class ReplacorBase
    {
        protected ReportDocument Doc;
        protected string Key = string.Empty;
        protected long Lang = LangConst.xxXX;
        protected Dictionary<string, string> TransStrs;

        protected ReplacorBase(ReportDocument doc, long lang, string key, Dictionary<string, string> transStrs)
        {
            this.Doc = doc;
            this.Key = key;
            this.TransStrs = transStrs;
            this.Lang = lang;
        }

        protected abstract ObjectTranslator CreateTranslator(ReportObject obj);
        protected abstract void ReplaceFormula();
        protected virtual void ReplaceParam()
        {
        }

        protected abstract void ReplaceReportField();

        public virtual void Replace()
        {
        }

        /// <summary>
        /// Looks the title up under the fixed name "ReportTitle", so prefix "RPT" gives
        /// "RPT_RINFO_ReportTitle". The result is written back even when it equals the current
        /// title. SubreportReplacor.Replace does not call this.
        /// </summary>
        protected virtual void ReplaceTitle()
        {
            string strTK = CRHelper.BuildTK(this.Key, ReportFieldType.SummaryInfo, "ReportTitle");
            this.Doc.SummaryInfo.Title = CRHelper.GetTransEntry(this.TransStrs, strTK, this.Doc.SummaryInfo.Title);
        }
    }
}
