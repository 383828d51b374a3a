/*
 * Binds the shared reflection-based creation helpers to models, casting results to IBaseModel.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Core.Factory
{
    public abstract class ModelFactory : CreationFactory<IBaseModel>
    {
         
    }
}
