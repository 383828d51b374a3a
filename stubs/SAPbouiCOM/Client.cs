// Stand-in for what the client does on its own menus besides the data menus (SAPbouiCOM.Application
// of the interop): the incoming (2817) and outgoing (2818) payment forms, plain forms of types 170
// and 426 with the items the add-ons fill, which keep what they are given (values, selections,
// keystrokes); saving such a form as a payment draft (5907); adding (1292, unless an add-on added
// its own) and deleting (1293) a row of the active form's matrix. It also shuts down and keeps the
// messages it showed.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SAPbouiCOM
{
    public partial class ApplicationClass
    {
        private int m_FormNumber;

        /// <summary>
        /// The texts of the message boxes shown, in order.
        /// </summary>
        public readonly List<string> MessagesShown = new List<string>();

        /// <summary>
        /// Keystrokes go to the active form, which keeps them.
        /// </summary>
        public void SendKeys(string Keys)
        {
            FormClass form = (FormClass)m_Forms.ActiveForm;
            if (form != null)
            {
                form.KeysSent.Add(Keys);
            }
        }

        /// <summary>
        /// The client shuts down and tells the add-ons.
        /// </summary>
        public void ShutDown()
        {
            if (AppEvent != null)
            {
                AppEvent(BoAppEventTypes.aet_ShutDown);
            }
        }

        /// <summary>
        /// Rows is the matrix's row count before the add-ons' handlers ran: a row one of them added
        /// on 1292 stands instead of the client's.
        /// </summary>
        private void ClientMenuAction(string menuUID, FormClass form, int rows)
        {
            switch (menuUID)
            {
                case "2817":
                case "2818":
                    OpenPaymentForm(menuUID == "2817");
                    break;
                case "5907":
                    SavePaymentDraft(form);
                    break;
                case "1292":
                    if (form.Matrix.RowCount == rows)
                    {
                        form.Matrix.AddRow(1, -1);
                    }
                    break;
                case "1293":
                    MatrixClass matrix = form.Matrix;
                    CellPosition focus = matrix.GetCellFocus();
                    matrix.DeleteRow(focus == null ? matrix.RowCount : focus.rowIndex);
                    break;
            }
        }

        /// <summary>
        /// The payment form in add mode: partner or account code (5), posting and tax dates (10,
        /// 90), reference (22), journal remarks (26), remarks (59), document reference (97),
        /// currency (74) and rate (72), series (87), all transactions (88), customer, supplier and
        /// account options (56, 57, 58), and the account lines (71: account 8, description 3,
        /// amount 10000016, amount in currency 10000028, VAT group 4).
        /// </summary>
        private void OpenPaymentForm(bool incoming)
        {
            FormClass form = new FormClass(this, "F_" + (++m_FormNumber), incoming ? "170" : "426");
            form.Title = incoming ? "Incoming Payments" : "Outgoing Payments";
            foreach (string uid in new[] { "1", "2" })
            {
                form.Items.Add(uid, BoFormItemTypes.it_BUTTON);
            }
            foreach (string uid in new[] { "5", "10", "90", "22", "26", "59", "97", "72" })
            {
                form.Items.Add(uid, BoFormItemTypes.it_EDIT);
            }
            ((EditTextClass)form.Items.Item("10").Specific).ShowAs(typeof(DateTime));
            ((EditTextClass)form.Items.Item("90").Specific).ShowAs(typeof(DateTime));
            ((EditTextClass)form.Items.Item("72").Specific).ShowAs(typeof(decimal));
            form.Items.Add("74", BoFormItemTypes.it_COMBO_BOX);
            form.Items.Add("87", BoFormItemTypes.it_COMBO_BOX);
            form.Items.Add("88", BoFormItemTypes.it_CHECK_BOX);
            foreach (string uid in new[] { "56", "57", "58" })
            {
                form.Items.Add(uid, BoFormItemTypes.it_OPTION_BUTTON);
            }
            ((OptionBtnClass)form.Items.Item(incoming ? "56" : "57").Specific).Selected = true;
            Matrix lines = (Matrix)form.Items.Add("71", BoFormItemTypes.it_MATRIX).Specific;
            foreach (string uid in new[] { "8", "3", "10000016", "10000028" })
            {
                lines.Columns.Add(uid, BoFormItemTypes.it_EDIT);
            }
            lines.Columns.Add("4", BoFormItemTypes.it_COMBO_BOX);
            ((ColumnClass)lines.Columns.Item("10000016")).ShowAs = typeof(decimal);
            ((ColumnClass)lines.Columns.Item("10000028")).ShowAs = typeof(decimal);
            lines.AddRow(1, -1);
            form.Mode = BoFormMode.fm_ADD_MODE;
            form.Visible = true;
            m_Forms.Add(form);
            RaiseItemEvent(form, BoEventTypes.et_FORM_LOAD, true, "");
            RaiseItemEvent(form, BoEventTypes.et_FORM_LOAD, false, "");
        }

        /// <summary>
        /// Saves the payment form as a payment draft of the company (OPDF with its account lines);
        /// the status bar tells how that went.
        /// </summary>
        private void SavePaymentDraft(FormClass form)
        {
            bool incoming = form.TypeEx == "170";
            SAPbobsCOM.PaymentsClass draft = new SAPbobsCOM.PaymentsClass(DICompany, "OPDF", incoming ? "24" : "46");
            Func<string, string> value = uid => ((EditTextClass)form.Items.Item(uid).Specific).Value;
            Func<string, bool> option = uid => ((OptionBtnClass)form.Items.Item(uid).Specific).Selected;
            Func<string, string> chosen = uid => { ValidValue selected = ((ComboBoxClass)form.Items.Item(uid).Specific).Selected; return selected == null ? "" : selected.Value; };
            draft.DocType = option("58") ? SAPbobsCOM.BoRcptTypes.rAccount : option("57") ? SAPbobsCOM.BoRcptTypes.rSupplier : SAPbobsCOM.BoRcptTypes.rCustomer;
            draft.CardCode = value("5");
            draft.DocDate = Date(value("10"));
            draft.TaxDate = Date(value("90"));
            draft.Reference2 = value("22");
            draft.JournalRemarks = value("26");
            draft.Remarks = value("59");
            draft.DocCurrency = chosen("74");
            draft.DocRate = Amount(value("72"));
            draft.Series = chosen("87") == "" ? 0 : int.Parse(chosen("87"));
            MatrixClass lines = (MatrixClass)form.Items.Item("71").Specific;
            double total = 0;
            for (int row = 1; row <= lines.RowCount; row++)
            {
                Func<string, string> cell = column => ((EditTextClass)lines.GetCellSpecific(column, row)).Value;
                double amount = Amount(cell(draft.DocCurrency == "" ? "10000016" : "10000028"));
                draft.AccountPayments.SetCurrentLine(row - 1);
                draft.AccountPayments.AccountCode = cell("8");
                draft.AccountPayments.GrossAmount = amount;
                draft.AccountPayments.VatGroup = cell("4");
                total += amount;
            }
            draft.TransferSum = total;
            if (draft.Add() == 0)
            {
                SetStatusBarMessage("Operation completed successfully", BoMessageTime.bmt_Short, false);
            }
            else
            {
                SetStatusBarMessage(DICompany.GetLastErrorDescription(), BoMessageTime.bmt_Short, true);
            }
        }

        private static DateTime Date(string value)
        {
            return value == "" ? default(DateTime) : DateTime.ParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        private static double Amount(string value)
        {
            return value == "" ? 0 : double.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
