namespace DrataZo.Designer.Framework.Interface
{
      /// <summary>
    /// 关闭状态
    /// </summary>
    public enum CloseState
    {
        /// <summary>
        /// 关闭并保存
        /// </summary>
        CloseWithSave,
        /// <summary>
        /// 关闭但不保存
        /// </summary>
        CloseWithoutSave,
        /// <summary>
        /// 取消关闭操作
        /// </summary>
        CloseCanceled,
        /// <summary>
        /// The names the designer's UI gives the answers of its save prompts: no prompt or Yes
        /// saves, No closes without saving, Cancel keeps the content open.
        /// </summary>
        NONE = CloseWithSave,
        Save = CloseWithSave,
        Close = CloseWithoutSave,
        NOTSAVE = CloseWithoutSave,
        CANCEL = CloseCanceled,
        Cancel = CloseCanceled,
        CancelClose = CloseCanceled
    }
}
