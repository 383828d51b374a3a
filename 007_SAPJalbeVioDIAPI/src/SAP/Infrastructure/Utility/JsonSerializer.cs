namespace SAP.Infrastructure.Utility
{
    /// <summary>
    /// Named by the services' using aliases; none of them calls it.
    /// </summary>
    public static class JsonSerializer
    {
    }
}
