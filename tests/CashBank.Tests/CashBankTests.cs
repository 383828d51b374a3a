/*
 * End-to-end tests that drive the cash bank add-on through the client held in m_StandIn. Each test
 * opens the statement form, types into its edit fields and matrix cells, and fires leave and key
 * events the way a user would. It then checks the cells, the status bar and the database rows
 * through StandIn.Scalar. Any data a step depends on goes in through StandIn.Run before that step.
 * EnterStatement gives the payment tests their common start: a statement on account 1020 with one
 * matrix row per line spec, and each row's G/L account confirmed by a key press.
 */
using System.Linq;
using SAPbouiCOM;
using Xunit;

namespace CashBank.Tests
{
    public class CashBankTests
    {
        /// <summary>
        /// xUnit builds a new CashBankTests for every test, so each test gets its own m_StandIn and
        /// client.
        /// </summary>
        private readonly StandIn m_StandIn = new StandIn();

        private static EditText Edit(Form form, string uid)
        {
            // The cast to EditText throws InvalidCastException if the item with that uid holds
            // another kind of control.
            return (EditText)form.Items.Item(uid).Specific;
        }

        private static EditText Cell(Form form, string column, int row)
        {
            // Every cell this class touches is in the BP_Matrix item. Rows are 1-based, as the row
            // loop in EnterStatement and the row arguments below use them.
            return (EditText)((Matrix)form.Items.Item("BP_Matrix").Specific).Columns.Item(column).Cells.Item(row).Specific;
        }

        [Fact]
        public void FirstStartAddsTheUserFieldsAndQueriesThenTheFormOpens()
        {
            ApplicationClass client = m_StandIn.Start();
            client.ActivateMenuItem("BP_CBMenu");

            // On the first start the menu shows this message and opens no form. The next lines
            // check what that start created: ten OBNK user fields past FieldID 8, BP_FRate with
            // EditType R, three OACT fields matching BP_%Se (the backslash makes the underscore
            // literal in LIKE), eleven queries in the CashBank2005 category, and the GLAccounts
            // query linked to the BP_MGLAcc column.
            Assert.Equal("String 168", client.MessagesShown.Last());
            Assert.Null(client.Forms.ActiveForm);
            Assert.Equal("10", StandIn.Scalar("SELECT COUNT(*) FROM CUFD WHERE \"TableID\" = 'OBNK' AND \"FieldID\" > 8"));
            Assert.Equal("R", StandIn.Scalar("SELECT \"EditType\" FROM CUFD WHERE \"AliasID\" = 'BP_FRate'"));
            Assert.Equal("3", StandIn.Scalar("SELECT COUNT(*) FROM CUFD WHERE \"TableID\" = 'OACT' AND \"AliasID\" LIKE 'BP\\_%Se'"));
            Assert.Equal("11", StandIn.Scalar("SELECT COUNT(*) FROM OUQR Q JOIN OQCN C ON C.\"CategoryId\" = Q.\"QCategory\" WHERE C.\"CatName\" = 'CashBank2005'"));
            Assert.Equal("GLAccounts", StandIn.Scalar("SELECT Q.\"QName\" FROM CSHS S JOIN OUQR Q ON Q.\"IntrnalKey\" = S.\"QueryId\" WHERE S.\"ColID\" = 'BP_MGLAcc'"));

            // A second Start sees the fields already in place, so the same menu now opens the
            // form, whose UniqueID begins with BP_CBFrm.
            client = m_StandIn.Start();
            client.ActivateMenuItem("BP_CBMenu");
            Assert.StartsWith("BP_CBFrm", client.Forms.ActiveForm.UniqueID);
            Assert.Equal("String 126", client.Forms.ActiveForm.Title);
        }

