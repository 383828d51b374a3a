/// <summary>
/// A request from the client: the operation's name and up to four arguments, whose meaning
/// depends on the operation (see UpdateDaemon.CreateUpdateOperation).
/// </summary>
public class AgentRequest
{
    public string RequestName;
    public string Argument1;
    public string Argument2;
    public string Argument3;
    public string Argument4;
}
