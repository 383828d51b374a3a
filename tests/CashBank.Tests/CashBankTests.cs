using System.Linq;
using SAPbouiCOM;
using Xunit;

namespace CashBank.Tests
{
    public class CashBankTests
    {
        private readonly StandIn m_StandIn = new StandIn();

        private static EditText Edit(Form form, string uid)
        {
            return (EditText)form.Items.Item(uid).Specific;
        }

        private static EditText Cell(Form form, string column, int row)
        {
            return (EditText)((Matrix)form.Items.Item("BP_Matrix").Specific).Columns.Item(column).Cells.Item(row).Specific;
        }

        [Fact]
        public void FirstStartAddsTheUserFieldsAndQueriesThenTheFormOpens()
        {
            ApplicationClass client = m_StandIn.Start();
            client.ActivateMenuItem("BP_CBMenu");

            Assert.Equal("String 168", client.MessagesShown.Last());
            Assert.Null(client.Forms.ActiveForm);
            Assert.Equal("10", StandIn.Scalar("SELECT COUNT(*) FROM CUFD WHERE \"TableID\" = 'OBNK' AND \"FieldID\" > 8"));
            Assert.Equal("R", StandIn.Scalar("SELECT \"EditType\" FROM CUFD WHERE \"AliasID\" = 'BP_FRate'"));
            Assert.Equal("3", StandIn.Scalar("SELECT COUNT(*) FROM CUFD WHERE \"TableID\" = 'OACT' AND \"AliasID\" LIKE 'BP\\_%Se'"));
            Assert.Equal("11", StandIn.Scalar("SELECT COUNT(*) FROM OUQR Q JOIN OQCN C ON C.\"CategoryId\" = Q.\"QCategory\" WHERE C.\"CatName\" = 'CashBank2005'"));
            Assert.Equal("GLAccounts", StandIn.Scalar("SELECT Q.\"QName\" FROM CSHS S JOIN OUQR Q ON Q.\"IntrnalKey\" = S.\"QueryId\" WHERE S.\"ColID\" = 'BP_MGLAcc'"));

            client = m_StandIn.Start();
            client.ActivateMenuItem("BP_CBMenu");
            Assert.StartsWith("BP_CBFrm", client.Forms.ActiveForm.UniqueID);
            Assert.Equal("String 126", client.Forms.ActiveForm.Title);
        }
    }
}
