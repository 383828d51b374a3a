// Stand-in for the DI API's extended translations service (SAPbobsCOM.ExtendedTranslationsService of
// the interop): a translation is the rows of one category and ID in the company's EXTENDEDTRANSLATIONS
// table, one per item line, and their texts per language in EXTENDEDTRANSLATIONRESULTS.
using System;
using System.Collections.Generic;

namespace SAPbobsCOM
{
    public class ExtendedTranslationsServiceClass : ExtendedTranslationsService
    {
        private readonly CompanyClass m_Company;

        internal ExtendedTranslationsServiceClass(CompanyClass company)
        {
            m_Company = company;
        }

        public object GetDataInterface(ExtendedTranslationsServiceDataInterfaces interfaceCode)
        {
            if (interfaceCode == ExtendedTranslationsServiceDataInterfaces.exsTranslation)
            {
                return new ExtendedTranslationClass();
            }
            return new ExtendedTranslationParamsClass();
        }

        public ExtendedTranslation GetExtendedTranslation(ExtendedTranslationParams pIExtendedTranslationParams)
        {
            RecordsetClass items = m_Company.Query("SELECT \"LineId\", \"SecondaryID\", \"ItemCode\", \"ItemType\", \"SourceText\" FROM \"EXTENDEDTRANSLATIONS\" WHERE \"Category\" = @p0 AND \"ID\" = @p1 ORDER BY \"LineId\"",
                (int)pIExtendedTranslationParams.Category, pIExtendedTranslationParams.ID);
            if (items.EoF)
            {
                throw CompanyServiceClass.NotFound("translation " + pIExtendedTranslationParams.ID);
            }
            ExtendedTranslationClass translation = new ExtendedTranslationClass();
            translation.Category = pIExtendedTranslationParams.Category;
            translation.ID = pIExtendedTranslationParams.ID;
            translation.SecondaryID = (string)items.Fields.Item(1).Value;
            Dictionary<int, ExtendedTranslation_ItemLine> lines = new Dictionary<int, ExtendedTranslation_ItemLine>();
            for (; !items.EoF; items.MoveNext())
            {
                ExtendedTranslation_ItemLine line = translation.ExtendedTranslation_ItemLines.Add();
                line.ItemCode = (string)items.Fields.Item(2).Value;
                line.ItemType = (string)items.Fields.Item(3).Value;
                line.SourceText = (string)items.Fields.Item(4).Value;
                lines.Add(Convert.ToInt32(items.Fields.Item(0).Value), line);
            }
            RecordsetClass results = m_Company.Query("SELECT \"LineId\", \"LanguageCode\", \"TranslatedText\" FROM \"EXTENDEDTRANSLATIONRESULTS\" WHERE \"Category\" = @p0 AND \"ID\" = @p1 ORDER BY \"LineId\", \"LanguageCode\"",
                (int)pIExtendedTranslationParams.Category, pIExtendedTranslationParams.ID);
            for (; !results.EoF; results.MoveNext())
            {
                ExtendedTranslation_ResultLine result = lines[Convert.ToInt32(results.Fields.Item(0).Value)].ExtendedTranslation_ResultLines.Add();
                result.LanguageCode = Convert.ToInt32(results.Fields.Item(1).Value);
                result.TranslatedText = (string)results.Fields.Item(2).Value;
            }
            return translation;
        }

