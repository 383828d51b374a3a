using System;
using System.Collections.Generic;
using talsaFen;

namespace talsaFen
{
    /// <summary>
    /// class to store translation information for a report
    /// </summary>
    public class TranslationItem
    {
        private ReportInfo _report;
        private Dictionary<string, bool> _selLangList = new Dictionary<string, bool>();

        public TranslationItem(ReportInfo report)
        {
            this._report = report;
        }

        /// <summary>
        /// ReportInfo object related to this translation
        /// </summary>
        public ReportInfo Report
        {
            get
            {
                return _report;
            }
        }

        /// <summary>
        /// name of a report
        /// </summary>
        public string ReportName
        {
            get
            {
                // A null report yields an empty name rather than an exception.
                if (this._report != null)
                    return this._report.name;
                return String.Empty;
            }
        }

        /// <summary>
        /// a key-value pair for selected translation languages (will be applied to report files)
        /// key=language code, value=true/false to indicate if a language is selected or not
        /// </summary>
        public Dictionary<string, bool> SelectedLanguages
        {
            get
            {
                // The dictionary is returned by reference, so callers edit the selection in place.
                return _selLangList;
            }
            set
            {
                // The setter accepts null, after which readers of SelectedLanguages get null.
                _selLangList = value;
            }
        }
    }

}
