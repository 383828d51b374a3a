/// <summary>
/// The answer to an AgentRequest. Result holds a ResultCode value or the operation's own code;
/// RequestID names a started asynchronous operation for a later CheckResult.
/// </summary>
public class AgentResponse
{
    public long Result;
    public string Description;
    public long RequestID;
}