        [Fact]
        public void AStatementIsEnteredAndSavedButNotWithoutItsAccount()
        {
            FormClass form = m_StandIn.OpenStatement();
            Edit(form, "BP_EGlAcc").String = "1020";
            // Leaving the account field fills the statement number label, here with 1. The label
            // is then left too, before any row is entered.
            form.Leave("BP_EGlAcc");
            Assert.Equal("1", Edit(form, "BP_LBStaNr").String);
            form.Leave("BP_LBStaNr");

            Cell(form, "BP_MOut", 1).String = "119.00";
            // The amount is confirmed by leaving BP_MOut before the account is set. The key press
            // on BP_MGLAcc then fills the row's name and VAT group from account 6000.
            form.Leave("BP_Matrix", "BP_MOut", 1);
            Cell(form, "BP_MGLAcc", 1).String = "6000";
            form.PressKey("BP_Matrix", 9, "BP_MGLAcc", 1);
            Assert.Equal("Office costs", Cell(form, "BP_MBPName", 1).String);
            Assert.Equal("V19", Cell(form, "BP_VAT", 1).String);

            // The menu item adds row 2. Leaving its two date cells gives it row 1's posting date,
            // as the assert after them checks.
            m_StandIn.Client.ActivateMenuItem("1292");
            form.Leave("BP_Matrix", "BP_MDate", 2);
            form.Leave("BP_Matrix", "BP_MTDate", 2);
            Assert.Equal(Cell(form, "BP_MDate", 1).String, Cell(form, "BP_MDate", 2).String);
            Cell(form, "BP_MIn", 2).String = "250.00";
            Cell(form, "BP_FCurr", 2).String = "USD";
            Cell(form, "BP_FRate", 2).String = "1.25";
            // Worked rate: 250.00 in BP_MIn at rate 1.25 gives 250 / 1.25 = 200.00 in BP_FMIn,
            // filled when BP_MIn is left.
            form.Leave("BP_Matrix", "BP_MIn", 2);
            Assert.Equal("200.00", Cell(form, "BP_FMIn", 2).String);
            Cell(form, "BP_MBPCode", 2).String = "C100";
            form.Leave("BP_Matrix", "BP_MBPCode", 2);
            Assert.Equal("Customer One", Cell(form, "BP_MBPName", 2).String);

            // With the header account blank, button 1 is refused with the status bar message and
            // no OBNK row is written. The same press after restoring 1020 saves both rows.
            Edit(form, "BP_EGlAcc").String = "";
            form.Items.Item("1").Click();
            Assert.Equal("String 144", m_StandIn.Client.StatusBarText);
            Assert.Equal("0", StandIn.Scalar("SELECT COUNT(*) FROM OBNK"));

            Edit(form, "BP_EGlAcc").String = "1020";
            form.Items.Item("1").Click();
            // Row 1's outgoing 119.00 is stored in DebAmount and row 2's incoming 250.00 in
            // CredAmnt, each as a Draft row of statement 1 with its account, foreign data or
            // partner. After the save the form is back in OK mode.
            Assert.Equal("119.000000 6000 Draft 1", StandIn.Scalar("SELECT CONCAT_WS(' ', \"DebAmount\", \"U_BP_GLacc\", \"U_BP_Statu\", \"StatemNo\") FROM OBNK WHERE \"Sequence\" = 1"));
            Assert.Equal("250.000000 200.000000 USD C100", StandIn.Scalar("SELECT CONCAT_WS(' ', \"CredAmnt\", \"U_BP_FIn\", \"U_BP_FCurr\", \"CardCode\") FROM OBNK WHERE \"Sequence\" = 2"));
            Assert.Equal(BoFormMode.fm_OK_MODE, form.Mode);
        }

        [Fact]
        public void AnEmptyValueDateBecomesTodayAndTheDebitDateStays()
        {
            FormClass form = m_StandIn.OpenStatement();
            // BP_EPDate is set through Value in its yyyyMMdd form, while BP_ETDate is cleared
            // through String. Leaving BP_ETDate fills today's date and leaves BP_EPDate as it was.
            Edit(form, "BP_EPDate").Value = "20200102";
            Edit(form, "BP_ETDate").String = "";
            form.Leave("BP_ETDate");

            Assert.Equal("20200102", Edit(form, "BP_EPDate").Value);
            Assert.Equal(System.DateTime.Today.ToString("yyyyMMdd"), Edit(form, "BP_ETDate").Value);
        }

