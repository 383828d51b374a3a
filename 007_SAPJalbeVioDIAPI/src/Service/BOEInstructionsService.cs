/*
 * Exposes the BOE instruction service through five pass-through methods. Each calls the inherited
 * InvokeDiService with the service name, the method name as a string literal, a command code and
 * an argument array. Add returns a BOEInstructionParams, but Update takes the whole BOEInstruction
 * instead.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BOEInstructionsService : DIService
    {
        public static int SERVICE_CODE = 269;

        public BOEInstructionsService()
        {
        }

        [Command(0xc9)]
        public BOEInstructionParams AddBOEInstruction(BOEInstruction BOEInstruction)
        {
            return base.InvokeDiService<BOEInstructionParams>("BOEInstructionsService", "AddBOEInstruction", 0xc9, new object[] { BOEInstruction });
        }

        [Command(0xca)]
        public void UpdateBOEInstruction(BOEInstruction BOEInstruction)
        {
            // Returns nothing: the generic argument object only fills InvokeDiService's type
            // parameter, and the result is discarded.
            base.InvokeDiService<object>("BOEInstructionsService", "UpdateBOEInstruction", 0xca, new object[] { BOEInstruction });
        }

        [Command(0xcb)]
        public void DeleteBOEInstruction(BOEInstructionParams BOEInstructionParams)
        {
            base.InvokeDiService<object>("BOEInstructionsService", "DeleteBOEInstruction", 0xcb, new object[] { BOEInstructionParams });
        }

        [Command(200)]
        public BOEInstruction GetBOEInstruction(BOEInstructionParams BOEInstructionParams)
        {
            return base.InvokeDiService<BOEInstruction>("BOEInstructionsService", "GetBOEInstruction", 200, new object[] { BOEInstructionParams });
        }

        [Command(0xce)]
        public BOEInstructionsParams GetBOEInstructionList()
        {
            // Sends an empty argument array; the result comes back typed as BOEInstructionsParams.
            return base.InvokeDiService<BOEInstructionsParams>("BOEInstructionsService", "GetBOEInstructionList", 0xce, new object[0]);
        }
    }
}
