// Stand-in for the report engine's ReportAppServer object model (ClientDoc, Controllers, DataDefModel,
// ReportDefModel): plain classes over the loaded ReportDocument, so that controller calls (Add,
// Modify, Remove, ImportPicture) change the report that is then exported or saved.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CrystalDecisions.ReportAppServer.Controllers;
using CrystalDecisions.ReportAppServer.DataDefModel;
using CrystalDecisions.ReportAppServer.ReportDefModel;
using Engine = CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.ReportAppServer.ClientDoc
{
    public interface ISCDReportClientDocument
    {
        DataDefController DataDefController { get; }
        ReportDefController2 ReportDefController { get; }
        ReportDefModel.ReportDocument ReportDocument { get; }
        SubreportController SubreportController { get; }
    }

    public class ReportClientDocument : ISCDReportClientDocument
    {
        readonly Engine.ReportDocument doc;
        internal ReportClientDocument(Engine.ReportDocument doc) { this.doc = doc; }
        public DataDefController DataDefController { get { return new DataDefController(doc); } }
        public ReportDefController2 ReportDefController { get { return new ReportDefController2(doc); } }
        public ReportDefModel.ReportDocument ReportDocument { get { return new ReportDefModel.ReportDocument(doc); } }
        public SubreportController SubreportController { get { return new SubreportController(doc); } }
    }
}

namespace CrystalDecisions.ReportAppServer.Controllers
{
    public class SubreportClientDocument
    {
        readonly Engine.ReportDocument doc;
        internal SubreportClientDocument(Engine.ReportDocument doc) { this.doc = doc; }
        public ReportDefModel.ReportDocument Document { get { return new ReportDefModel.ReportDocument(doc); } }
        public DataDefController DataDefController { get { return new DataDefController(doc); } }
        public ReportDefController2 ReportDefController { get { return new ReportDefController2(doc); } }
    }

    public class SubreportLink
    {
        public string MainReportFieldName { get; internal set; }
    }

    public class SubreportLinks : List<SubreportLink> { }

    public class SubreportController
    {
        readonly Engine.ReportDocument doc;
        internal SubreportController(Engine.ReportDocument doc) { this.doc = doc; }

        public SubreportClientDocument GetSubreport(string name)
        {
            Engine.ReportDocument sub = doc.Subreports.FirstOrDefault(s => s.Name == name);
            if (sub == null) throw new ArgumentException("No subreport named " + name);
            return new SubreportClientDocument(sub);
        }

        public SubreportLinks GetSubreportLinks(string name)
        {
            SubreportLinks links = new SubreportLinks();
            links.AddRange(doc.Links.Where(l => l.Key == name).Select(l => new SubreportLink { MainReportFieldName = l.Value }));
            return links;
        }
    }

    public class ReportDefController2
    {
        readonly Engine.ReportDocument doc;
        internal ReportDefController2(Engine.ReportDocument doc) { this.doc = doc; }
        public ReportDefinition ReportDefinition { get { return new ReportDefinition(doc); } }
        public ReportSectionController ReportSectionController { get { return new ReportSectionController(); } }
        public ReportObjectController ReportObjectController { get { return new ReportObjectController(doc); } }
    }

    public class ReportSectionController
    {
        /// <summary>Adds a new section to the area at the given index.</summary>
        public void Add(Section section, ISCRArea area, int index)
        {
            Engine.Area target = ((Area)area).Engine;
            // Only the name and the underlay flag reach the new engine section, so the width and
            // any condition formulas set on the section's format are dropped. In the library's
            // controller these are added with the section.
            Engine.Section added = new Engine.Section { Area = target, Name = section.Name };
            added.SectionFormat.EnableUnderlaySection = section.Format.EnableUnderlaySection;
            // Insert throws ArgumentOutOfRangeException for an index of -1, which the library's
            // ReportSectionController.Add takes to mean appending at the end of the area.
            target.Sections.Items.Insert(index, added);
            section.Engine = added;
        }
    }

    public class ReportObjectController
    {
        readonly Engine.ReportDocument doc;
        internal ReportObjectController(Engine.ReportDocument doc) { this.doc = doc; }

        public ReportObjects GetAllReportObjects()
        {
            ReportObjects all = new ReportObjects();
            all.AddRange(doc.ReportDefinition.ReportObjects.Select(ReportObject.Wrap));
            return all;
        }

        public ReportObjects GetReportObjectsByKind(CrReportObjectKindEnum kind)
        {
            ReportObjects found = new ReportObjects();
            found.AddRange(GetAllReportObjects().Where(o => o.Kind == kind));
            return found;
        }

