/*
 * Internal contract for the report viewer: showing and closing it, printing or previewing, binding
 * a B1CrystalReportsDocument, registering callbacks as raw pointer pairs, and write-only Language
 * and Style settings.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;

namespace B1CrystalReportsBridge
{
    #region COM interface

    internal interface IB1CrystalReportsViewer
    {
        void Close();

        void Show();

        void PrintReport();

        bool IsMainReportActive();

        IntPtr PrintPreview();

        void SetReportSource(B1CrystalReportsDocument reportDocument);

        void SetEvent(string eventName, IntPtr address, IntPtr userData);

        ILinkButtonInfo GetLinkButtonInfo();

        void TimeOutCallback();

        int GetTotalPages();

        int Language
        {
            set;
        }

        ViewerStyle Style
        {
            set;
        }
    }

    //end of COM interface
    #endregion


}
