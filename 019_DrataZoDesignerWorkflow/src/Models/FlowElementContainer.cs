/*
 * Composite model contract that exposes its flow element models through a get-only dictionary
 * keyed by string.
 */
using System.Collections.Generic;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Workflow.Models
{
    public interface FlowElementContainer : ICompositeModel, IBaseModel
    {
        #region Attribute
        Dictionary<string, FlowElementModel> FlowElements { get; }
        #endregion

    }
}