        /// <summary>Places the picture file in the section; its size comes from the image, in twips.</summary>
        public ISCRReportObject ImportPicture(string filePath, Section section, int left, int top)
        {
            Engine.PictureObject picture = new Engine.PictureObject { FilePath = filePath, Left = left, Top = top, Name = "Picture" + (section.Engine.ReportObjects.Count + 1) };
            using (Image image = Image.FromFile(filePath))
            {
                picture.Width = (int)(image.Width * 1440 / image.HorizontalResolution);
                picture.Height = (int)(image.Height * 1440 / image.VerticalResolution);
            }
            picture.Section = section.Engine;
            section.Engine.ReportObjects.Items.Add(picture);
            return ReportObject.Wrap(picture);
        }

        /// <summary>
        /// Modify in this stub carries over only position, size, hyperlink text, the plain text of
        /// text objects and the chart titles. Fonts and other formatting on the changed object are
        /// not applied to the report, unlike the library's controller.
        /// </summary>
        public void Modify(ISCRReportObject original, ISCRReportObject changed)
        {
            ((ReportObject)changed).ApplyTo(((ReportObject)original).Engine);
        }

        public void Remove(ISCRReportObject reportObject)
        {
            Engine.ReportObject target = ((ReportObject)reportObject).Engine;
            target.Section.ReportObjects.Items.Remove(target);
        }
    }

    public class DataDefController
    {
        readonly Engine.ReportDocument doc;
        internal DataDefController(Engine.ReportDocument doc) { this.doc = doc; }
        public DataDefinition DataDefinition { get { return new DataDefinition(doc); } }
        public FormulaFieldController FormulaFieldController { get { return new FormulaFieldController(); } }
        public ParameterFieldController ParameterFieldController { get { return new ParameterFieldController(); } }
    }

    public class FormulaFieldController
    {
        public void Modify(ISCRField original, ISCRField changed)
        {
            ((FormulaField)original).Engine.Text = ((FormulaField)changed).Text;
        }
    }

    public class ParameterFieldController
    {
        /// <summary>
        /// Only the prompt text and the descriptions of existing default values are copied, pairing
        /// them by index. Changed or added default values and their count are ignored, whereas the
        /// library's Modify applies the whole changed parameter field.
        /// </summary>
        public void Modify(ISCRField original, ISCRField changed)
        {
            Engine.ParameterFieldDefinition target = ((ParameterField)original).Engine;
            ParameterField source = (ParameterField)changed;
            target.PromptText = source.Description;
            for (int i = 0; i < target.DefaultValues.Count && i < source.DefaultValues.Count; i++)
                target.DefaultValues[i].Description = source.DefaultValues[i].Description;
        }
    }
}

namespace CrystalDecisions.ReportAppServer.DataDefModel
{
    public interface ISCRField
    {
        string Name { get; set; }
    }

    public interface ISCRFormulaField : ISCRField
    {
        ISCRField Clone(bool DeepClone = true);
        string Text { get; set; }
    }

    public interface ISCRParameterField : ISCRField
    {
        ISCRField Clone(bool DeepClone = true);
        string Description { get; set; }
        Values DefaultValues { get; set; }
    }

    public class Fields : List<ISCRField> { }

    public class ParameterFieldValue
    {
        public string Description { get; set; }
        public object Value { get; set; }
    }

    public class Values : List<ParameterFieldValue> { }

    public class FormulaField : ISCRFormulaField
    {
        internal Engine.FormulaFieldDefinition Engine;
        public string Name { get; set; }
        public string Text { get; set; }
        public ISCRField Clone(bool DeepClone = true) { return new FormulaField { Engine = Engine, Name = Name, Text = Text }; }
    }

    public class ParameterField : ISCRParameterField
    {
        internal Engine.ParameterFieldDefinition Engine;
        public string Name { get; set; }
        public string Description { get; set; }
        public Values DefaultValues { get; set; }

        public ISCRField Clone(bool DeepClone = true)
        {
            Values copy = new Values();
            copy.AddRange(DefaultValues.Select(v => new ParameterFieldValue { Description = v.Description, Value = v.Value }));
            return new ParameterField { Engine = Engine, Name = Name, Description = Description, DefaultValues = copy };
        }
    }

    public class DataDefinition
    {
        readonly Engine.ReportDocument doc;
        internal DataDefinition(Engine.ReportDocument doc) { this.doc = doc; }

