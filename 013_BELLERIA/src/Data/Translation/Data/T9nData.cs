using System;

namespace BELLERIA.Data.Translation.Data
{
    /// <summary>
    /// Invalid stays last; new kinds go before it so it keeps the highest value.
    /// </summary>
    public enum enumItemType
    {
        Menu = 0,
        SCParam = 1,
        ValidationMsg = 2,

        // Notes: Please insert all the new enumItemTyp prior to Invalid.
        Invalid = 3,
    }

    public enum enumChangeType
    {
        Add = 0,
        Update = 1,
        Remove = 2
    }

    /// <summary>
    /// Indicates something change on this data (add & remove translated data).
    /// </summary>
    /// <param name="p_controller">Notice the source which data was touched.</param>
    /// <param name="p_changeType">The type of change.</param>
    /// <param name="p_item">The affected item.</param>
    public delegate void TranslationItemChangedEvent(Object p_controller, enumChangeType p_changeType, TranslationItem p_item);

    /// <summary>
    /// Indicates this data is unload.
    /// </summary>
    /// <param name="p_controller">Notice the source which data was touched.</param>
    public delegate void TranslationDataUnloadEvent(Object p_controller);

    /// <summary>
    /// Indicates this data has been reload.
    /// </summary>
    /// <param name="p_controller"></param>
    public delegate void TranslationDataReloadEvent(Object p_controller);

    /// <summary>
    /// Both delegates return bool, letting the handler report whether it accepted the base language
    /// change.
    /// </summary>
    public delegate bool BaseLanguageChangedEvent(Object p_item);
    public delegate bool Item_BaseLanguageChangedEvent(Object p_item);	
}
