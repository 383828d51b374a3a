/*
 * Always reports success, with the fixed version string 1.0.
 */
using SAP.JalbeVio.Upgrade;

public class GetAgentVersionOperation : SynchronousUpdateOperation
{
    protected override void Do()
    {
        Result = 0;
        Description = "1.0";
    }
}
