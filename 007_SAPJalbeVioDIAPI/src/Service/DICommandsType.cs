namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Command codes of the projects service, numbered as the other services number the same
    /// commands.
    /// </summary>
    public enum DICommandsType
    {
        DICommadProjectGet = 200,
        DICommadProjectAdd = 201,
        DICommadProjectUpdate = 202,
        DICommadProjectDelete = 203,
        DICommadProjectList = 206
    }
}
