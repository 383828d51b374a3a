// Stand-in for the DI API's report layouts service (SAPbobsCOM.ReportLayoutsService of the interop):
// layouts are rows of the company's RDOC table, their language versions rows of RDC1. A new layout's
// code is its report type's code followed by the first free four-digit number (RCRI0001, ...).
using System;
using System.Collections.Generic;

namespace SAPbobsCOM
{
    public class ReportLayoutsServiceClass : ReportLayoutsService
    {
        private readonly CompanyClass m_Company;

        internal ReportLayoutsServiceClass(CompanyClass company)
        {
            m_Company = company;
        }

        public object GetDataInterface(ReportLayoutsServiceDataInterfaces interfaceCode)
        {
            switch (interfaceCode)
            {
                case ReportLayoutsServiceDataInterfaces.rlsdiReportLayout:
                    return new ReportLayoutClass();
                case ReportLayoutsServiceDataInterfaces.rlsdiReportLayoutParams:
                    return new ReportLayoutParamsClass();
                default:
                    return new ReportParamsClass();
            }
        }

        public ReportLayout GetReportLayout(ReportLayoutParams pIReportLayoutParams)
        {
            RecordsetClass row = m_Company.Query("SELECT \"DocName\", \"TypeCode\", \"Author\", \"Category\", \"Orientation\", \"PaperSize\" FROM \"RDOC\" WHERE \"DocCode\" = @p0", pIReportLayoutParams.LayoutCode);
            if (row.EoF)
            {
                throw CompanyServiceClass.NotFound("layout " + pIReportLayoutParams.LayoutCode);
            }
            ReportLayoutClass layout = new ReportLayoutClass();
            layout.LayoutCode = pIReportLayoutParams.LayoutCode;
            layout.Name = (string)row.Fields.Item(0).Value;
            layout.TypeCode = (string)row.Fields.Item(1).Value;
            layout.Author = (string)row.Fields.Item(2).Value;
            layout.Category = (ReportLayoutCategoryEnum)Convert.ToInt32(row.Fields.Item(3).Value);
            layout.Orientation = (BoOrientationEnum)Convert.ToInt32(row.Fields.Item(4).Value);
            layout.PaperSize = (string)row.Fields.Item(5).Value;
            RecordsetClass lines = m_Company.Query("SELECT \"LangCode\", \"DocName\", \"CreateDate\", \"CreateTime\", \"UpdateDate\", \"UpdateTime\" FROM \"RDC1\" WHERE \"DocCode\" = @p0 ORDER BY \"LangCode\"", layout.LayoutCode);
            for (; !lines.EoF; lines.MoveNext())
            {
                ReportLayout_TranslationLine line = layout.TranslationLines.Add();
                line.LanguageCode = Convert.ToInt32(lines.Fields.Item(0).Value);
                line.DocName = (string)lines.Fields.Item(1).Value;
                line.CreateDate = (DateTime)lines.Fields.Item(2).Value;
                line.CreateTime = Convert.ToInt32(lines.Fields.Item(3).Value);
                line.UpdateDate = (DateTime)lines.Fields.Item(4).Value;
                line.UpdateTime = Convert.ToInt32(lines.Fields.Item(5).Value);
            }
            return layout;
        }

