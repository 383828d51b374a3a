/*
 * Translates the runs of a text object paragraph by paragraph. It deep-clones the object, finds
 * text elements that contain a cased letter, and looks each one up under a key holding its
 * paragraph number, its position among such elements and the object's name. Changed text goes into
 * the clone, and when anything changed the controller replaces the original with the clone in one
 * call.
 */
namespace B1CrystalReportsLanguageTranslation.Replacor
{
    using CrystalDecisions.ReportAppServer.Controllers;
    using CrystalDecisions.ReportAppServer.ReportDefModel;
    using System;
    using System.Collections.Generic;

    public class TextTranslator : ObjectTranslator
    {
        private ReportObjectController _reportObjectController;
        /// <summary>
        /// The enumerated object; it supplies the name for keys and is the original passed to
        /// Modify.
        /// </summary>
        private TextObject _textObject;

        public TextTranslator(ReportObjectController reportObjectController, ReportObject obj, long lang, string key, Dictionary<string, string> transStrs)
        {
            this._reportObjectController = reportObjectController;
            this._textObject = (TextObject)obj;
            this.Key = key;
            this.TransStrs = transStrs;
            this.Lang = lang;
        }

        public override void Translate()
        {
            // An exception at any step is caught and discarded, leaving the original object
            // unmodified unless Modify already succeeded.
            try
            {
                ISCRTextObject textObject = (ISCRTextObject)this._textObject.Clone(true);
                bool changed = false;
                int paragraphIndex = 0;
                foreach (Paragraph paragraph in textObject.Paragraphs)
                {
                    int elementIndex = 0;
                    foreach (ParagraphElement element in paragraph.ParagraphElements)
                    {
                        // Null entries are skipped and not counted.
                        if (element != null)
                        {
                            if (element.Kind == CrParagraphElementKindEnum.crParagraphElementKindText)
                            {
                                ParagraphTextElement textElement = element as ParagraphTextElement;
                                if ((textElement != null) && !string.IsNullOrEmpty(textElement.Text))
                                {
                                    string sourceText = textElement.Text.Trim();
                                    // Strings such as "123", "----" or text in scripts without
                                    // letter case fail this test; they are not looked up and do
                                    // not advance elementIndex.
                                    if (sourceText.ToUpper() != sourceText.ToLower())
                                    {
                                        string suffix = string.Empty;
                                        // "Page (" is looked up as "Page " and written back as the
                                        // translation plus "("; several trailing "(" collapse to
                                        // one.
                                        if (sourceText.EndsWith("("))
                                        {
                                            sourceText = sourceText.TrimEnd(new char[] { '(' });
                                            suffix = "(";
                                        }
                                        // Example: Key "RPT", paragraph 2, element 0, object
                                        // "Text7" gives "RPTL2U0_TXT_Text7"; longer keys are cut
                                        // to 32 characters.
                                        string strTK = CRHelper.BuildTK(this.Key + "L" + paragraphIndex + "U" + elementIndex, ReportFieldType.TextObject, this._textObject.Name);
                                        string translated = CRHelper.GetTransEntry(this.TransStrs, strTK, sourceText);
                                        // Comparing against the raw text means surrounding
                                        // whitespace alone triggers a rewrite to the trimmed form.
                                        if ((translated + suffix) != textElement.Text)
                                        {
                                            textElement.Text = translated + suffix;
                                            changed = true;
                                            // The font change applies only to elements that were
                                            // rewritten.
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
                    }
                    paragraphIndex++;
                }
                if (changed)
                {
                    this._reportObjectController.Modify(this._textObject, textObject);
                }
            }
            catch
            {
            }
        }
    }
}
