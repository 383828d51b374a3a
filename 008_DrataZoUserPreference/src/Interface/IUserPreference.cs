namespace DrataZo.UserPreference.Interface
{
    /// <summary>
    /// Interface for user defined the preference interface. 
    /// That the IUserPreference plugin needs to implements.
    /// </summary>
    public interface IUserPreference
    {
        /// <summary>
        /// Receives stored values; the manager shown never calls it, so plug-ins fetch their own
        /// via GetPreferencePropertyValue.
        /// </summary>
        void Load(PreferenceValue value);
        /// <summary>
        /// Setting value to null tells the manager to write nothing for this plug-in.
        /// </summary>
        void Save(out PreferenceValue value);

        void Apply();
        void Restore();

        /// <summary>
        /// Raise when the user edits a setting, to queue this plug-in for Apply or Restore.
        /// </summary>
        event UserPreferenceUpdateEventHandler UserPreferenceUpdate;
        /// <summary>
        /// Raise when edits are reverted, to drop this plug-in from the pending list.
        /// </summary>
        event UserPreferenceRestoreEventHandler UserPreferenceRestore;
    }

    public delegate void UserPreferenceUpdateEventHandler(IUserPreference sender);
    public delegate void UserPreferenceRestoreEventHandler(IUserPreference sender);
}
