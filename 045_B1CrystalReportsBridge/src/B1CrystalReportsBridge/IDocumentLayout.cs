/*
 * Declares an assembly-internal contract (it has no access modifier) for a document layout: set up
 * from a key, a numeric type, a user code and a draft flag, given parameters one at a time or as
 * XML, and applied to a B1CrystalReportsDocument.
 */
using System;

namespace B1CrystalReportsBridge
{
    interface IDocumentLayout
    {
        void InitialLayout(string docKey, int docType, string userCode, bool isDraft); //docType is invoice, delivery etc
        void InitialSchemaAndPackageInfo(string dbSchema);
        void AddLayoutParameter(string name, object value);
        void AddLayoutParameter(String paramXML);
        void ApplyDocumentParams(B1CrystalReportsDocument reportDocument);

        string GetTargetTableLocation(string sourceTableName, string sourceTableLocation);
        string DocKey { get; }
        int DocCode { get; }
        string UserCode { get; }
        bool IsLayout { get; }
    }
}
