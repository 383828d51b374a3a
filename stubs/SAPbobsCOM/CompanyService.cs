// Stand-in for the DI API's company service (SAPbobsCOM.CompanyService of the interop): hands out the
// report layouts and extended translations services, and reads and writes a blob field of one row,
// named by its table, field and key segments; the content goes base64-encoded both ways.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace SAPbobsCOM
{
    public class CompanyServiceClass : CompanyService
    {
        private readonly CompanyClass m_Company;

        internal CompanyServiceClass(CompanyClass company)
        {
            m_Company = company;
        }

        /// <summary>
        /// The error a service gives for a record it does not find; callers look for its code.
        /// </summary>
        internal static COMException NotFound(string what)
        {
            return new COMException("(-2028) No matching records found: " + what, -2028);
        }

        internal static string Quote(string identifier)
        {
            return "\"" + (identifier ?? "").Replace("\"", "\"\"") + "\"";
        }

        public object GetBusinessService(ServiceTypes serviceCode)
        {
            // Any service code other than the report layouts one gives the extended translations
            // service in this stub, whereas the DI API gives the service that the code names.
            if (serviceCode == ServiceTypes.ReportLayoutsService)
            {
                return new ReportLayoutsServiceClass(m_Company);
            }
            return new ExtendedTranslationsServiceClass(m_Company);
        }

        public object GetDataInterface(CompanyServiceDataInterfaces interfaceCode)
        {
            // Any data interface code other than the blob parameters one gives a blob in this
            // stub, whereas the DI API gives the interface that the code names.
            if (interfaceCode == CompanyServiceDataInterfaces.csdiBlobParams)
            {
                return new BlobParamsClass();
            }
            return new BlobClass();
        }

        public Blob GetBlob(BlobParams pIBlobParams)
        {
            List<object> values;
            string where = Where(pIBlobParams, out values);
            RecordsetClass row = m_Company.Query("SELECT " + Quote(pIBlobParams.Field) + " FROM " + Quote(pIBlobParams.Table) + where, values.ToArray());
            if (row.EoF)
            {
                throw NotFound(pIBlobParams.Table);
            }
            object content = row.Rows.Rows[0][0];
            BlobClass blob = new BlobClass();
            blob.Content = Convert.ToBase64String(content as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(content)));
            return blob;
        }

        public void SetBlob(BlobParams pIBlobParams, Blob pIBlob)
        {
            List<object> values;
            string where = Where(pIBlobParams, out values);
            values.Add(Convert.FromBase64String(pIBlob.Content));
            string sql = "UPDATE " + Quote(pIBlobParams.Table) + " SET " + Quote(pIBlobParams.Field) + " = @p" + (values.Count - 1) + where;
            if (m_Company.Sql(sql, values.ToArray()).ExecuteNonQuery() == 0)
            {
                throw NotFound(pIBlobParams.Table);
            }
        }

        private static string Where(BlobParams blobParams, out List<object> values)
        {
            values = new List<object>();
            StringBuilder where = new StringBuilder();
            foreach (BlobTableKeySegmentClass segment in ((BlobTableKeySegmentsClass)blobParams.BlobTableKeySegments).Segments)
            {
                where.Append(values.Count == 0 ? " WHERE " : " AND ").Append(Quote(segment.Name)).Append(" = @p").Append(values.Count);
                values.Add(segment.Value);
            }
            return where.ToString();
        }
    }

    public class BlobParamsClass : BlobParams
    {
        private readonly BlobTableKeySegmentsClass m_Segments = new BlobTableKeySegmentsClass();

        public string Table { get; set; }
        public string Field { get; set; }

        public BlobTableKeySegments BlobTableKeySegments
        {
            get { return m_Segments; }
        }
    }

    public class BlobTableKeySegmentsClass : BlobTableKeySegments
    {
        internal readonly List<BlobTableKeySegmentClass> Segments = new List<BlobTableKeySegmentClass>();

        public BlobTableKeySegment Add()
        {
            BlobTableKeySegmentClass segment = new BlobTableKeySegmentClass();
            Segments.Add(segment);
            return segment;
        }
    }

    public class BlobTableKeySegmentClass : BlobTableKeySegment
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class BlobClass : Blob
    {
        public string Content { get; set; }
    }
}