        public void AddExtendedTranslation(ExtendedTranslation pIExtendedTranslation)
        {
            int lineId = 0;
            foreach (ExtendedTranslation_ItemLineClass line in ((ExtendedTranslation_ItemLinesClass)pIExtendedTranslation.ExtendedTranslation_ItemLines).Lines)
            {
                m_Company.Sql("INSERT INTO \"EXTENDEDTRANSLATIONS\" (\"Category\", \"ID\", \"LineId\", \"SecondaryID\", \"ItemCode\", \"ItemType\", \"SourceText\") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    (int)pIExtendedTranslation.Category, pIExtendedTranslation.ID, lineId, pIExtendedTranslation.SecondaryID, line.ItemCode, line.ItemType, line.SourceText).ExecuteNonQuery();
                foreach (ExtendedTranslation_ResultLineClass result in ((ExtendedTranslation_ResultLinesClass)line.ExtendedTranslation_ResultLines).Lines)
                {
                    m_Company.Sql("INSERT INTO \"EXTENDEDTRANSLATIONRESULTS\" (\"Category\", \"ID\", \"LineId\", \"LanguageCode\", \"TranslatedText\") VALUES (@p0, @p1, @p2, @p3, @p4)",
                        (int)pIExtendedTranslation.Category, pIExtendedTranslation.ID, lineId, result.LanguageCode, result.TranslatedText).ExecuteNonQuery();
                }
                lineId++;
            }
        }

        public void DeleteExtendedTranslation(ExtendedTranslationParams pIExtendedTranslationParams)
        {
            object[] key = { (int)pIExtendedTranslationParams.Category, pIExtendedTranslationParams.ID };
            m_Company.Sql("DELETE FROM \"EXTENDEDTRANSLATIONRESULTS\" WHERE \"Category\" = @p0 AND \"ID\" = @p1", key).ExecuteNonQuery();
            if (m_Company.Sql("DELETE FROM \"EXTENDEDTRANSLATIONS\" WHERE \"Category\" = @p0 AND \"ID\" = @p1", key).ExecuteNonQuery() == 0)
            {
                throw CompanyServiceClass.NotFound("translation " + pIExtendedTranslationParams.ID);
            }
        }
    }

    public class ExtendedTranslationParamsClass : ExtendedTranslationParams
    {
        public TranslationCategoryEnum Category { get; set; }
        public string ID { get; set; }
    }

    public class ExtendedTranslationClass : ExtendedTranslation
    {
        private readonly ExtendedTranslation_ItemLinesClass m_Lines = new ExtendedTranslation_ItemLinesClass();

        public TranslationCategoryEnum Category { get; set; }
        public string ID { get; set; }
        public string SecondaryID { get; set; }

        public ExtendedTranslation_ItemLines ExtendedTranslation_ItemLines
        {
            get { return m_Lines; }
        }
    }

    public class ExtendedTranslation_ItemLinesClass : ExtendedTranslation_ItemLines
    {
        internal readonly List<ExtendedTranslation_ItemLineClass> Lines = new List<ExtendedTranslation_ItemLineClass>();

        public int Count
        {
            get { return Lines.Count; }
        }

        public ExtendedTranslation_ItemLine Item(object index)
        {
            return Lines[Convert.ToInt32(index)];
        }

        public ExtendedTranslation_ItemLine Add()
        {
            ExtendedTranslation_ItemLineClass line = new ExtendedTranslation_ItemLineClass();
            Lines.Add(line);
            return line;
        }
    }

    public class ExtendedTranslation_ItemLineClass : ExtendedTranslation_ItemLine
    {
        private readonly ExtendedTranslation_ResultLinesClass m_Results = new ExtendedTranslation_ResultLinesClass();

        public string ItemCode { get; set; }
        public string ItemType { get; set; }
        public string SourceText { get; set; }

        public ExtendedTranslation_ResultLines ExtendedTranslation_ResultLines
        {
            get { return m_Results; }
        }
    }

    public class ExtendedTranslation_ResultLinesClass : ExtendedTranslation_ResultLines
    {
        internal readonly List<ExtendedTranslation_ResultLineClass> Lines = new List<ExtendedTranslation_ResultLineClass>();

        public int Count
        {
            get { return Lines.Count; }
        }

        public ExtendedTranslation_ResultLine Item(object index)
        {
            return Lines[Convert.ToInt32(index)];
        }

        public ExtendedTranslation_ResultLine Add()
        {
            ExtendedTranslation_ResultLineClass line = new ExtendedTranslation_ResultLineClass();
            Lines.Add(line);
            return line;
        }
    }

    public class ExtendedTranslation_ResultLineClass : ExtendedTranslation_ResultLine
    {
        public int LanguageCode { get; set; }
        public string TranslatedText { get; set; }
    }
}
