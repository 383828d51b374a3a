namespace SAP.JalbeVio.DIAPI.Attributes
{
    /// <summary>
    /// The command code under the name some services use; it is the Service.CommandAttribute.
    /// </summary>
    public class CommandAttribute : SAP.JalbeVio.DIAPI.Service.CommandAttribute
    {
        public CommandAttribute(int code) : base(code)
        {
        }
    }
}
