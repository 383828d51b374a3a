/*
 * Abstract, memberless base for workflow business element models implementing
 * IBusinessElementModel; its protected constructor allows creation only through subclasses.
 */
using System.ComponentModel;
using DrataZo.Designer.Core;
using DrataZo.Designer.Core.ComponentModel;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Workflow.Editors;
using System.Drawing.Design;
using DrataZo.Common.Extensions;


namespace DrataZo.Designer.Workflow.Models

{
    public abstract class BusinessElementModel : IBusinessElementModel
    {
        protected BusinessElementModel() { }

       
    }
}