        public Fields FormulaFields
        {
            get
            {
                Fields fields = new Fields();
                fields.AddRange(doc.DataDefinition.FormulaFields.Select(f => (ISCRField)new FormulaField { Engine = f, Name = f.Name, Text = f.Text }));
                return fields;
            }
        }

        public Fields ParameterFields
        {
            get
            {
                Fields fields = new Fields();
                foreach (Engine.ParameterFieldDefinition p in doc.DataDefinition.ParameterFields.Where(p => p.ReportName == doc.Name))
                {
                    Values defaults = new Values();
                    defaults.AddRange(p.DefaultValues.Cast<CrystalDecisions.Shared.ParameterDiscreteValue>().Select(v => new ParameterFieldValue { Description = v.Description, Value = v.Value }));
                    fields.Add(new ParameterField { Engine = p, Name = p.Name, Description = p.PromptText, DefaultValues = defaults });
                }
                return fields;
            }
        }
    }
}

namespace CrystalDecisions.ReportAppServer.ReportDefModel
{
    public enum CrAreaSectionKindEnum
    {
        crAreaSectionKindInvalid = 0, crAreaSectionKindReportHeader = 1, crAreaSectionKindPageHeader = 2, crAreaSectionKindGroupHeader = 3,
        crAreaSectionKindDetail = 4, crAreaSectionKindGroupFooter = 5, crAreaSectionKindPageFooter = 7, crAreaSectionKindReportFooter = 8, crAreaSectionKindWholeReport = 255
    }

    public enum CrReportObjectKindEnum
    {
        crReportObjectKindInvalid = 0, crReportObjectKindField = 1, crReportObjectKindText = 2, crReportObjectKindLine = 3, crReportObjectKindBox = 4,
        crReportObjectKindSubreport = 5, crReportObjectKindPicture = 6, crReportObjectKindChart = 7, crReportObjectKindCrosstab = 8, crReportObjectKindBlobField = 9,
        crReportObjectKindMap = 10, crReportObjectKindOlapGrid = 11, crReportObjectKindFieldHeading = 12, crReportObjectKindFlash = 13
    }

    public enum CrSectionAreaFormatConditionFormulaTypeEnum
    {
        crSectionAreaConditionFormulaTypeEnableSuppress = 0, crSectionAreaConditionFormulaTypeEnablePrintAtBottomOfPage = 1,
        crSectionAreaConditionFormulaTypeEnableNewPageAfter = 2, crSectionAreaConditionFormulaTypeEnableNewPageBefore = 3,
        crSectionAreaConditionFormulaTypeEnableKeepTogether = 4, crSectionAreaConditionFormulaTypeEnableSuppressIfBlank = 5,
        crSectionAreaConditionFormulaTypeEnableResetPageNumberAfter = 6, crSectionAreaConditionFormulaTypeEnableUnderlaySection = 7,
        crSectionAreaConditionFormulaTypeBackgroundColor = 8, crSectionAreaConditionFormulaTypeEnableHideForDrillDown = 9,
        crSectionAreaConditionFormulaTypeGroupNumberPerPage = 10, crSectionAreaConditionFormulaTypeRecordNumberPerPage = 11,
        crSectionAreaConditionFormulaTypeEnableClampPageFooter = 12
    }

    public enum CrParagraphElementKindEnum { crParagraphElementKindInvalid = 0, crParagraphElementKindField = 1, crParagraphElementKindText = 2, crParagraphElementKindTab = 3 }

    public class SummaryInfo
    {
        readonly Engine.ReportDocument doc;
        internal SummaryInfo(Engine.ReportDocument doc) { this.doc = doc; }
        public string Title { get { return doc.SummaryInfo.ReportTitle; } set { doc.SummaryInfo.ReportTitle = value; } }
    }

    public class ReportDocument
    {
        readonly Engine.ReportDocument doc;
        internal ReportDocument(Engine.ReportDocument doc) { this.doc = doc; }
        public SummaryInfo SummaryInfo { get { return new SummaryInfo(doc); } }
    }

    public class ReportDefinition
    {
        readonly Engine.ReportDocument doc;
        internal ReportDefinition(Engine.ReportDocument doc) { this.doc = doc; }
        public ISCRArea ReportHeaderArea { get { return AreaOf(CrystalDecisions.Shared.AreaSectionKind.ReportHeader); } }
        public ISCRArea PageHeaderArea { get { return AreaOf(CrystalDecisions.Shared.AreaSectionKind.PageHeader); } }

