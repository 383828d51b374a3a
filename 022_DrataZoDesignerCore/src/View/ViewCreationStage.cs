namespace DrataZo.Designer.Core.View
{
    /// <summary>
    /// 视图创建阶段
    /// </summary>
    public enum ViewCreationStage
    {
        /// <summary>
        /// Stages are listed in the order they occur during creation, ending with
        /// InitialzationCompleted.
        /// </summary>
        NonInitialized,             // 未创建
        ViewModelCreated,           // ViewModel模组已创建
        ViewsCreated,               // View控件已创建
        ViewModelInitialized,       // ViewModel模组初始化完成
        InitialzationCompleted,     // 该View的Initialize方法被完整执行
    }
}
