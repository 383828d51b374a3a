using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using CrystalDecisions.Shared;
using System.Linq;
using System.Xml.Schema;
using BELLERIA.Data.Adapter;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    /// <summary>
    /// Kinds of nodes in the parsed report tree.
    /// </summary>
    public enum ReportNodeType
    {
        Root, Unknown, Detail, Group, GroupFooter, GroupHeader,
        Page, PageFooter, PageHeader, ReportFooter, ReportHeader, Section,
        FieldObject, TextObject, SubReport,
    }
    /// <summary>
    /// Enum to describe different field types
    /// </summary>
    public enum FieldDefinitionType
    {
        DatabaseField,    // field from a database table
        FormulaField,     // formaula object
        ParameterField,   // parameter field
        GroupNameField,   // group name field
        RunningTotalField, // running total field
        SpecialVarField,  // special field, eg PageNumber,..
        SQLExpressionField, // SQL expression 
        SummaryField,     // used in grouping object
    }

    /// <summary>
    /// Value kinds a field can hold; only Date, Time and DateTime get a format string.
    /// </summary>
    public enum FieldValueType
    {
        Unknown,
        String,
        Date,
        Time,
        DateTime,
        Decimal,
        Int,
        Currency,
        Boolean
    }

    public enum DBM_ServerTypes
    {
        None,
        MSSQL,
        DB2,
        SYBASE,
        MSSQL2005,
        MAXDB,
        MSSQL2008,
        MSSQL2012,
        MSSQL2014,
        HANA,
        MSSQL2016,
        MaxType,
    }
}
