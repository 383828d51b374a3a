/*
 * Describes one link: the link model's ID, the IDs of its source and target models, and a
 * free-form parameter. The setters are internal, so code outside this assembly can read these
 * values but not change them.
 */
namespace DrataZo.Designer.Framework.Model
{
    public class ModelRelationData
    {
        /// <summary>
        /// 连接线模型的ID
        /// </summary>
        public string LinkModelID
        {
            get;
            internal set;
        }

        /// <summary>
        /// 原模型ID
        /// </summary>
        public string SourceModelID
        {
            get;
            internal set;
        }

        /// <summary>
        /// 目标模型ID
        /// </summary>
        public string TargetModelID
        {
            get;
            internal set;
        }

        /// <summary>
        /// 连接线模型的参数，例如具体的点
        /// </summary>
        public object RelationParam
        {
            get;
            internal set;
        }
    }
}