        /// <summary>
        /// A statement of account 1020 with its lines, each with the draft of its payment.
        /// </summary>
        private FormClass EnterStatement(params string[] lines)
        {
            FormClass form = m_StandIn.OpenStatement();
            Edit(form, "BP_EGlAcc").String = "1020";
            form.Leave("BP_EGlAcc");
            form.Leave("BP_LBStaNr");
            // Each spec has three space-separated parts: the amount column's UID, the amount and
            // the G/L account. For example, "BP_MOut 119.00 6000" puts 119.00 in BP_MOut and 6000
            // in BP_MGLAcc. A spec with fewer parts throws IndexOutOfRangeException.
            for (int row = 1; row <= lines.Length; row++)
            {
                // Row 1 exists on a new statement. Every later row is added by the menu item and
                // gets its dates by leaving the date cells, the same steps the save test takes for
                // row 2.
                if (row > 1)
                {
                    m_StandIn.Client.ActivateMenuItem("1292");
                    form.Leave("BP_Matrix", "BP_MDate", row);
                    form.Leave("BP_Matrix", "BP_MTDate", row);
                }
                string[] line = lines[row - 1].Split(' ');
                Cell(form, line[0], row).String = line[1];
                form.Leave("BP_Matrix", line[0], row);
                Cell(form, "BP_MGLAcc", row).String = line[2];
                form.PressKey("BP_Matrix", 9, "BP_MGLAcc", row);
            }
            return form;
        }