        ISCRArea AreaOf(CrystalDecisions.Shared.AreaSectionKind kind)
        {
            return new Area { Engine = doc.ReportDefinition.Areas.First(a => a.Kind == kind) };
        }
    }

    public interface ISCRAreaFormat
    {
        bool EnableHideForDrillDown { get; set; }
        bool EnableSuppress { get; set; }
    }

    public interface ISCRArea
    {
        Sections Sections { get; }
        ISCRAreaFormat Format { get; }
    }

    public class AreaFormat : ISCRAreaFormat
    {
        internal Engine.AreaFormat Engine;
        public bool EnableHideForDrillDown { get { return Engine.EnableHideForDrillDown; } set { Engine.EnableHideForDrillDown = value; } }
        public bool EnableSuppress { get { return Engine.EnableSuppress; } set { Engine.EnableSuppress = value; } }
    }

    public class Area : ISCRArea
    {
        internal Engine.Area Engine;
        public Sections Sections
        {
            get { Sections s = new Sections(); s.AddRange(Engine.Sections.Select(e => new Section { Engine = e, Name = e.Name, Kind = (CrAreaSectionKindEnum)e.Kind })); return s; }
        }
        public ISCRAreaFormat Format { get { return new AreaFormat { Engine = Engine.AreaFormat }; } }
    }

    public class Sections : List<Section> { }

    public class ConditionFormula
    {
        public string Text { get; set; }
    }

    public class SectionAreaConditionFormulas
    {
        readonly Dictionary<CrSectionAreaFormatConditionFormulaTypeEnum, ConditionFormula> formulas = new Dictionary<CrSectionAreaFormatConditionFormulaTypeEnum, ConditionFormula>();
        public ConditionFormula this[CrSectionAreaFormatConditionFormulaTypeEnum type]
        {
            get { ConditionFormula f; if (!formulas.TryGetValue(type, out f)) formulas[type] = f = new ConditionFormula(); return f; }
        }
    }

    public class SectionFormat
    {
        public SectionFormat() { ConditionFormulas = new SectionAreaConditionFormulas(); }
        public bool EnableUnderlaySection { get; set; }
        public SectionAreaConditionFormulas ConditionFormulas { get; private set; }
    }

    public class Section
    {
        internal Engine.Section Engine;
        public Section() { Format = new SectionFormat(); }
        public string Name { get; set; }
        public CrAreaSectionKindEnum Kind { get; set; }
        public int Width { get; set; }
        public SectionFormat Format { get; private set; }
        public ReportObjects ReportObjects
        {
            get { ReportObjects r = new ReportObjects(); r.AddRange(Engine.ReportObjects.Select(ReportObject.Wrap)); return r; }
        }
    }

    public class ObjectFormat
    {
        public string HyperlinkText { get; set; }
    }

    public interface ISCRReportObject
    {
        ISCRReportObject Clone(bool DeepClone = true);
        ObjectFormat Format { get; set; }
        int Left { get; set; }
        int Top { get; set; }
        int Width { get; set; }
        int Height { get; set; }
    }

    public class ReportObjects : List<ReportObject> { }

    public class ReportObject : ISCRReportObject
    {
        internal Engine.ReportObject Engine;
        public string Name { get; set; }
        public CrReportObjectKindEnum Kind { get; internal set; }
        public ObjectFormat Format { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        internal static ReportObject Wrap(Engine.ReportObject e)
        {
            ReportObject o;
            if (e is Engine.FieldHeadingObject) o = new FieldHeadingObject { Kind = CrReportObjectKindEnum.crReportObjectKindFieldHeading };
            else if (e is Engine.TextObject) o = new TextObject { Kind = CrReportObjectKindEnum.crReportObjectKindText };
            else if (e is Engine.SubreportObject) o = new SubreportObject { Kind = CrReportObjectKindEnum.crReportObjectKindSubreport, SubreportName = ((Engine.SubreportObject)e).SubreportName };
            else if (e is Engine.ChartObject) o = new ChartObject { Kind = CrReportObjectKindEnum.crReportObjectKindChart };
            else if (e is Engine.PictureObject) o = new ReportObject { Kind = CrReportObjectKindEnum.crReportObjectKindPicture };
            else o = new ReportObject { Kind = CrReportObjectKindEnum.crReportObjectKindField };
            o.Engine = e;
            o.Name = e.Name;
            o.Left = e.Left; o.Top = e.Top; o.Width = e.Width; o.Height = e.Height;
            o.Format = new ObjectFormat { HyperlinkText = e.ObjectFormat.HyperlinkText };
            o.Load();
            return o;
        }

        internal virtual void Load() { }

        public virtual ISCRReportObject Clone(bool DeepClone = true) { return Wrap(Engine); }

        internal virtual void ApplyTo(Engine.ReportObject target)
        {
            target.Left = Left; target.Top = Top; target.Width = Width; target.Height = Height;
            target.ObjectFormat.HyperlinkText = Format.HyperlinkText;
        }
    }

