/*
 * Translates the five text options of a chart (data title, group title, subtitle, footnote and
 * title) by editing a deep clone and handing the original and the clone to the report object
 * controller. Each option's key is built from the shared prefix, a per-option segment and the
 * chart's name, so one chart yields five distinct keys. An option is rewritten only when it is
 * non-blank and the dictionary yields different text. The controller is called once, and only if
 * at least one option changed.
 */
namespace B1CrystalReportsLanguageTranslation.Replacor
{
    using CrystalDecisions.ReportAppServer.Controllers;
    using CrystalDecisions.ReportAppServer.ReportDefModel;
    using System;
    using System.Collections.Generic;

    public class ChartTextOptionsTranslator : ObjectTranslator
    {
        /// <summary>
        /// The chart as enumerated from the report; it supplies the name for keys and is the object
        /// being replaced in Modify.
        /// </summary>
        private ChartObject chartObj;
        private ReportObjectController _reportObjectController;

        public ChartTextOptionsTranslator(ReportObjectController reportObjectController, ReportObject obj, long lang, string key, Dictionary<string, string> transStrs)
        {
            this._reportObjectController = reportObjectController;
            this.chartObj = (ChartObject)obj;
            this.Key = key;
            this.TransStrs = transStrs;
            this.Lang = lang;
        }

        public override void Translate()
        {
            // Any exception from cloning, reading options or Modify is caught and discarded, so
            // the calling loop moves on to the next report object and no partial edit reaches the
            // report.
            try
            {
                // Edits go to this deep clone; the untouched chartObj is passed to Modify
                // alongside it as the object it replaces.
                ChartObject chartObject = (ChartObject)chartObj.Clone(true);
                ChartStyle chartStyle = chartObject.ChartStyle;
                ChartTextOptions textOptions = chartStyle.TextOptions;
                bool changed = false;
                string dataTitle = textOptions.DataTitle;
                // Keys use the chart's name, not the option text: with Key "R" and chart "Chart1"
                // this gives "R_GDATAT_Chart1".
                string dataTitleKey = CRHelper.BuildTK(this.Key, ReportFieldType.GraphDataTitle, this.chartObj.Name);
                string dataTitleText = CRHelper.GetTransEntry(this.TransStrs, dataTitleKey, dataTitle);
                // The blank check mirrors GetTransEntry's own rule; the inequality test leaves an
                // option with no entry, or with an entry equal to the current text, untouched and
                // does not set changed.
                if (!string.IsNullOrEmpty(dataTitle) && dataTitle.Trim() != string.Empty && dataTitle != dataTitleText)
                {
                    textOptions.DataTitle = dataTitleText;
                    // For zhCN the option's font is also set to a fixed font name, and only for
                    // options that were actually rewritten.
                    if (this.Lang == LangConst.zhCN)
                    {
                        textOptions.DataTitleFont.Font.Name = "宋体";
                    }
                    changed = true;
                }
                string groupTitle = textOptions.GroupTitle;
                string groupTitleKey = CRHelper.BuildTK(this.Key, ReportFieldType.GraphGruopTitle, this.chartObj.Name);
                string groupTitleText = CRHelper.GetTransEntry(this.TransStrs, groupTitleKey, groupTitle);
                if (!string.IsNullOrEmpty(groupTitle) && groupTitle.Trim() != string.Empty && groupTitle != groupTitleText)
                {
                    textOptions.GroupTitle = groupTitleText;
                    if (this.Lang == LangConst.zhCN)
                    {
                        textOptions.GroupTitleFont.Font.Name = "宋体";
                    }
                    changed = true;
                }
                string subtitle = textOptions.Subtitle;
                string subtitleKey = CRHelper.BuildTK(this.Key, ReportFieldType.GraphSubTitle, this.chartObj.Name);
                string subtitleText = CRHelper.GetTransEntry(this.TransStrs, subtitleKey, subtitle);
                if (!string.IsNullOrEmpty(subtitle) && subtitle.Trim() != string.Empty && subtitle != subtitleText)
                {
                    textOptions.Subtitle = subtitleText;
                    if (this.Lang == LangConst.zhCN)
                    {
                        textOptions.SubtitleFont.Font.Name = "宋体";
                    }
                    changed = true;
                }
                string footnote = textOptions.Footnote;
                string footnoteKey = CRHelper.BuildTK(this.Key, ReportFieldType.GraphFootNote, this.chartObj.Name);
                string footnoteText = CRHelper.GetTransEntry(this.TransStrs, footnoteKey, footnote);
                if (!string.IsNullOrEmpty(footnote) && footnote.Trim() != string.Empty && footnote != footnoteText)
                {
                    textOptions.Footnote = footnoteText;
                    if (this.Lang == LangConst.zhCN)
                    {
                        textOptions.FootnoteFont.Font.Name = "宋体";
                    }
                    changed = true;
                }
                string title = textOptions.Title;
                string titleKey = CRHelper.BuildTK(this.Key, ReportFieldType.GraphTitle, this.chartObj.Name);
                string titleText = CRHelper.GetTransEntry(this.TransStrs, titleKey, title);
                if (!string.IsNullOrEmpty(title) && title.Trim() != string.Empty && title != titleText)
                {
                    textOptions.Title = titleText;
                    if (this.Lang == LangConst.zhCN)
                    {
                        textOptions.TitleFont.Font.Name = "宋体";
                    }
                    changed = true;
                }
                if (changed)
                {
                    // One Modify call swaps the original chart for the edited clone; when nothing
                    // changed the report is not touched.
                    this._reportObjectController.Modify(this.chartObj, chartObject);
                }
            }
            catch
            {
            }
        }
    }
}
