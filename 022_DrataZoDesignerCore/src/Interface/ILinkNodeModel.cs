namespace DrataZo.Designer.Core.Interface
{
    /// <summary>
    /// 流程节点模型
    /// </summary>
    public interface ILinkNodeModel
    {
        /// <summary>
        /// 添加进入线
        /// </summary>
        /// <param name="incomingLine"></param>
        void AddIncomingLinkLine(ILinkLineModel incomingLine);
        /// <summary>
        /// 移除进入线
        /// </summary>
        void RemoveIncomingLinkLine();
        /// <summary>
        /// 添加流出线
        /// </summary>
        /// <param name="outgoingLine"></param>
        void AddOutgoingLinkLine(ILinkLineModel outgoingLine);
        /// <summary>
        /// 移除流出线
        /// </summary>
        void RemoveOutgoingLinkLine();
        /// <summary>
        /// 添加无方向连接线
        /// </summary>
        /// <param name="line"></param>
        void AddUndirectionLinkLine(ILinkLineModel line);
        /// <summary>
        /// 移除无方向连接线
        /// </summary>
        void RemoveUndirectionLinkLine();
    }
}