    public class Font
    {
        public string Name { get; set; }
    }

    public class FontColor
    {
        public FontColor() { Font = new Font(); }
        public Font Font { get; set; }
    }

    public class ParagraphElement
    {
        public CrParagraphElementKindEnum Kind { get; internal set; }
    }

    public class ParagraphTextElement : ParagraphElement
    {
        public ParagraphTextElement() { Kind = CrParagraphElementKindEnum.crParagraphElementKindText; FontColor = new FontColor(); }
        public string Text { get; set; }
        public FontColor FontColor { get; set; }
    }

    public class ParagraphElements : List<ParagraphElement> { }

    public class Paragraph
    {
        public Paragraph() { ParagraphElements = new ParagraphElements(); }
        public ParagraphElements ParagraphElements { get; set; }
    }

    public class Paragraphs : List<Paragraph> { }

    public interface ISCRTextObject : ISCRReportObject
    {
        Paragraphs Paragraphs { get; set; }
    }

    public interface ISCRFieldHeadingObject : ISCRTextObject { }

    /// <summary>Each line of the text is a paragraph holding one text element.</summary>
    public class TextObject : ReportObject, ISCRTextObject
    {
        public Paragraphs Paragraphs { get; set; }

        internal override void Load()
        {
            Paragraphs = new Paragraphs();
            foreach (string line in (((Engine.TextObject)Engine).Text ?? string.Empty).Split('\n'))
            {
                Paragraph p = new Paragraph();
                p.ParagraphElements.Add(new ParagraphTextElement { Text = line.TrimEnd('\r') });
                Paragraphs.Add(p);
            }
        }

        internal override void ApplyTo(Engine.ReportObject target)
        {
            // Only plain text elements are joined back, so font settings on paragraph elements are
            // lost, which the library's text object keeps.
            base.ApplyTo(target);
            ((Engine.TextObject)target).Text = string.Join("\n", Paragraphs.Select(p => string.Concat(p.ParagraphElements.OfType<ParagraphTextElement>().Select(e => e.Text))));
        }
    }

    public class FieldHeadingObject : TextObject, ISCRFieldHeadingObject { }

    public class SubreportObject : ReportObject
    {
        public string SubreportName { get; internal set; }
    }

    public class ChartTextOptions
    {
        public ChartTextOptions()
        {
            DataTitleFont = new FontColor(); GroupTitleFont = new FontColor(); SubtitleFont = new FontColor();
            FootnoteFont = new FontColor(); TitleFont = new FontColor();
        }
        public string DataTitle { get; set; }
        public string GroupTitle { get; set; }
        public string Subtitle { get; set; }
        public string Footnote { get; set; }
        public string Title { get; set; }
        public FontColor DataTitleFont { get; set; }
        public FontColor GroupTitleFont { get; set; }
        public FontColor SubtitleFont { get; set; }
        public FontColor FootnoteFont { get; set; }
        public FontColor TitleFont { get; set; }
    }

    public class ChartStyle
    {
        public ChartStyle() { TextOptions = new ChartTextOptions(); }
        public ChartTextOptions TextOptions { get; set; }
    }

    public class ChartObject : ReportObject
    {
        public ChartStyle ChartStyle { get; set; }

        internal override void Load()
        {
            Dictionary<string, string> t = ((Engine.ChartObject)Engine).Texts;
            ChartStyle = new ChartStyle();
            ChartTextOptions o = ChartStyle.TextOptions;
            o.Title = t["title"]; o.Subtitle = t["subtitle"]; o.Footnote = t["footnote"]; o.GroupTitle = t["groupTitle"]; o.DataTitle = t["dataTitle"];
        }

        internal override void ApplyTo(Engine.ReportObject target)
        {
            base.ApplyTo(target);
            Dictionary<string, string> t = ((Engine.ChartObject)target).Texts;
            ChartTextOptions o = ChartStyle.TextOptions;
            t["title"] = o.Title; t["subtitle"] = o.Subtitle; t["footnote"] = o.Footnote; t["groupTitle"] = o.GroupTitle; t["dataTitle"] = o.DataTitle;
        }
    }
}
