/*
 * Declares the internal viewer operations: assign a B1CrystalReportsDocument, show, print, preview
 * or close it, register named callbacks with native pointers plus user data, and query the page
 * count, link-button info and whether the main report is active.
 */
using CrystalDecisions.Shared;
using B1CrystalReportsBridge;

namespace B1CrystalReportsBridge
{
    // Interface Definition...
    internal interface IB1CrystalReportsViewer
    {
        void Close();
        void Show();
        void PrintReport();
        bool IsMainReportActive();
        System.IntPtr PrintPreview();
        void SetReportSource(B1CrystalReportsDocument reportDocument);
        void SetEvent(string eventName, System.IntPtr address, System.IntPtr userData);
        ILinkButtonInfo GetLinkButtonInfo();
        void TimeOutCallback();
        int GetTotalPages();
        int Language { set; }
        ViewerStyle Style { set; }
    }
}