        [Fact]
        public void FinalisingPostsThePaymentsWithTheirJournalEntries()
        {
            FormClass form = EnterStatement("BP_MIn 100.00 8000", "BP_MOut 119.00 6000");
            // The drafts are inserted directly. DocEntry 7 (ObjType 24) is for the 100 incoming
            // line. DocEntry 8 (ObjType 46) is for the 119 outgoing line, with net 100 and VAT 19
            // under V19. Both carry U_BP_DocNr 1, and rows 1 and 2 point to them through
            // BP_MPayDo.
            StandIn.Run("INSERT INTO OPDF (\"DocEntry\", \"DocNum\", \"DocType\", \"ObjType\", \"DocTotal\", \"U_BP_DocNr\") VALUES (7, 7, 'A', '24', 100, 1), (8, 8, 'A', '46', 119, 1);" +
                "INSERT INTO PDF4 (\"DocNum\", \"LineId\", \"AcctCode\", \"SumApplied\", \"GrossAmnt\", \"VatGroup\", \"VatAmnt\") VALUES (7, 0, '8000', 100, 100, NULL, 0), (8, 0, '6000', 100, 119, 'V19', 19)");
            Cell(form, "BP_MPayDo", 1).Value = "7";
            Cell(form, "BP_MPayDo", 2).Value = "8";

            form.Items.Item("BP_BFinal").Click();

            // Finalising marks every row Final, empties OPDF and raises the account's next
            // statement number to 2. It posts one incoming and one outgoing payment. The outgoing
            // payment's journal credits 1020 with 119 and debits 6000 with the net 100 and 1570
            // with the VAT 19, so 100 + 19 balances the credit.
            Assert.Equal("0", StandIn.Scalar("SELECT COUNT(*) FROM OBNK WHERE \"U_BP_Statu\" <> 'Final'"));
            Assert.Equal("0", StandIn.Scalar("SELECT COUNT(*) FROM OPDF"));
            Assert.Equal("2", StandIn.Scalar("SELECT \"U_BP_NeSta\" FROM OACT WHERE \"AcctCode\" = '1020'"));
            Assert.Equal("100.000000 8000", StandIn.Scalar("SELECT CONCAT_WS(' ', P.\"DocTotal\", L.\"AcctCode\") FROM ORCT P JOIN RCT4 L ON L.\"DocNum\" = P.\"DocEntry\""));
            Assert.Equal("1020:0.000000:119.000000 6000:100.000000:0.000000 1570:19.000000:0.000000", StandIn.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', J.\"Account\", J.\"Debit\", J.\"Credit\") ORDER BY J.\"Line_ID\" SEPARATOR ' ') FROM OVPM P JOIN JDT1 J ON J.\"TransId\" = P.\"TransId\""));
            // After both payments the account's CurrTotal is expected at 981, and the form's label
            // already shows statement number 2.
            Assert.Equal("981", StandIn.Scalar("SELECT \"CurrTotal\" FROM OACT WHERE \"AcctCode\" = '1020'"));
            Assert.Equal("2", Edit(form, "BP_LBStaNr").String);
        }

        [Fact]
        public void PaymentsAreDraftedThroughTheClientsPaymentForms()
        {
            FormClass form = EnterStatement("BP_MIn 100.00 8000", "BP_MOut 50.00 6000");
            // Row 2 becomes a partner row: its G/L account is cleared and partner V200 is entered
            // and confirmed.
            Cell(form, "BP_MGLAcc", 2).String = "";
            Cell(form, "BP_MBPCode", 2).String = "V200";
            form.Leave("BP_Matrix", "BP_MBPCode", 2);

            // A key press on BP_MPayDo opens a payment form for the row. For incoming row 1 this
            // is type 170, with option 58 selected and 8000 in column 8 of matrix 71. A DocType A
            // draft already exists with the row's amount, its DocEntry written back into the cell.
            form.PressKey("BP_Matrix", 9, "BP_MPayDo", 1);
            FormClass incoming = (FormClass)m_StandIn.Client.Forms.Item("F_1");
            Assert.Equal("170", incoming.TypeEx);
            Assert.True(((OptionBtn)incoming.Items.Item("58").Specific).Selected);
            Assert.Equal("8000", ((EditText)((Matrix)incoming.Items.Item("71").Specific).Columns.Item("8").Cells.Item(1).Specific).Value);
            Assert.Equal("A 24 100.000000 1 8000", StandIn.Scalar("SELECT CONCAT_WS(' ', D.\"DocType\", D.\"ObjType\", L.\"GrossAmnt\", D.\"U_BP_DocNr\", L.\"AcctCode\") FROM OPDF D JOIN PDF4 L ON L.\"DocNum\" = D.\"DocEntry\""));
            Assert.Equal(StandIn.Scalar("SELECT \"DocEntry\" FROM OPDF"), Cell(form, "BP_MPayDo", 1).Value);

            form.PressKey("BP_Matrix", 9, "BP_MPayDo", 2);
            // For outgoing row 2 the active form is of type 426 and shows statement number 1 in
            // BP_SCBStNr. Draft 2 (DocType S, partner V200) only exists after the partner is typed
            // there and button 1 is pressed, and only then does its DocEntry reach the cell.
            FormClass outgoing = (FormClass)m_StandIn.Client.Forms.ActiveForm;
            Assert.Equal("426", outgoing.TypeEx);
            Assert.Equal("1", ((StaticText)outgoing.Items.Item("BP_SCBStNr").Specific).Caption);
            ((EditText)outgoing.Items.Item("5").Specific).String = "V200";
            outgoing.Items.Item("1").Click();
            Assert.Equal("S 46 V200", StandIn.Scalar("SELECT CONCAT_WS(' ', \"DocType\", \"ObjType\", \"CardCode\") FROM OPDF WHERE \"DocEntry\" = 2"));
            Assert.Equal("2", Cell(form, "BP_MPayDo", 2).Value);
        }

        [Fact]
        public void APartnerRowWithAnExternalDocumentGetsNoCurrencyOfAnEarlierRow()
        {
            FormClass form = EnterStatement("BP_MIn 100.00 8000", "BP_MIn 50.00 8000");
            Cell(form, "BP_FCurr", 1).String = "USD";
            Cell(form, "BP_FRate", 1).String = "1.25";
            Cell(form, "BP_FMIn", 1).String = "80.00";
            // Row 1 becomes a USD row at rate 1.25 with foreign amount 80.00, confirmed by leaving
            // BP_FMIn.
            form.Leave("BP_Matrix", "BP_FMIn", 1);
            Cell(form, "BP_MGLAcc", 2).String = "";
            Cell(form, "BP_MBPCode", 2).String = "C100";
            form.Leave("BP_Matrix", "BP_MBPCode", 2);
            // Row 2 becomes a C100 partner row carrying the external document INV7.
            Cell(form, "BP_MExDoc", 2).String = "INV7";

            form.PressKey("BP_Matrix", 9, "BP_MPayDo", 1);
            form.PressKey("BP_Matrix", 9, "BP_MPayDo", 2);

            // Drafting both rows in turn gives draft 1 in USD and draft 2 with no currency. Draft
            // 2's line is on account 1090 for the local 50.00, so nothing of row 1's currency is
            // carried into row 2.
            Assert.Equal("USD", StandIn.Scalar("SELECT \"DocCurr\" FROM OPDF WHERE \"DocEntry\" = 1"));
            Assert.Equal("", StandIn.Scalar("SELECT IFNULL(\"DocCurr\", '') FROM OPDF WHERE \"DocEntry\" = 2"));
            Assert.Equal("1090 50.000000", StandIn.Scalar("SELECT CONCAT_WS(' ', \"AcctCode\", \"GrossAmnt\") FROM PDF4 WHERE \"DocNum\" = 2"));
        }

        [Fact]
        public void AnInvoiceNumberFillsTheRowWithTheInvoicesPartnerAndForeignAmount()
        {
            // The invoice found by PaymentRef R1 belongs to C100, with 125 local and 100 in USD at
            // rate 1.25.
            StandIn.Run("INSERT INTO OINV (\"DocEntry\", \"DocNum\", \"CardCode\", \"CardName\", \"DocTotal\", \"DocTotalFC\", \"DocCur\", \"DocRate\", \"PaymentRef\") VALUES (1, 1, 'C100', 'Customer One', 125, 100, 'USD', 1.25, 'R1')");
            FormClass form = EnterStatement("BP_MIn 125.00 8000");
            ((ComboBox)((Matrix)form.Items.Item("BP_Matrix").Specific).Columns.Item("BP_MDocTyp").Cells.Item(1).Specific).Select("I");
            Cell(form, "BP_MDocNr", 1).String = "R1";
            form.PressKey("BP_Matrix", 9, "BP_MDocNr", 1);

            Assert.Equal("C100 USD 100", string.Join(" ", Cell(form, "BP_MBPCode", 1).Value, Cell(form, "BP_FCurr", 1).Value, Cell(form, "BP_FMIn", 1).Value));
        }

        [Fact]
        public void AnUnknownInvoiceNumberClearsARowWithAForeignRate()
        {
            FormClass form = EnterStatement("BP_MIn 100.00 8000");
            Cell(form, "BP_FCurr", 1).String = "USD";
            Cell(form, "BP_FRate", 1).String = "1.25";
            Cell(form, "BP_FMIn", 1).String = "80.00";
            ((ComboBox)((Matrix)form.Items.Item("BP_Matrix").Specific).Columns.Item("BP_MDocTyp").Cells.Item(1).Specific).Select("I");
            Cell(form, "BP_MDocNr", 1).String = "R9";
            // R9 matches no invoice in this test's data. The key press clears currency, rate and
            // foreign amount, and also the local BP_MIn, so the four strings joined are empty.
            form.PressKey("BP_Matrix", 9, "BP_MDocNr", 1);

            Assert.Equal("", Cell(form, "BP_FCurr", 1).String + Cell(form, "BP_FRate", 1).String + Cell(form, "BP_FMIn", 1).String + Cell(form, "BP_MIn", 1).String);
        }

        [Fact]
        public void ForeignAmountsAndRatesCompleteEachOther()
        {
            // The second spec enters 0 as its amount, which the rate step below replaces.
            FormClass form = EnterStatement("BP_MOut 100.00 6000", "BP_MOut 0 6000", "BP_MIn 100.00 8000");
            Cell(form, "BP_FCurr", 1).String = "EUR";
            // Leaving BP_FCurr with EUR shows the status bar message this test expects.
            form.Leave("BP_Matrix", "BP_FCurr", 1);
            Assert.Equal("String 195", m_StandIn.Client.StatusBarText);

            Cell(form, "BP_FCurr", 1).String = "USD";
            Cell(form, "BP_FMOut", 1).String = "80.00";
            // Rate from two amounts: local 100.00 and foreign 80.00 give 100 / 80 = 1.25.
            form.Leave("BP_Matrix", "BP_FMOut", 1);
            Assert.Equal("1.25", Cell(form, "BP_FRate", 1).Value);

            Cell(form, "BP_FCurr", 2).String = "USD";
            Cell(form, "BP_FRate", 2).String = "1.25";
            Cell(form, "BP_FMOut", 2).String = "40.00";
            // Local from foreign: 40.00 at rate 1.25 gives 40 × 1.25 = 50.00, replacing row 2's 0.
            form.Leave("BP_Matrix", "BP_FMOut", 2);
            Assert.Equal("50.00", Cell(form, "BP_MOut", 2).String);

            // With DirectRate N in OADM the rate works the other way. Local 100.00 × 0.8 gives
            // 80.00 foreign, where the direct rule of row 2 would give 100 / 0.8 = 125.00. Leaving
            // BP_MIn, not the rate cell, triggers the computation.
            StandIn.Run("UPDATE OADM SET \"DirectRate\" = 'N'");
            Cell(form, "BP_FCurr", 3).String = "USD";
            Cell(form, "BP_FRate", 3).String = "0.8";
            form.Leave("BP_Matrix", "BP_MIn", 3);
            Assert.Equal("80.00", Cell(form, "BP_FMIn", 3).String);
        }
    }
}
