namespace B1CRAddIn.Controls.Tree
{
    /// <summary>
    /// One row of TreeWithDataGrid: Tag is the model's node, Level its depth below the top.
    /// </summary>
    public class TreeNode
    {
        public TreeNode(object tag, int level)
        {
            Tag = tag;
            Level = level;
        }

        public object Tag { get; private set; }

        public int Level { get; private set; }

        /// <summary>
        /// The lock of the tagged node; a tag that is no ITagNode is never locked.
        /// </summary>
        public bool IsLocked
        {
            get
            {
                ITagNode node = Tag as ITagNode;
                return node != null && node.IsLocked;
            }
            set
            {
                ITagNode node = Tag as ITagNode;
                if (node != null)
                {
                    node.IsLocked = value;
                }
            }
        }
    }
}
