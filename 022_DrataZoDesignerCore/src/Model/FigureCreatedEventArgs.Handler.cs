namespace DrataZo.Designer.Core.Model
{
    /// <summary>
    /// 图形创建后的回调。
    /// </summary>
    /// <param name="eventArgs"></param>
    internal delegate void FigureCreatedEventHandler(FigureCreatedEventArgs eventArgs);
}
