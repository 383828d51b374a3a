/*
 * Translates the text runs inside a field heading object. It deep-clones the heading, walks its
 * paragraphs and their elements, and looks up each text element that contains a cased letter under
 * a key encoding its paragraph and element position. Translations are written into the clone,
 * which then replaces the original through the report object controller.
 */
namespace B1CrystalReportsLanguageTranslation.Replacor
{
    using CrystalDecisions.ReportAppServer.Controllers;
    using CrystalDecisions.ReportAppServer.ReportDefModel;
    using System;
    using System.Collections.Generic;

    public class HeadTextTranslator : ObjectTranslator
    {
        private FieldHeadingObject _fieldHeadingTextObj;
        private ReportObjectController _reportObjectController;

        public HeadTextTranslator(ReportObjectController reportObjectController, ReportObject obj, long lang, string key, Dictionary<string, string> transStrs)
        {
            this._reportObjectController = reportObjectController;
            this._fieldHeadingTextObj = (FieldHeadingObject)obj;
            this.Key = key;
            this.TransStrs = transStrs;
            this.Lang = lang;
        }

        public override void Translate()
        {
            // An exception at any step is caught and discarded, so the caller's loop continues
            // with the next object.
            try
            {
                ISCRFieldHeadingObject headingCopy = (ISCRFieldHeadingObject)this._fieldHeadingTextObj.Clone(true);
                bool changed = false;
                int paragraphIndex = 0;
                foreach (Paragraph paragraph in headingCopy.Paragraphs)
                {
                    // elementIndex counts only elements that pass the letter test below, not every
                    // element: for paragraph 0 holding "Total", a field and "Amount", the two
                    // texts get positions U0 and U1.
                    int elementIndex = 0;
                    foreach (ParagraphElement element in paragraph.ParagraphElements)
                    {
                        if (element.Kind == CrParagraphElementKindEnum.crParagraphElementKindText)
                        {
                            ParagraphTextElement textElement = element as ParagraphTextElement;
                            if ((textElement != null) && !string.IsNullOrEmpty(textElement.Text))
                            {
                                string sourceText = textElement.Text.Trim();
                                // True only when the text has at least one character whose upper
                                // and lower case differ; digits, punctuation and text in scripts
                                // without case are skipped and do not advance elementIndex.
                                if (sourceText.ToUpper() != sourceText.ToLower())
                                {
                                    string suffix = string.Empty;
                                    // A trailing "(" is removed before lookup and added back
                                    // after, so "Amount (" is looked up as "Amount " and returns
                                    // as the translation plus "(". TrimEnd drops every trailing
                                    // "(", but only one is restored.
                                    if (sourceText.EndsWith("("))
                                    {
                                        sourceText = sourceText.TrimEnd(new char[] { '(' });
                                        suffix = "(";
                                    }
                                    // Example: Key "RPT", paragraph 0, element 1, heading "Head1"
                                    // gives "RPTL0U1_FHEAD_Head1".
                                    string strTK = CRHelper.BuildTK(this.Key + "L" + paragraphIndex + "U" + elementIndex, ReportFieldType.FieldHeadingObject, this._fieldHeadingTextObj.Name);
                                    string translated = CRHelper.GetTransEntry(this.TransStrs, strTK, sourceText);
                                    // The comparison uses the untrimmed original, so an
                                    // untranslated " Total " still differs from "Total" and is
                                    // rewritten trimmed, which sets changed.
                                    if ((translated + suffix) != textElement.Text)
                                    {
                                        textElement.Text = translated + suffix;
                                        changed = true;
                                        if (this.Lang == LangConst.zhCN)
                                        {
                                            textElement.FontColor.Font.Name = "宋体";
                                        }
                                    }
                                    elementIndex++;
                                }
                            }
                        }
                    }
                    paragraphIndex++;
                }
                // Modify is called once, after all paragraphs, and only when something changed.
                if (changed)
                {
                    this._reportObjectController.Modify(this._fieldHeadingTextObj, headingCopy);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
