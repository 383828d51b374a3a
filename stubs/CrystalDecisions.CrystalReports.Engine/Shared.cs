// Stand-in for the report engine's CrystalDecisions.Shared types: only the enums, value holders and
// export options that the report bridges call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Keeps the engine's shared enums, connection and logon settings, parameter values and export
    /// options as plain in-memory data; logon properties live as a nested collection under one
    /// attribute, and clones copy those nested collections.
    /// </summary>
    public enum ExportFormatType { NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat, HTML32, HTML40, ExcelRecord, Text, CharacterSeparatedValues, TabSeperatedText, EditableRTF, Xml, RPTR, ExcelWorkbook }
    public enum ExportDestinationType { NoDestination, DiskFile }
    public enum AreaSectionKind { WholeReport = 0, ReportHeader = 1, PageHeader = 2, GroupHeader = 3, Detail = 4, GroupFooter = 5, PageFooter = 7, ReportFooter = 8 }
    public enum ReportObjectKind { FieldObject, TextObject, LineObject, BoxObject, SubreportObject, PictureObject, ChartObject, CrossTabObject, BlobFieldObject, MapObject, OlapGridObject, FieldHeadingObject, FlashObject }
    public enum FieldKind { DatabaseField, FormulaField, ParameterField, GroupNameField, RunningTotalField, SpecialVarField, SQLExpressionField, SummaryField }
    public enum FieldValueType { Int8sField, Int8uField, Int16sField, Int16uField, Int32sField, Int32uField, NumberField, CurrencyField, BooleanField, DateField, TimeField, StringField, TransientMemoField, PersistentMemoField, BlobField, DateTimeField, BitmapField, IconField, PictureField, OleField, ChartField, SameAsInputField, UnknownField }
    public enum DiscreteOrRangeKind { DiscreteValue, RangeValue, DiscreteAndRangeValue }
    public enum ParameterValueKind { NumberParameter, CurrencyParameter, BooleanParameter, DateParameter, StringParameter, DateTimeParameter, TimeParameter }
    public enum RangeBoundType { NoBound, BoundExclusive, BoundInclusive }
    [Flags]
    public enum ParameterFieldUsage2 { NotInUse = 0, InUse = 1, IsLinked = 4 }
    public enum YearFormat { ShortYear, LongYear, NoYear }
    public enum MonthFormat { NumericMonth, LeadingZeroNumericMonth, ShortMonth, LongMonth, NoMonth }
    public enum DayFormat { NumericDay, LeadingZeroNumericDay, NoDay }
    public enum HourFormat { NumericHour, NumericHourNoLeadingZero, NoHour }
    public enum MinuteFormat { NumericMinute, NumericMinuteNoLeadingZero, NoMinute }
    public enum SecondFormat { NumericSecond, NumericSecondNoLeadingZero, NoSecond }
    public enum TimeBase { TwelveHour, TwentyFourHour }
    public enum AMPMFormat { AmPmBefore, AmPmAfter }
    public enum PaperSize { DefaultPaperSize = 0, PaperLetter = 1, PaperLegal = 5, PaperExecutive = 7, PaperA3 = 8, PaperA4 = 9, PaperA5 = 11 }
    public enum PaperOrientation { DefaultPaperOrientation, Portrait, Landscape }
    public enum LineStyle { NoLine, SingleLine, DoubleLine, DashLine, DotLine }
    public enum Alignment { DefaultAlign, LeftAlign, HorizontalCenterAlign, RightAlign, Justified }
    public enum ConnectionInfoType { Unknown, SQL, CRQE, MetaData, Query }

    public struct PageMargins
    {
        public int leftMargin, topMargin, rightMargin, bottomMargin;
    }

    public class NameValuePair2
    {
        public NameValuePair2(object name, object value) { Name = name; Value = value; }
        public object Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Ordered name/value list; names compare case-insensitively.</summary>
    public class NameValuePairs2 : IEnumerable
    {
        readonly List<NameValuePair2> items = new List<NameValuePair2>();

        public int Count { get { return items.Count; } }
        public object this[int index] { get { return items[index]; } }

        public NameValuePair2 LookupNameValuePair(object name)
        {
            return items.Find(p => string.Equals(p.Name as string, name as string, StringComparison.OrdinalIgnoreCase));
        }

        public bool ContainsKey(object name) { return LookupNameValuePair(name) != null; }

        /// <summary>A missing name reads as an empty string, as the engine answers for unset attributes.</summary>
        public object Lookup(object name)
        {
            NameValuePair2 pair = LookupNameValuePair(name);
            return pair == null ? string.Empty : pair.Value;
        }

        public void Set(object name, object value)
        {
            NameValuePair2 pair = LookupNameValuePair(name);
            if (pair == null) items.Add(new NameValuePair2(name, value));
            else pair.Value = value;
        }

        public void Add(NameValuePair2 pair) { Set(pair.Name, pair.Value); }

        public NameValuePairs2 Copy()
        {
            NameValuePairs2 copy = new NameValuePairs2();
            foreach (NameValuePair2 p in items)
                copy.items.Add(new NameValuePair2(p.Name, p.Value is DbConnectionAttributes ? ((DbConnectionAttributes)p.Value).Copy() : p.Value));
            return copy;
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class DbConnectionAttributes
    {
        public DbConnectionAttributes() { Collection = new NameValuePairs2(); }
        public NameValuePairs2 Collection { get; set; }
        internal DbConnectionAttributes Copy() { return new DbConnectionAttributes { Collection = Collection.Copy() }; }
    }

    public interface IConnectionInfo
    {
        DbConnectionAttributes Attributes { get; set; }
        NameValuePairs2 LogonProperties { get; set; }
        string ServerName { get; set; }
        string DatabaseName { get; set; }
        string UserID { get; set; }
        string Password { get; set; }
        bool IntegratedSecurity { get; set; }
        bool AllowCustomConnection { get; set; }
        long DBConnHandler { get; }
        ConnectionInfoType Type { get; set; }
        void SetConnection(string server, string database, string user, string password);
        void SetConnection(string server, string database, bool useIntegratedSecurity);
        void SetLogonProperties(NameValuePairs2 logonProperties);
    }

    public class ConnectionInfo : IConnectionInfo
    {
        public ConnectionInfo()
        {
            Attributes = new DbConnectionAttributes();
            ServerName = DatabaseName = UserID = Password = string.Empty;
            Type = ConnectionInfoType.CRQE;
        }

        public DbConnectionAttributes Attributes { get; set; }

        /// <summary>The logon properties are the collection held under the QE_LogonProperties attribute.</summary>
        public NameValuePairs2 LogonProperties
        {
            get
            {
                if (!Attributes.Collection.ContainsKey("QE_LogonProperties"))
                    Attributes.Collection.Set("QE_LogonProperties", new DbConnectionAttributes());
                return ((DbConnectionAttributes)Attributes.Collection.Lookup("QE_LogonProperties")).Collection;
            }
            set { Attributes.Collection.Set("QE_LogonProperties", new DbConnectionAttributes { Collection = value }); }
        }

        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool IntegratedSecurity { get; set; }
        public bool AllowCustomConnection { get; set; }
        public long DBConnHandler { get { return 0; } }
        public ConnectionInfoType Type { get; set; }

        public void SetConnection(string server, string database, string user, string password)
        {
            ServerName = server; DatabaseName = database; UserID = user; Password = password; IntegratedSecurity = false;
        }

        public void SetConnection(string server, string database, bool useIntegratedSecurity)
        {
            ServerName = server; DatabaseName = database; UserID = Password = string.Empty; IntegratedSecurity = useIntegratedSecurity;
        }

        public void SetLogonProperties(NameValuePairs2 logonProperties) { LogonProperties = logonProperties.Copy(); }

        internal void CopyFrom(IConnectionInfo other)
        {
            Attributes = other.Attributes.Copy();
            ServerName = other.ServerName; DatabaseName = other.DatabaseName; UserID = other.UserID; Password = other.Password;
            IntegratedSecurity = other.IntegratedSecurity; AllowCustomConnection = other.AllowCustomConnection; Type = other.Type;
        }
    }

    public class TableLogOnInfo : ICloneable
    {
        public TableLogOnInfo() { ConnectionInfo = new ConnectionInfo(); }
        public ConnectionInfo ConnectionInfo { get; set; }
        public string TableName { get; set; }

        public object Clone()
        {
            ConnectionInfo copy = new ConnectionInfo();
            copy.CopyFrom(ConnectionInfo);
            return new TableLogOnInfo { ConnectionInfo = copy, TableName = TableName };
        }
    }

    public abstract class ParameterValue
    {
        public string Description { get; set; }
        public abstract bool IsRange { get; }
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
        public override bool IsRange { get { return false; } }
    }

    public class ParameterRangeValue : ParameterValue
    {
        public ParameterRangeValue() { LowerBoundType = UpperBoundType = RangeBoundType.BoundInclusive; }
        public object StartValue { get; set; }
        public object EndValue { get; set; }
        public RangeBoundType LowerBoundType { get; set; }
        public RangeBoundType UpperBoundType { get; set; }
        public override bool IsRange { get { return true; } }
    }

    /// <summary>An ArrayList of parameter values, as callers cast it to one.</summary>
    public class ParameterValues : ArrayList
    {
        bool noValue;

        public new ParameterValue this[int index] { get { return (ParameterValue)base[index]; } }

        /// <summary>Set means "no value" was chosen for an optional prompt; adding a value clears it.</summary>
        public bool IsNoValue
        {
            get { return noValue && Count == 0; }
            set { noValue = value; if (value) base.Clear(); }
        }

        public void Add(ParameterValue value) { base.Add(value); noValue = false; }
        public void AddValue(object value) { Add(new ParameterDiscreteValue { Value = value }); }
        public override void Clear() { base.Clear(); noValue = false; }
    }

    public class ExportDestinationOptions { }

    public class DiskFileDestinationOptions : ExportDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExportFormatOptions { }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportDestinationOptions ExportDestinationOptions { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public ExportFormatOptions ExportFormatOptions { get; set; }

        public static DiskFileDestinationOptions CreateDiskFileDestinationOptions() { return new DiskFileDestinationOptions(); }
        /// <summary>
        /// These factories all return a bare ExportFormatOptions with no settings, unlike the
        /// report engine, whose PDF and Excel factories return format-specific option objects such
        /// as PdfFormatOptions and ExcelFormatOptions.
        /// </summary>
        public static ExportFormatOptions CreatePdfFormatOptions() { return new ExportFormatOptions(); }
        public static ExportFormatOptions CreatePdfRtfWordFormatOptions() { return new ExportFormatOptions(); }
        public static ExportFormatOptions CreateExcelFormatOptions() { return new ExportFormatOptions(); }
        public static ExportFormatOptions CreateXmlExportFormatOptions() { return new ExportFormatOptions(); }
        public static ExportFormatOptions CreateTextFormatOptions() { return new ExportFormatOptions(); }
    }
}
