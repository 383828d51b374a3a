using System.Drawing;
using System.Collections.Generic;
namespace DrataZo.Designer.Core.Interface
{
    /// <summary>
    /// 流程线模型
    /// </summary>
    public interface ILinkLineModel
    {
        /// <summary>
        /// 设置连入节点模型
        /// </summary>
        /// <param name="sourceNode"></param>
        void SetSourceNode(ILinkNodeModel sourceNode);
        /// <summary>
        /// 设置连接点模型
        /// </summary>
        /// <param name="targetNode"></param>
        void SetTargetNode(ILinkNodeModel targetNode);
        /// <summary>
        /// Unlike the setters these take no argument, so a line holds at most one source and one
        /// target node.
        /// </summary>
        void RemoveSourceNode();
        /// <summary>
        /// Pairs with RemoveSourceNode; the line keeps its ID and bend points when detached.
        /// </summary>
        void RemoveTargetNode();
        /// <summary>
        /// 获取流程线模型ID
        /// </summary>
        /// <returns></returns>
        string GetLinkLineModelID();
        /// <summary>
        ///  获取连接点模型ID
        /// </summary>
        /// <returns></returns>
        string GetTargetNodeModelID();
        /// <summary>
        /// 获取连入节点模型ID
        /// </summary>
        /// <returns></returns>
        string GetSourceNodeModelID();
        /// <summary>
        /// 流程线折线转折点
        /// </summary>
        List<Point> Points { get; set; }
    }
}
