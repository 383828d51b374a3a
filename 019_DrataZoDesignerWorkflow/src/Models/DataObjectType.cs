using System;
using System.ComponentModel;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Data Object Type
    /// </summary>
    public enum DataObjectType
    {
        /// <summary>
        /// Whether the data object comes from the built-in business objects or is customized.
        /// </summary>
        JalbeVio,
        Customized
    }
}
