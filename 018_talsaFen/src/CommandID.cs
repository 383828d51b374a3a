namespace talsaFen
{
    /// <summary>
    /// Ids of the add-in's commands, as getAllCommands hands them to the designer and doCommand
    /// gets them back.
    /// </summary>
    public enum CommandID
    {
        Save = 1,
        SaveAs = 2,
        Preview = 3,
        ModifyTranslation = 4,
        LogOff = 5
    }
}
