/*
 * Workflow model renderer that turns on NeedUpdateLink when created and overrides Reset with an
 * empty body.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow
{
    public class ModelRender : DrataZo.Designer.Framework.Model.ModelRender
    {
        public ModelRender()
        {
            NeedUpdateLink = true;
        }

        public override void Reset()
        {
        }
    }
}
