// Stand-in for the report engine's object model (CrystalDecisions.CrystalReports.Engine): the
// definition objects a report file holds (tables, fields, parameters, formulas, areas, sections,
// report objects, subreports), with only the members the report bridges call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class EngineException : Exception
    {
        public EngineException(string message) : base(message) { }
    }
    public class LoadSaveReportException : EngineException { public LoadSaveReportException(string m) : base(m) { } }
    public class LogOnException : EngineException { public LogOnException(string m) : base(m) { } }
    public class ParameterFieldCurrentValueException : EngineException { public ParameterFieldCurrentValueException(string m) : base(m) { } }
    public class FormattingException : EngineException { public FormattingException(string m) : base(m) { } }
    public class InvalidArgumentException : EngineException { public InvalidArgumentException(string m) : base(m) { } }

    /// <summary>Read-only list with the engine's int indexer.</summary>
    public class EngineObjects<T> : IEnumerable<T>
    {
        internal readonly List<T> Items = new List<T>();
        public int Count { get { return Items.Count; } }
        /// <summary>
        /// This stub has only a position indexer; in the engine, ReportObjects, Sections and
        /// FormulaFieldDefinitions can also be indexed by object name.
        /// </summary>
        public T this[int index] { get { return Items[index]; } }
        public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
    }

    public class Tables : EngineObjects<Table> { }
    public class Areas : EngineObjects<Area> { }
    public class Sections : EngineObjects<Section> { }
    public class ReportObjects : EngineObjects<ReportObject> { }
    public class Subreports : EngineObjects<ReportDocument> { }
    public class FieldDefinitions : EngineObjects<FieldDefinition> { }
    public class FormulaFieldDefinitions : EngineObjects<FormulaFieldDefinition> { }

    public class DataSourceConnections : EngineObjects<IConnectionInfo> { }

    public class ParameterFieldDefinitions : EngineObjects<ParameterFieldDefinition>
    {
        public ParameterFieldDefinition this[string name]
        {
            get
            {
                ParameterFieldDefinition found = Items.Find(p => p.Name == name && string.IsNullOrEmpty(p.ReportName))
                    ?? Items.Find(p => p.Name == name);
                if (found == null) throw new InvalidArgumentException("Invalid parameter field name: " + name);
                return found;
            }
        }
    }

    public class Database
    {
        internal Database() { Tables = new Tables(); }
        public Tables Tables { get; private set; }
    }

    public class Table
    {
        internal ConnectionInfo Connection;
        internal List<Dictionary<string, string>> Rows = new List<Dictionary<string, string>>();

        internal Table() { Fields = new FieldDefinitions(); }
        public string Name { get; internal set; }
        public string Location { get; set; }
        public FieldDefinitions Fields { get; private set; }

        /// <summary>The table's logon; its connection is shared with the report's data source connection.</summary>
        public TableLogOnInfo LogOnInfo
        {
            get { return new TableLogOnInfo { ConnectionInfo = Connection, TableName = Name }; }
        }

        public void ApplyLogOnInfo(TableLogOnInfo logOnInfo)
        {
            if (logOnInfo.ConnectionInfo != Connection) Connection.CopyFrom(logOnInfo.ConnectionInfo);
        }
    }

    public abstract class FieldDefinition
    {
        public string Name { get; internal set; }
        public FieldKind Kind { get; internal set; }
        public FieldValueType ValueType { get; internal set; }
        public abstract string FormulaName { get; }
    }

    public class DatabaseFieldDefinition : FieldDefinition
    {
        internal DatabaseFieldDefinition() { Kind = FieldKind.DatabaseField; }
        public string TableName { get; internal set; }
        public override string FormulaName { get { return "{" + TableName + "." + Name + "}"; } }
    }

    public class FormulaFieldDefinition : FieldDefinition
    {
        internal FormulaFieldDefinition() { Kind = FieldKind.FormulaField; ValueType = FieldValueType.StringField; }
        public string Text { get; set; }
        public override string FormulaName { get { return "{@" + Name + "}"; } }
    }

    public class ParameterFieldDefinition : FieldDefinition
    {
        internal ParameterFieldDefinition()
        {
            Kind = FieldKind.ParameterField;
            DefaultValues = new ParameterValues();
            CurrentValues = new ParameterValues();
            ReportName = string.Empty;
            ParameterFieldUsage2 = ParameterFieldUsage2.InUse;
        }

        internal string LinkedField;
        public override string FormulaName { get { return "{?" + Name + "}"; } }
        public string ParameterFieldName { get { return Name; } }
        public string PromptText { get; set; }
        public string ReportName { get; internal set; }
        public string EditMask { get; internal set; }
        public object MinimumValue { get; internal set; }
        public object MaximumValue { get; internal set; }
        public DiscreteOrRangeKind DiscreteOrRangeKind { get; internal set; }
        public ParameterValueKind ParameterValueKind { get; internal set; }
        public bool EnableAllowMultipleValue { get; internal set; }
        public bool EnableAllowEditingDefaultValue { get; internal set; }
        public bool IsOptionalPrompt { get; internal set; }
        public ParameterFieldUsage2 ParameterFieldUsage2 { get; internal set; }
        public ParameterValues DefaultValues { get; private set; }
        public ParameterValues CurrentValues { get; private set; }
        public bool HasCurrentValue { get { return CurrentValues.Count > 0 || CurrentValues.IsNoValue; } }

        public bool IsLinked() { return LinkedField != null; }

        /// <summary>
        /// Checks every value against the parameter's kind and type, converts it, and replaces the
        /// current values; a value that cannot be converted is refused.
        /// </summary>
        public void ApplyCurrentValues(ParameterValues values)
        {
            ParameterValues accepted = new ParameterValues();
            accepted.IsNoValue = values.IsNoValue;
            foreach (ParameterValue v in values)
            {
                if (v.IsRange ? DiscreteOrRangeKind == DiscreteOrRangeKind.DiscreteValue : DiscreteOrRangeKind == DiscreteOrRangeKind.RangeValue)
                    throw new ParameterFieldCurrentValueException("The parameter value kind does not match parameter " + Name + ".");
                if (v.IsRange)
                {
                    ParameterRangeValue r = (ParameterRangeValue)v;
                    accepted.Add(new ParameterRangeValue
                    {
                        StartValue = r.LowerBoundType == RangeBoundType.NoBound ? null : Convert(r.StartValue),
                        EndValue = r.UpperBoundType == RangeBoundType.NoBound ? null : Convert(r.EndValue),
                        LowerBoundType = r.LowerBoundType, UpperBoundType = r.UpperBoundType, Description = r.Description
                    });
                }
                else
                    accepted.Add(new ParameterDiscreteValue { Value = Convert(((ParameterDiscreteValue)v).Value), Description = v.Description });
            }
            if (!EnableAllowMultipleValue && accepted.Count > 1)
                throw new ParameterFieldCurrentValueException("Parameter " + Name + " takes a single value.");
            CurrentValues = accepted;
        }

        internal object Convert(object value)
        {
            try
            {
                return ValueConverter.ToFieldValue(value, ValueType);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new ParameterFieldCurrentValueException(string.Format("The types of the parameter field {0} and parameter field current values are not compatible.", Name));
            }
        }
    }

    /// <summary>Converts input text or values to the .NET value of a field type, invariantly.</summary>
    internal static class ValueConverter
    {
        internal static object ToFieldValue(object value, FieldValueType type)
        {
            if (value == null) return null;
            string text = System.Convert.ToString(value, CultureInfo.InvariantCulture);
            switch (type)
            {
                case FieldValueType.NumberField:
                case FieldValueType.CurrencyField:
                    return System.Convert.ToDecimal(value is string ? decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture) : value, CultureInfo.InvariantCulture);
                case FieldValueType.Int8sField: case FieldValueType.Int8uField: case FieldValueType.Int16sField:
                case FieldValueType.Int16uField: case FieldValueType.Int32sField: case FieldValueType.Int32uField:
                    return value is string ? long.Parse(text, CultureInfo.InvariantCulture) : System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
                case FieldValueType.BooleanField:
                    return text == "1" || (text != "0" && bool.Parse(text));
                case FieldValueType.DateField:
                case FieldValueType.DateTimeField:
                case FieldValueType.TimeField:
                    return value is DateTime ? value : DateTime.Parse(text, CultureInfo.InvariantCulture);
                default:
                    return text;
            }
        }
    }

    public class DataDefinition
    {
        internal DataDefinition() { ParameterFields = new ParameterFieldDefinitions(); FormulaFields = new FormulaFieldDefinitions(); }
        public ParameterFieldDefinitions ParameterFields { get; private set; }
        public FormulaFieldDefinitions FormulaFields { get; private set; }
    }

    public class ReportDefinition
    {
        internal ReportDefinition() { Areas = new Areas(); }
        public Areas Areas { get; private set; }

        public Sections Sections
        {
            get { Sections all = new Sections(); foreach (Area a in Areas) all.Items.AddRange(a.Sections.Items); return all; }
        }

        public ReportObjects ReportObjects
        {
            get { ReportObjects all = new ReportObjects(); foreach (Section s in Sections) all.Items.AddRange(s.ReportObjects.Items); return all; }
        }
    }

    public class AreaFormat
    {
        public bool EnableSuppress { get; set; }
        public bool EnableHideForDrillDown { get; set; }
    }

    public class Area
    {
        internal Area() { Sections = new Sections(); AreaFormat = new AreaFormat(); }
        /// <summary>Group areas name the field they group on, as {Table.Field}.</summary>
        internal string GroupField;
        internal ReportDocument Owner;
        public string Name { get; internal set; }
        public AreaSectionKind Kind { get; internal set; }
        public AreaFormat AreaFormat { get; private set; }
        public Sections Sections { get; private set; }
    }

    public class SectionFormat
    {
        public SectionFormat() { BackgroundColor = Color.White; }
        public bool EnableSuppress { get; set; }
        public bool EnableUnderlaySection { get; set; }
        public Color BackgroundColor { get; set; }
    }

    public class Section
    {
        internal Section() { ReportObjects = new ReportObjects(); SectionFormat = new SectionFormat(); }
        internal Area Area;
        public string Name { get; internal set; }
        public AreaSectionKind Kind { get { return Area.Kind; } }
        public SectionFormat SectionFormat { get; private set; }
        public ReportObjects ReportObjects { get; private set; }
    }

    public class ObjectFormat
    {
        public string CssClass { get; set; }
        public string HyperlinkText { get; set; }
        public bool EnableSuppress { get; set; }
        public bool EnableCanGrow { get; set; }
        public Alignment HorizontalAlignment { get; set; }
    }

    public class Border
    {
        public LineStyle LeftLineStyle { get; set; }
        public LineStyle RightLineStyle { get; set; }
        public LineStyle TopLineStyle { get; set; }
        public LineStyle BottomLineStyle { get; set; }
    }

    public abstract class ReportObject
    {
        protected ReportObject() { ObjectFormat = new ObjectFormat(); Border = new Border(); }
        internal Section Section;
        public string Name { get; internal set; }
        public abstract ReportObjectKind Kind { get; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public ObjectFormat ObjectFormat { get; private set; }
        public Border Border { get; private set; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
        public override ReportObjectKind Kind { get { return ReportObjectKind.TextObject; } }
    }

    public class FieldHeadingObject : TextObject
    {
        public override ReportObjectKind Kind { get { return ReportObjectKind.FieldHeadingObject; } }
    }

    public class PictureObject : ReportObject
    {
        internal string FilePath;
        public override ReportObjectKind Kind { get { return ReportObjectKind.PictureObject; } }
    }

    public class ChartObject : ReportObject
    {
        internal readonly Dictionary<string, string> Texts = new Dictionary<string, string>();
        public override ReportObjectKind Kind { get { return ReportObjectKind.ChartObject; } }
    }

    public class SubreportObject : ReportObject
    {
        public string SubreportName { get; internal set; }
        public override ReportObjectKind Kind { get { return ReportObjectKind.SubreportObject; } }

        public ReportDocument OpenSubreport(string subreportName)
        {
            ReportDocument owner = Section.Area.Owner;
            while (owner.Parent != null) owner = owner.Parent;
            foreach (ReportDocument sub in owner.Subreports)
                if (sub.Name == subreportName) return sub;
            throw new InvalidArgumentException("Invalid subreport name: " + subreportName);
        }
    }

    public class DateFieldFormat
    {
        public DateFieldFormat() { YearFormat = YearFormat.LongYear; MonthFormat = MonthFormat.LeadingZeroNumericMonth; DayFormat = DayFormat.LeadingZeroNumericDay; }
        public YearFormat YearFormat { get; set; }
        public MonthFormat MonthFormat { get; set; }
        public DayFormat DayFormat { get; set; }

        internal string Pattern()
        {
            string[] y = { "yy", "yyyy", "" }, m = { "M", "MM", "MMM", "MMMM", "" }, d = { "d", "dd", "" };
            return y[(int)YearFormat] + m[(int)MonthFormat] + d[(int)DayFormat];
        }
    }

    public class TimeFieldFormat
    {
        public TimeFieldFormat()
        {
            TimeBase = TimeBase.TwentyFourHour;
            HourMinuteSeparator = MinuteSecondSeparator = ":";
            AMString = "AM"; PMString = "PM";
            AMPMFormat = AMPMFormat.AmPmAfter;
        }
        public HourFormat HourFormat { get; set; }
        public MinuteFormat MinuteFormat { get; set; }
        public SecondFormat SecondFormat { get; set; }
        public TimeBase TimeBase { get; set; }
        public AMPMFormat AMPMFormat { get; set; }
        public string HourMinuteSeparator { get; set; }
        public string MinuteSecondSeparator { get; set; }
        public string AMString { get; set; }
        public string PMString { get; set; }

        internal string Format(DateTime t)
        {
            bool twelve = TimeBase == TimeBase.TwelveHour;
            string[] h = { twelve ? "hh" : "HH", twelve ? "h" : "H", "" }, m = { "mm", "m", "" }, s = { "ss", "s", "" };
            string text = t.ToString(h[(int)HourFormat], CultureInfo.InvariantCulture) + HourMinuteSeparator
                + t.ToString(m[(int)MinuteFormat], CultureInfo.InvariantCulture) + MinuteSecondSeparator
                + t.ToString(s[(int)SecondFormat], CultureInfo.InvariantCulture);
            if (!twelve) return text;
            string ampm = t.Hour < 12 ? AMString : PMString;
            return AMPMFormat == AMPMFormat.AmPmBefore ? ampm + " " + text : text + " " + ampm;
        }
    }

    public class DateTimeFieldFormat
    {
        public DateTimeFieldFormat() { DateFormat = new DateFieldFormat(); TimeFormat = new TimeFieldFormat(); DateTimeSeparator = " "; }
        public DateFieldFormat DateFormat { get; set; }
        public TimeFieldFormat TimeFormat { get; set; }
        public string DateTimeSeparator { get; set; }
    }

    public class FieldFormat
    {
        public FieldFormat() { DateFormat = new DateFieldFormat(); TimeFormat = new TimeFieldFormat(); DateTimeFormat = new DateTimeFieldFormat(); }
        public DateFieldFormat DateFormat { get; private set; }
        public TimeFieldFormat TimeFormat { get; private set; }
        public DateTimeFieldFormat DateTimeFormat { get; private set; }
    }

    public class FieldObject : ReportObject
    {
        public FieldObject() { FieldFormat = new FieldFormat(); Font = new Font("Arial", 10f); }
        public FieldDefinition DataSource { get; internal set; }
        public FieldFormat FieldFormat { get; private set; }
        /// <summary>
        /// Font has a setter in this stub; in the engine it is read-only and is changed through
        /// ApplyFont.
        /// </summary>
        public Font Font { get; set; }
        public override ReportObjectKind Kind { get { return ReportObjectKind.FieldObject; } }

        /// <summary>Shows a value the way the field's format asks.</summary>
        internal string FormatValue(object value)
        {
            if (value == null) return string.Empty;
            FieldValueType type = DataSource == null ? FieldValueType.StringField : DataSource.ValueType;
            switch (type)
            {
                case FieldValueType.NumberField:
                case FieldValueType.CurrencyField:
                    return System.Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString("0.00", CultureInfo.InvariantCulture);
                case FieldValueType.DateField:
                    return ((DateTime)value).ToString(FieldFormat.DateFormat.Pattern(), CultureInfo.InvariantCulture);
                case FieldValueType.TimeField:
                    return FieldFormat.TimeFormat.Format((DateTime)value);
                case FieldValueType.DateTimeField:
                    return ((DateTime)value).ToString(FieldFormat.DateTimeFormat.DateFormat.Pattern(), CultureInfo.InvariantCulture)
                        + FieldFormat.DateTimeFormat.DateTimeSeparator + FieldFormat.DateTimeFormat.TimeFormat.Format((DateTime)value);
                default:
                    return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }

    public class PrintOptions
    {
        public PrintOptions()
        {
            PaperSize = PaperSize.PaperA4;
            PaperOrientation = PaperOrientation.Portrait;
            PageMargins = new PageMargins { leftMargin = 360, rightMargin = 360, topMargin = 360, bottomMargin = 360 };
            PageContentWidth = 11180;
            PageContentHeight = 16118;
        }
        public PaperSize PaperSize { get; set; }
        public PaperOrientation PaperOrientation { get; set; }
        /// <summary>
        /// PageMargins has a setter in this stub; in the engine it is read-only and new margins go
        /// through ApplyPageMargins.
        /// </summary>
        public PageMargins PageMargins { get; set; }
        /// <summary>
        /// PageContentWidth and PageContentHeight stay at the constructor's values in this stub
        /// when paper size, orientation or margins change, whereas the engine derives them from the
        /// page setup.
        /// </summary>
        public int PageContentWidth { get; internal set; }
        public int PageContentHeight { get; internal set; }
        public bool DissociatePageSizeAndPrinterPaperSize { get; set; }
    }

    public class SummaryInfo
    {
        public string ReportTitle { get; set; }
        public string ReportComments { get; set; }
        public string ReportSubject { get; set; }
        public string KeywordsInReport { get; set; }
    }

    public class ReportOptions
    {
        public bool EnableUseDummyData { get; set; }
    }
}