        public ReportLayoutParams AddReportLayout(ReportLayout pIReportLayout)
        {
            string code = null;
            for (int number = 1; code == null; number++)
            {
                code = pIReportLayout.TypeCode + number.ToString("D4");
                if (!m_Company.Query("SELECT 1 FROM \"RDOC\" WHERE \"DocCode\" = @p0", code).EoF)
                {
                    code = null;
                }
            }
            m_Company.Sql("INSERT INTO \"RDOC\" (\"DocCode\", \"DocName\", \"TypeCode\", \"Author\", \"Category\", \"Orientation\", \"PaperSize\") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                code, pIReportLayout.Name, pIReportLayout.TypeCode, pIReportLayout.Author, (int)pIReportLayout.Category, (int)pIReportLayout.Orientation, pIReportLayout.PaperSize).ExecuteNonQuery();
            ReportLayoutParamsClass result = new ReportLayoutParamsClass();
            result.LayoutCode = code;
            result.LayoutName = pIReportLayout.Name;
            result.Category = pIReportLayout.Category;
            return result;
        }

        public void UpdatePrinterSettings(ReportLayout pIReportLayout)
        {
            m_Company.Sql("UPDATE \"RDOC\" SET \"Orientation\" = @p0, \"PaperSize\" = @p1 WHERE \"DocCode\" = @p2",
                (int)pIReportLayout.Orientation, pIReportLayout.PaperSize, ((ReportLayoutClass)pIReportLayout).LayoutCode).ExecuteNonQuery();
        }

        public ReportLayoutsParams GetReportLayoutList(ReportParams pIReportParams)
        {
            ReportLayoutsParamsClass list = new ReportLayoutsParamsClass();
            RecordsetClass rows = m_Company.Query("SELECT \"DocCode\", \"DocName\", \"Category\" FROM \"RDOC\" WHERE \"TypeCode\" = @p0 ORDER BY \"DocCode\"", pIReportParams.ReportCode);
            for (; !rows.EoF; rows.MoveNext())
            {
                ReportLayoutParamsClass layout = new ReportLayoutParamsClass();
                layout.LayoutCode = (string)rows.Fields.Item(0).Value;
                layout.LayoutName = (string)rows.Fields.Item(1).Value;
                layout.Category = (ReportLayoutCategoryEnum)Convert.ToInt32(rows.Fields.Item(2).Value);
                list.Layouts.Add(layout);
            }
            return list;
        }

        /// <summary>
        /// Makes the layout's RDC1 rows those of its translation lines; a kept row keeps its template.
        /// </summary>
        public void UpdateLanguageReport(ReportLayout pIReportLayout)
        {
            string code = ((ReportLayoutClass)pIReportLayout).LayoutCode;
            List<ReportLayout_TranslationLineClass> lines = ((ReportLayout_TranslationLinesClass)pIReportLayout.TranslationLines).Lines;
            List<string> kept = new List<string>();
            foreach (ReportLayout_TranslationLineClass line in lines)
            {
                kept.Add(line.LanguageCode.ToString());
                object[] values = { code, line.LanguageCode, line.DocName, line.CreateDate, line.CreateTime, line.UpdateDate, line.UpdateTime };
                if (m_Company.Sql("UPDATE \"RDC1\" SET \"DocName\" = @p2, \"CreateDate\" = @p3, \"CreateTime\" = @p4, \"UpdateDate\" = @p5, \"UpdateTime\" = @p6 WHERE \"DocCode\" = @p0 AND \"LangCode\" = @p1", values).ExecuteNonQuery() == 0)
                {
                    m_Company.Sql("INSERT INTO \"RDC1\" (\"DocCode\", \"LangCode\", \"DocName\", \"CreateDate\", \"CreateTime\", \"UpdateDate\", \"UpdateTime\") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", values).ExecuteNonQuery();
                }
            }
            m_Company.Sql("DELETE FROM \"RDC1\" WHERE \"DocCode\" = @p0 AND NOT FIND_IN_SET(\"LangCode\", @p1)", code, string.Join(",", kept.ToArray())).ExecuteNonQuery();
        }
    }

    public class ReportParamsClass : ReportParams
    {
        public string ReportCode { get; set; }
    }

    public class ReportLayoutParamsClass : ReportLayoutParams
    {
        public string LayoutCode { get; set; }
        public string LayoutName { get; set; }
        public ReportLayoutCategoryEnum Category { get; set; }
    }

    public class ReportLayoutsParamsClass : ReportLayoutsParams
    {
        internal readonly List<ReportLayoutParams> Layouts = new List<ReportLayoutParams>();

        public int Count
        {
            get { return Layouts.Count; }
        }

        public ReportLayoutParams Item(object index)
        {
            return Layouts[Convert.ToInt32(index)];
        }
    }

    public class ReportLayoutClass : ReportLayout
    {
        private readonly ReportLayout_TranslationLinesClass m_Lines = new ReportLayout_TranslationLinesClass();

        /// <summary>
        /// The code of a layout read from the company; a new one has none until it is added.
        /// </summary>
        internal string LayoutCode;

        public string Name { get; set; }
        public string TypeCode { get; set; }
        public string Author { get; set; }
        public ReportLayoutCategoryEnum Category { get; set; }
        public BoOrientationEnum Orientation { get; set; }
        public string PaperSize { get; set; }

        public ReportLayout_TranslationLines TranslationLines
        {
            get { return m_Lines; }
        }
    }

    public class ReportLayout_TranslationLinesClass : ReportLayout_TranslationLines
    {
        internal readonly List<ReportLayout_TranslationLineClass> Lines = new List<ReportLayout_TranslationLineClass>();

        public int Count
        {
            get { return Lines.Count; }
        }

        public ReportLayout_TranslationLine Item(object index)
        {
            return Lines[Convert.ToInt32(index)];
        }

        public ReportLayout_TranslationLine Add()
        {
            ReportLayout_TranslationLineClass line = new ReportLayout_TranslationLineClass();
            Lines.Add(line);
            return line;
        }

        public void Remove(int index)
        {
            Lines.RemoveAt(index);
        }
    }

    public class ReportLayout_TranslationLineClass : ReportLayout_TranslationLine
    {
        public int LanguageCode { get; set; }
        public string DocName { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateTime { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdateTime { get; set; }
    }
}
