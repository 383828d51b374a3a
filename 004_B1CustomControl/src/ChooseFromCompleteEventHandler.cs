using System;

namespace B1CustomControl
{
    /// <summary>
    /// 选择完成事件处理委托
    /// </summary>
    [Serializable]
    public delegate void ChooseFromCompleteEventHandler(object sender, ChooseFromCompletedEventArgs e);
}
