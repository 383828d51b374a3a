/*
 * Uses three numbering schemes in one enum: sequential lifecycle states 0 to 4, model persistence
 * states from 200, and single-bit change flags from 8 up to 1024, some of which UpdateAll
 * combines. The names from SelectedChanged to AvailableComponentNameChanged reuse existing values,
 * so testing SelectedChanged is the same as testing ModelSelected.
 */
namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// ViewModel状态，用于ViewModel与Controller、Presentation之间的调度
    /// </summary>
    public enum ViewModelStateEnum
    {
        Non,
        ViewModelCreated,
        ViewModelActivated,
        ViewModelDestroyed,
        ViewModelClosed,
        /// <summary>
        /// Restarts the numbering, so ModelDeleted through ModelSerialized are 201 to 203.
        /// </summary>
        ModelCreated = 200,
        ModelDeleted,
        ModelDeserialized,
        ModelSerialized,
        UserDefined = 999,
        ModelAligned = 1 << 3,
        ModelPropertyChanged = 1 << 4,
        ModelClipboardUpdated = 1 << 5,
        ModelSelected = 1 << 6,
        ModelMutipleSelected = 1 << 7,
        ModelRelationshipChanged = 1 << 8,
        /// <summary>
        /// Evaluates to 8+16+32+64+128+256 = 504.
        /// </summary>
        UpdateAll = ModelAligned | ModelPropertyChanged | ModelClipboardUpdated | ModelSelected | ModelMutipleSelected | ModelRelationshipChanged,
        /// <summary>
        /// The names the designer's UI commands test the states by.
        /// </summary>
        SelectedChanged = ModelSelected,
        ModelClear = ModelDeleted,
        ProjectItemChanged = ViewModelActivated,
        ProjectItemChanging = ViewModelClosed,
        SolutionOpened = ViewModelCreated,
        SolutionClosed = ViewModelDestroyed,
        UINeedToBeUpdate = UpdateAll,
        AvailableComponentsChanged = ModelCreated,
        AvailableComponentNeedToBeUpdate = ModelClipboardUpdated,
        AvailableComponentNameChanged = ModelPropertyChanged,
        DesignerReadOnly = 1 << 9,
        ModelCollectionChanged = 1 << 10
    }

}
