/*
 * Wraps the blanket agreement service in six typed methods, each a single call to the inherited
 * InvokeDiService with the service name, the method name, a command code and an argument array.
 * There is no delete call. CancelBlanketAgreement, under 0xcd (205), takes the
 * BlanketAgreementParams that AddBlanketAgreement returns. GetRelatedDocuments uses 0xd0 (208), a
 * code seen in no other wrapper here, and returns a BlanketAgreementsDocuments for the given
 * agreement.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BlanketAgreementsService : DIService
    {
        public static int SERVICE_CODE = 1250000025;

        public BlanketAgreementsService()
        {
        }

        [Command(0xc9)]
        public BlanketAgreementParams AddBlanketAgreement(BlanketAgreement BlanketAgreement)
        {
            return base.InvokeDiService<BlanketAgreementParams>("BlanketAgreementsService", "AddBlanketAgreement", 0xc9, new object[] { BlanketAgreement });
        }

        [Command(200)]
        public BlanketAgreement GetBlanketAgreement(BlanketAgreementParams BlanketAgreementParams)
        {
            return base.InvokeDiService<BlanketAgreement>("BlanketAgreementsService", "GetBlanketAgreement", 200, new object[] { BlanketAgreementParams });
        }

        [Command(0xca)]
        public void UpdateBlanketAgreement(BlanketAgreement BlanketAgreement)
        {
            base.InvokeDiService<object>("BlanketAgreementsService", "UpdateBlanketAgreement", 0xca, new object[] { BlanketAgreement });
        }

        [Command(0xce)]
        public BlanketAgreementsParams GetBlanketAgreementList()
        {
            // Takes no argument and sends an empty array; the result is the plural
            // BlanketAgreementsParams, not BlanketAgreementParams.
            return base.InvokeDiService<BlanketAgreementsParams>("BlanketAgreementsService", "GetBlanketAgreementList", 0xce, new object[0]);
        }

        [Command(0xcd)]
        public void CancelBlanketAgreement(BlanketAgreementParams BlanketAgreementParams)
        {
            base.InvokeDiService<object>("BlanketAgreementsService", "CancelBlanketAgreement", 0xcd, new object[] { BlanketAgreementParams });
        }

        [Command(0xd0)]
        public BlanketAgreementsDocuments GetRelatedDocuments(BlanketAgreementParams BlanketAgreementParams)
        {
            // A null params object is still sent inside a one-element array; nothing here checks
            // it.
            return base.InvokeDiService<BlanketAgreementsDocuments>("BlanketAgreementsService", "GetRelatedDocuments", 0xd0, new object[] { BlanketAgreementParams });
        }
    }
}
